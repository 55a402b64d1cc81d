/*
 * Extension helpers for a point-of-sale app: running a delegate on the thread an
 * ISynchronizeInvoke target needs, lenient decimal parsing, turning text into vowel-masked
 * patterns, formatting phone numbers and elapsed time in Spanish, quoting values as SQL literals,
 * and serializing to JSON with Json.NET. The helpers share no state and can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Linq;
using System.Runtime.Serialization.Json;

namespace welretec
{
    public static class Extensions
    {
        public static void SynchronizedInvoke(this ISynchronizeInvoke sync, Action action)
        {
            // When the target needs marshalling, Invoke blocks the caller until the action has run
            // on the target's thread.
            if (!sync.InvokeRequired)
            {
                // Execute action on current thread
                action();
            }
            else
            {
                sync.Invoke(action, new object[] { });
            }
        }

        public static decimal ToDecimal(this string n)
        {
            decimal miSalida;
            // Null or unparseable text yields 0 rather than an exception, so "abc" and "" both
            // give 0m.
            return !decimal.TryParse(n, out miSalida) ? 0m : miSalida;
        }

        public static string quitaAcentos(this string cadena)
        {
            // Underscores are removed first, so each "_" in the result stands for one replaced
            // vowel or ñ: "José_Núñez" becomes "josénúñez", then "j_s_n___z".
            return cadena.ToLower().Replace("_", "").Replace("á", "_").Replace("é", "_").Replace("í", "_")
                            .Replace("ó", "_").Replace("ú", "_").Replace("ñ", "_").Replace("Ñ", "_")
                            .Replace("a", "_").Replace("e", "_").Replace("i", "_").Replace("o", "_").Replace("u", "_");
        }

        public static string FormateaTelefono(this string telefono)
        {
            string telefonoFormateado = string.Empty;
            double numeroTelefono = 0;
            double.TryParse(telefono, out numeroTelefono);

            // The length of the raw input picks the pattern: "5551234" gives "555 - 1234", and ten
            // characters get an area-code pattern. Any other length returns the input unchanged.
            switch (telefono.Length)
            {
                case 7:
                    telefonoFormateado = string.Format("{0:### - ####}", numeroTelefono);
                    break;
                case 10:
                    telefonoFormateado = string.Format("{0:(###) ### - ####}", numeroTelefono);
                    break;
                default:
                    telefonoFormateado = telefono;
                    break;
            }

            return telefonoFormateado;
        }
        public static string SqlString(this string prop)
        {
            if (prop == null)
                return "null";

            // The value is trimmed and single quotes are doubled: "O'Neil " becomes "'O''Neil'". A
            // null string becomes the unquoted null keyword.
            return "'" + prop.Trim().Replace("'", "''") + "'";
        }
        public static string SqlString(this bool prop)
        {
            return prop == true ? "1" : "0";
        }
        public static string TimeSince(this DateTime from, DateTime to)
        {
            int totalSecsReg = (int)to.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            int totalSecsAct = (int)from.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            int totalSecs = totalSecsReg - totalSecsAct;

            // Worked example: from 10:00 to 11:35 gives 5700 s, then 95 minutes, 35 left-over
            // minutes and 1 hour, so the result is "1 hora y 35 minutos". Under a minute, or to
            // before from, gives an empty string.
            int minutos = int.Parse(Math.Truncate((decimal)(totalSecs / 60)).ToString()); //dividimos los segundos entre 60 para determinar el total de minutos
            int segundos = minutos % 60; //Obtenemos los minutos faltantes para obtener la hora exacta, utilizamos el operador módulo para obtener el residuo
            int horas = int.Parse(Math.Truncate((decimal)(minutos / 60)).ToString()); // el total de minutos dividimos entre 60 para obtener el total de horas

            string tiempoDesfase = string.Empty;

            if (horas > 0)
            {
                tiempoDesfase = tiempoDesfase + horas;
                tiempoDesfase = tiempoDesfase + (horas > 1 ? " horas" : " hora");
            }
            if (segundos > 0)
            {
                if (string.IsNullOrEmpty(tiempoDesfase))
                    tiempoDesfase = tiempoDesfase + segundos + (segundos > 1 ? " minutos" : " minuto");
                else
                    tiempoDesfase = tiempoDesfase + " y " + segundos + (segundos > 1 ? " minutos" : " minuto");
            }

            return tiempoDesfase;
        }
        /// <summary>
        /// For a List argument, overload resolution picks this more specific overload, and it
        /// serializes the same way as the generic one.
        /// </summary>
        public static string ToJson<T>(this List<T> lista)
        {
            return JsonConvert.SerializeObject(lista);
        }
        public static string ToJson<T>(this T objeto)
        {
            return JsonConvert.SerializeObject(objeto);
        }
    }
}
