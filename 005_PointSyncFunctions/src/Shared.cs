/*
 * Gathers stateless static extension helpers for string formatting, array editing, quote doubling,
 * list checks, DataTable conversion, lenient number parsing and small record copies. Objects go
 * into a DataTable through FastMember's ObjectReader. They come back through reflection that
 * matches columns to properties by exact name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using FastMember;
using PointSyncFunctions.Models;
using PointSyncFunctions.Models.Poco;
using PointSyncFunctions.Poco;

namespace PointSyncFunctions
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Chooses the String.Format overload by which trailing arguments equal "". So
        /// "{0}-{1}".fmt("a","b") takes the two-argument call and gives "a-b". Passing "" for both
        /// param2 and param3 supplies only one argument, so a {1} placeholder throws
        /// FormatException.
        /// </summary>
        public static string fmt(this string cmd, string param, string param2="", string param3="")
        {
            return param3.Equals("") ? param2.Equals("") ? String.Format(cmd, param) : String.Format(cmd, param, param2) : String.Format(cmd, param, param2, param3);
        }

        /// <summary>
        /// Returns a new array one element shorter and leaves source unchanged. For [a,b,c,d] and
        /// index 1, the first copy takes a and the second moves 2 items from position 2 to 1,
        /// giving [a,c,d].
        /// </summary>
        public static T[] RemoveAt<T>(this T[] source, int index)
        {
            var dest = new T[source.Length - 1];
            if (index > 0)
                Array.Copy(source, 0, dest, 0, index);

            if (index < source.Length - 1)
                Array.Copy(source, index + 1, dest, index, source.Length - index - 1);

            return dest;
        }

        public static string ScapeSingleQuote(this string str)
        {
            // Splits on each single quote and rejoins with two, so O'Neil becomes O''Neil. A null
            // input yields an empty string.
            return str == null ? "" : string.Join("''", str.Split('\''));
        }

        public static bool IsUnique(this List<Object> list)
        {
            return list.Distinct().Count() == list.Count();
        }

        public static DataTable ToDataTable<T>(this IEnumerable<T> objectsList)
        {
            using (var reader = ObjectReader.Create(objectsList))
            {
               var dt = new DataTable();
               dt.Load(reader);
               return dt;
            }
        }

        public static List<T> ToTypedList<T>(this DataTable dt)
        {
            List<T> items = new List<T>();
            foreach (DataRow dr in dt.Rows)
            {
                T item = GetItem<T>(dr);
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Requires T to have a public parameterless constructor. For every column it scans all
        /// public properties and sets the one whose name matches exactly, case included, passing
        /// the cell value without conversion. DBNull cells and unmatched properties keep their
        /// defaults.
        /// </summary>
        private static T GetItem<T>(DataRow dr)
        {
            Type temp = typeof(T);
            T obj = Activator.CreateInstance<T>();

            foreach (DataColumn column in dr.Table.Columns)
            {
                foreach (PropertyInfo pro in temp.GetProperties())
                {
                    if (pro.Name == column.ColumnName && dr[column.ColumnName] != DBNull.Value)
                        pro.SetValue(obj, dr[column.ColumnName], null);
                    else
                        continue;
                }
            }
            return obj;
        }

        public static double ToDouble(this string s)
        {
            // A string with no comma is parsed with the invariant culture. Otherwise both
            // separators are replaced by the current culture's first currency decimal character.
            // If that fails, the raw string is tried, then a comma/period swap. Under en-US,
            // "1.234,5" fails twice and then becomes "1,234.5", giving 1234.5. A null string
            // returns 0.
            var dsep = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
            double d = 0.0;
            try
            {
                if (s != null)
                    if (!s.Contains(","))
                        d = Double.Parse(s, CultureInfo.InvariantCulture);
                    else
                        d = Convert.ToDouble(s.Replace(".", dsep.ToString()).Replace(",", dsep.ToString()));
            }
            catch (Exception)
            {
                try
                {
                    d = Convert.ToDouble(s);
                }
                catch
                {
                    try
                    {
                        d = Convert.ToDouble(s.Replace(",", ";").Replace(".", ",").Replace(";", "."));
                    }
                    catch
                    {
                        throw new Exception("Wrong string-to-double format");
                    }
                }
            }
            return d;
        }

        public static DateTime TrimMilliseconds(this DateTime dt)
        {
            // Rebuilds the value from its date and time parts, dropping all sub-second ticks. The
            // result's Kind is Unspecified whatever the input Kind.
            return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, 0);
        }

        public static string ConvertByteToString(this byte[] source)
        {
            return source != null ?
                Encoding.ASCII.GetString(source)
                : null;
        }

        public static int ToInt(this string text)
        {
            return Convert.ToInt32(text);
        }

        public static T GetValue<T>(string value)
        {
            return (T)Convert.ChangeType(value, typeof(T));
        }

        public static Local_CTL_Mesas ToLocal(this CTL_Mesas m)
        {
            return new Local_CTL_Mesas
            {
                PK_Mesa = m.PK_Mesa,
                FK_TipoMesa = m.FK_TipoMesa,
                TAG = m.TAG,
                X = m.X,
                Y = m.Y,
                Activa = m.Activa
            };
        }
        
        public static logDTO Concat(this logDTO l, logDTO cl)
        {
            l.affected  += cl.affected;
            l.errors     += cl.errors;
            l.errorIds  += cl.errorIds;
            l.exception += cl.exception;

            return l;
        }
    }
}
