/*
 * Holds one capture record as fourteen get/set properties over private fields. It has two capture
 * slots, 0 and 1, and each slot has its own quantity, optional time and optional Guid user. A
 * final quantity and a processed flag and time are stored beside them. Nothing links the slots to
 * each other or to the final quantity.
 */
namespace PointSyncFunctions.Models
{
	using System;
	
	
	public class INV_IF_Listas_capturas
	{
		private long _PK_Captura;
		private long _FK_Lista_Inv;
		private long _FK_articulo;
		/// <summary>
		/// isInsumo is a plain flag. The single FK_articulo field holds the key whichever way the
		/// flag is set.
		/// </summary>
		private bool _isInsumo;
		private double _Precio_captura;
		/// <summary>
		/// Each slot's quantity defaults to 0 while its time and user default to null. A 0 with a
		/// null time can therefore tell an unfilled slot apart from a captured zero.
		/// </summary>
		private double _Cantidad0;
		private Nullable<System.DateTime> _Tiempo_Cap0;
		private Nullable<System.Guid> _FK_usuario_Cap0;
		private double _Cantidad1;
		private Nullable<System.DateTime> _Tiempo_Cap1;
		private Nullable<System.Guid> _FK_usuario_Cap1;
		/// <summary>
		/// Cantidad_Final is stored, not derived. With Cantidad0 = 5 and Cantidad1 = 6 it stays 0
		/// until something assigns it.
		/// </summary>
		private double _Cantidad_Final;
		/// <summary>
		/// Procesado and Fecha_hora_procesado are set separately, so a true flag does not imply a
		/// non-null time.
		/// </summary>
		private bool _Procesado;
		private Nullable<System.DateTime> _Fecha_hora_procesado;
		
		public long PK_Captura
		{
			get => _PK_Captura;
			set => _PK_Captura = value;
		}
		
		public long FK_Lista_Inv
		{
			get => _FK_Lista_Inv;
			set => _FK_Lista_Inv = value;
		}
		
		public long FK_articulo
		{
			get => _FK_articulo;
			set => _FK_articulo = value;
		}
		
		public bool isInsumo
		{
			get => _isInsumo;
			set => _isInsumo = value;
		}
		
		public double Precio_captura
		{
			get => _Precio_captura;
			set => _Precio_captura = value;
		}
		
		public double Cantidad0
		{
			get => _Cantidad0;
			set => _Cantidad0 = value;
		}
		
		public Nullable<System.DateTime> Tiempo_Cap0
		{
			get => _Tiempo_Cap0;
			set => _Tiempo_Cap0 = value;
		}
		
		public Nullable<System.Guid> FK_usuario_Cap0
		{
			get => _FK_usuario_Cap0;
			set => _FK_usuario_Cap0 = value;
		}
		
		public double Cantidad1
		{
			get => _Cantidad1;
			set => _Cantidad1 = value;
		}
		
		public Nullable<System.DateTime> Tiempo_Cap1
		{
			get => _Tiempo_Cap1;
			set => _Tiempo_Cap1 = value;
		}
		
		public Nullable<System.Guid> FK_usuario_Cap1
		{
			get => _FK_usuario_Cap1;
			set => _FK_usuario_Cap1 = value;
		}
		
		public double Cantidad_Final
		{
			get => _Cantidad_Final;
			set => _Cantidad_Final = value;
		}
		
		public bool Procesado
		{
			get => _Procesado;
			set => _Procesado = value;
		}
		
		public Nullable<System.DateTime> Fecha_hora_procesado
		{
			get => _Fecha_hora_procesado;
			set => _Fecha_hora_procesado = value;
		}
	}
}
