/*
 * Holds one record as thirteen get/set properties over private fields. It carries a long key
 * pointing to the INV_IF record, a zone key, an int folio and status, and amounts as doubles. It
 * also has two capture flags, isCap0 and isCap1, that nothing here sets.
 */
namespace PointSyncFunctions.Models
{
	using System;
	
	
	public class INV_IF_Listas
	{
		private long _PK_Lista_Inv;
		private long _FK_IF;
		private long _FK_Zona;
		/// <summary>
		/// Folio is an int, so values above 2,147,483,647 do not fit, unlike the long keys.
		/// </summary>
		private int _Folio;
		private int _Status;
		private long _FK_empleado;
		private bool _Activo;
		private System.DateTime _Fecha_registro;
		/// <summary>
		/// Fecha_procesado is null until assigned, while Fecha_registro defaults to
		/// DateTime.MinValue.
		/// </summary>
		private Nullable<System.DateTime> _Fecha_procesado;
		private double _Cantidad;
		private double _Costo;
		/// <summary>
		/// isCap0 and isCap1 are independent booleans that start false, and setting one does not
		/// change the other.
		/// </summary>
		private bool _isCap0;
		private bool _isCap1;
		
		public long PK_Lista_Inv
		{
			get => _PK_Lista_Inv;
			set => _PK_Lista_Inv = value;
		}
		
		public long FK_IF
		{
			get => _FK_IF;
			set => _FK_IF = value;
		}
		
		public long FK_Zona
		{
			get => _FK_Zona;
			set => _FK_Zona = value;
		}
		
		public int Folio
		{
			get => _Folio;
			set => _Folio = value;
		}
		
		public int Status
		{
			get => _Status;
			set => _Status = value;
		}
		
		public long FK_empleado
		{
			get => _FK_empleado;
			set => _FK_empleado = value;
		}
		
		public bool Activo
		{
			get => _Activo;
			set => _Activo = value;
		}
		
		public System.DateTime Fecha_registro
		{
			get => _Fecha_registro;
			set => _Fecha_registro = value;
		}
		
		public Nullable<System.DateTime> Fecha_procesado
		{
			get => _Fecha_procesado;
			set => _Fecha_procesado = value;
		}
		
		public double Cantidad
		{
			get => _Cantidad;
			set => _Cantidad = value;
		}
		
		public double Costo
		{
			get => _Costo;
			set => _Costo = value;
		}
		
		public bool isCap0
		{
			get => _isCap0;
			set => _isCap0 = value;
		}
		
		public bool isCap1
		{
			get => _isCap1;
			set => _isCap1 = value;
		}
	}
}
