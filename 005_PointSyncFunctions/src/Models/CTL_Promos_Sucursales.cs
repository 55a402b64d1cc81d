/*
 * Links FK_Promo with FK_Sucursal under its own PK_Promos_Sucursales id, each a long held in a
 * private auto-property. Nothing here prevents two instances from holding the same FK_Promo and
 * FK_Sucursal pair, and every value reads 0 until set.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Promos_Sucursales
    {
        private Int64 _PK_Promos_Sucursales { get; set; }
        private Int64 _FK_Promo { get; set; }
        private Int64 _FK_Sucursal { get; set; }

        public long PK_Promos_Sucursales
        {
            get
            {
                return _PK_Promos_Sucursales;
            }

            set
            {
                _PK_Promos_Sucursales = value;
            }
        }

        public long FK_Promo
        {
            get
            {
                return _FK_Promo;
            }

            set
            {
                _FK_Promo = value;
            }
        }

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
    }
}
