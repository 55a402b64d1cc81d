/*
 * Holds the Encabezado and Pie strings and a Logo byte array for one FK_Sucursal value, each in a
 * private auto-property behind a pass-through property, with no checks on any value.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Ticket
    {
        private Int64 _FK_Sucursal { get; set; }
        private string _Encabezado { get; set; }
        private string _Pie { get; set; }
        private byte[] _Logo { get; set; }

        public long FK_Sucursal
        {
            get
            {
                return _FK_Sucursal;
            }

            set
            {
                _FK_Sucursal = value;
            }
        }

        public string Encabezado
        {
            get
            {
                return _Encabezado;
            }

            set
            {
                _Encabezado = value;
            }
        }

        public string Pie
        {
            get
            {
                return _Pie;
            }

            set
            {
                _Pie = value;
            }
        }

        /// <summary>
        /// The getter hands back the stored array itself, so editing its bytes changes the stored
        /// logo; it is null until set.
        /// </summary>
        public byte[] Logo
        {
            get
            {
                return _Logo;
            }

            set
            {
                _Logo = value;
            }
        }
    }
}
