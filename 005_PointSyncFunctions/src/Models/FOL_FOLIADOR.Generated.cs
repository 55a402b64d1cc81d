/*
 * Carries eight values as plain get/set properties over private fields, with nothing computed and
 * no checks on input.
 */
namespace PointSyncFunctions.Models
{
	/// <summary>
	/// The lowercase names serie, folio and status are the real property names, so code that refers
	/// to them by name must use this casing.
	/// </summary>
	public class FOL_FOLIADOR
	{
		private long _PK_Folio;
		private string _Tipo_doc;
		private long _Referencia;
		/// <summary>
		/// Contador is a long and folio is a string, each stored separately. Nothing here
		/// increments the counter or builds one value from the other.
		/// </summary>
		private long _Contador;
		private string _serie;
		private string _folio;
		private bool _status;
		private long _FK_Sucursal;
		
		public long PK_Folio
		{
			get => _PK_Folio;
			set => _PK_Folio = value;
		}
		
		public string Tipo_doc
		{
			get => _Tipo_doc;
			set => _Tipo_doc = value;
		}
		
		public long Referencia
		{
			get => _Referencia;
			set => _Referencia = value;
		}
		
		public long Contador
		{
			get => _Contador;
			set => _Contador = value;
		}
		
		public string serie
		{
			get => _serie;
			set => _serie = value;
		}
		
		public string folio
		{
			get => _folio;
			set => _folio = value;
		}
		
		public bool status
		{
			get => _status;
			set => _status = value;
		}
		
		public long FK_Sucursal
		{
			get => _FK_Sucursal;
			set => _FK_Sucursal = value;
		}
	}
}
