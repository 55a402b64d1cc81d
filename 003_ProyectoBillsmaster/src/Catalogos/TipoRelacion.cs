/*
 * Maps the relation-type codes "01" through "06" to c_TipoRelacion members. It throws for null and
 * for any other string, including "1" and "07".
 */
using System;

namespace FacturacionElectronica_33.Catalogos
{
    internal class TipoRelacion
    {
        public static c_TipoRelacion getRelacion(string relacion)
        {
            string a;
            if ((a = relacion) != null)
            {
                // Each two-digit string maps to the enum member whose name ends in the same
                // digits.
                switch (a)
                {
                    case "01":
                        return c_TipoRelacion.Item01;
                    case "02":
                        return c_TipoRelacion.Item02;
                    case "03":
                        return c_TipoRelacion.Item03;
                    case "04":
                        return c_TipoRelacion.Item04;
                    case "05":
                        return c_TipoRelacion.Item05;
                    case "06":
                        return c_TipoRelacion.Item06;
                }
            }
            throw new Exception("No se ha encontrado el tipo de relación del CFDi");
        }
    }
}
