/*
 * Screen row holding Header, Body and Footer strings, each paired with an Original copy, plus an
 * index, a string Id and an active flag.
 */
namespace PointSyncFunctions.Models
{
    using System;
    
    public class NAV_Pantallas
    {
        public long PK_Pantalla { get; set; }
        public long FK_Diseño { get; set; }
        public int Index { get; set; }
        public string Id { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public string Footer { get; set; }
        /// <summary>
        /// The Original fields are plain properties; nothing in this class copies them from the
        /// current ones or restores them.
        /// </summary>
        public string HeaderOriginal { get; set; }
        public string BodyOriginal { get; set; }
        public string FooterOriginal { get; set; }
        public bool Activo { get; set; }
    }
}
