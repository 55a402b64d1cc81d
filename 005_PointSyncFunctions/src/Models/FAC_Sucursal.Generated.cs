/*
 * Holds one record as nine properties, each a plain get/set over its own private field. Values are
 * stored and returned unchanged, with no validation or conversion, so negative keys and null or
 * empty strings are kept as given.
 */
namespace PointSyncFunctions.Models
{
	using System;
	
	
	public class FAC_Sucursal
	{
		private long _FK_Sucursal;
		private long _FK_Emisor;
		private long _FK_Plantilla;
		private long _FK_Ciudad;
		private string _Domicilio;
		private string _Colonia;
		private string _Codigo_Postal;
		private string _Telefono;
		/// <summary>
		/// This is the only nullable member and starts as null. The long fields start at 0 and the
		/// strings at null, so a 0 key can mean "never set".
		/// </summary>
		private Nullable<short> _Zona_Horaria;
		
		public long FK_Sucursal
		{
			get => _FK_Sucursal;
			set => _FK_Sucursal = value;
		}
		
		public long FK_Emisor
		{
			get => _FK_Emisor;
			set => _FK_Emisor = value;
		}
		
		public long FK_Plantilla
		{
			get => _FK_Plantilla;
			set => _FK_Plantilla = value;
		}
		
		public long FK_Ciudad
		{
			get => _FK_Ciudad;
			set => _FK_Ciudad = value;
		}
		
		public string Domicilio
		{
			get => _Domicilio;
			set => _Domicilio = value;
		}
		
		public string Colonia
		{
			get => _Colonia;
			set => _Colonia = value;
		}
		
		public string Codigo_Postal
		{
			get => _Codigo_Postal;
			set => _Codigo_Postal = value;
		}
		
		public string Telefono
		{
			get => _Telefono;
			set => _Telefono = value;
		}
		
		public Nullable<short> Zona_Horaria
		{
			get => _Zona_Horaria;
			set => _Zona_Horaria = value;
		}
	}
}
