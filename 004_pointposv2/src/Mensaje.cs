namespace welretec
{
    /// <summary>Mensaje (texto y título) buscado por clave en la tabla del idioma configurado.</summary>
    public class Mensaje
    {
        /// <summary>
        /// Missing "_mensaje" or "_titulo" keys leave that field null.
        /// </summary>
        public MessageResult getMessage(string clave)
        {
            var traducido = new Lang.CambiarLenguaje().TraducirMensaje(clave);
            return new MessageResult { Mensaje = traducido.Mensaje, Titulo = traducido.Titulo };
        }
    }

    public class MessageResult
    {
        public string Mensaje { get; set; }
        public string Titulo { get; set; }
    }
}
