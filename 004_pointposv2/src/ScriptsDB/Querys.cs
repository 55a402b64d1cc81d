/*
 * Plain data holder for one schema script: its numeric key, an optional title, the SQL text, and
 * the key of another script it depends on, which may be null.
 */
namespace welretec.ScriptsDB
{
    public class Querys
    {
        private long _PK_Query;
        private string _Titulo;
        private string _Query;
        private long? _PK_Query_Dependence;
        public long PK_Query { get => _PK_Query; set => _PK_Query = value; }
        public string Titulo { get => _Titulo; set => _Titulo = value; }
        public string Query { get => _Query; set => _Query = value; }
        public long? PK_Query_Dependence { get => _PK_Query_Dependence; set => _PK_Query_Dependence = value; }
        public Querys() { }
    }
}
