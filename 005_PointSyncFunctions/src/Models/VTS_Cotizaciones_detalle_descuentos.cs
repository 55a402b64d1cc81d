/*
 * Holds one discount entry for a detail line as a plain mutable object, and each property reads
 * and writes its private field directly. All keys, including FK_Promocion and FK_Autoriza, are
 * non-nullable longs, so an absent reference reads as 0.
 */
namespace PointSyncFunctions.Models
{
    public class VTS_Cotizaciones_detalle_descuentos
    {
        private long _PK_Descuento;
        private long _LPK_Descuento;
        private long _FK_Detalle;
        private long _LFK_Detalle;
        private long _FK_Promocion;
        /// <summary>
        /// Descuento_p and Descuento_i are stored independently. Nothing here derives one from the
        /// other or checks their range, so negative values are kept as given.
        /// </summary>
        private double _Descuento_p;
        private double _Descuento_i;
        private long _FK_Autoriza;

        public long PK_Descuento
        {
            get { return _PK_Descuento; }
            set { _PK_Descuento = value; } 
        }

        public long LPK_Descuento
        {
            get { return _LPK_Descuento; }
            set { _LPK_Descuento = value; } 
        }

        public long FK_Detalle
        {
            get { return _FK_Detalle; }
            set { _FK_Detalle = value; } 
        }

        public long LFK_Detalle
        {
            get { return _LFK_Detalle; }
            set { _LFK_Detalle = value; } 
        }

        public long FK_Promocion
        {
            get { return _FK_Promocion; }
            set { _FK_Promocion = value; } 
        }

        public double Descuento_p
        {
            get { return _Descuento_p; }
            set { _Descuento_p = value; } 
        }

        public double Descuento_i
        {
            get { return _Descuento_i; }
            set { _Descuento_i = value; } 
        }

        public long FK_Autoriza
        {
            get { return _FK_Autoriza; }
            set { _FK_Autoriza = value; } 
        }
    }
}
