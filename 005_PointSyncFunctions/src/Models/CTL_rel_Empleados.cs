/*
 * Pairs an FK_Empleado value with an FK_Sucursal value, both longs stored in private
 * auto-properties; the class holds no id of its own, and both values read 0 until set.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace PointSyncFunctions.Models
{
    public class CTL_rel_Empleados
    {
        private Int64 _FK_Empleado { get; set; }
        private Int64 _FK_Sucursal { get; set; }

        public long FK_Empleado
        {
            get
            {
                return _FK_Empleado;
            }

            set
            {
                _FK_Empleado = value;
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
