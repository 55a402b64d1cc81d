/*
 * Holds one detail row as a plain mutable object whose properties read and write their backing
 * fields directly, with no validation. FK_Abono and FK_saldo are plain longs, so an unset link
 * reads as 0 rather than null.
 */
namespace PointSyncFunctions.Models
{
    public class VTS_Abonos_Detalle
    {
        private long _PK_Abono_detalle;
        private long _FK_Abono;
        private long _FK_saldo;
        private double _saldo_ant;
        /// <summary>
        /// saldo_ant and abono are stored side by side. Nothing here subtracts one from the other
        /// or checks that abono does not exceed saldo_ant.
        /// </summary>
        private double _abono;
        private bool _cancelado;
        private string _Folio;
        private string _Serie;

        public long PK_Abono_detalle
        {
            get { return _PK_Abono_detalle; }
            set { _PK_Abono_detalle = value; }
        }

        public long FK_Abono
        {
            get { return _FK_Abono; }
            set { _FK_Abono = value; }
        }

        public long FK_saldo
        {
            get { return _FK_saldo; }
            set { _FK_saldo = value; }
        }

        public double saldo_ant
        {
            get { return _saldo_ant; }
            set { _saldo_ant = value; }
        }

        public double abono
        {
            get { return _abono; }
            set { _abono = value; }
        }

        public bool cancelado
        {
            get { return _cancelado; }
            set { _cancelado = value; }
        }

        public string Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        public string Serie
        {
            get { return _Serie; }
            set { _Serie = value; }
        }
    }
}
