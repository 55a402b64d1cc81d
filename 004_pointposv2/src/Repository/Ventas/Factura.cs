/*
 * Runs the SQLite queries used to build an invoice, passing each SQL text to
 * Database.getQueryResult, which maps the rows to the result type. GetDetalleNota sums the
 * uncancelled, closed, non-invoiced lines of the given sale notes, one row per product name and
 * price. GetCliente returns the billing name, tax ID, address and payment data for one address
 * key.
 */
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace welretec.Repository.Ventas
{
    public static class Factura
    {
        /// <summary>
        /// Accepts blank input, or a comma-separated list whose items are integers with an optional
        /// minus sign or single-quoted strings with any quote doubled. For example "1, -2, 'a''b'"
        /// matches, and "1;2" does not.
        /// </summary>
        private static readonly Regex ListaLiterales = new Regex(@"^\s*(?:(?:-?\d+|'(?:[^']|'')*')\s*(?:,\s*(?:-?\d+|'(?:[^']|'')*')\s*)*)?$");

        public static List<DetalleNotaFactura> GetDetalleNota(string notas)
        {
            // The list is checked before it is spliced into the IN clause. Null or a non-matching
            // list throws ArgumentException, and no query runs.
            if (notas == null || !ListaLiterales.IsMatch(notas))
            {
                throw new ArgumentException("Lista de notas no válida.", "notas");
            }

            // Prices include tax. With quantity 2, price 58, no discount and tax 0.16, the gross
            // is 116 and subtotal is 116/1.16 = 100. That gives impuestoNum 16, tasaImpuesto 16
            // and importe 116.
            string query = @"select total(d.Cantidad) as Cantidad, p.Nombre as Producto, d.Precio_venta as costoUnitario, 'IVA' as impuestoLetra, total(distinct d.Impuesto)*100 as tasaImpuesto, Round(total(((D.CANTIDAD*D.Precio_venta)-IFNULL(dd.Descuento_i,0.0))-(((D.CANTIDAD*D.Precio_venta)-IFNULL(dd.Descuento_i,0.0))/(1+D.IMPUESTO))),4)  as impuestoNum, Round(total((d.Cantidad*d.Precio_venta)-ifnull(dd.Descuento_i,0.0))/(1+total(distinct d.Impuesto)),4) as subtotal, Round(distinct (total(d.Cantidad*d.Precio_venta)),4)-total(IFNULL(dd.Descuento_i,0.0)) as importe, IFNULL(u.Descripcion_corta,'S/A') as unidad, Round(total(ifnull(dd.Descuento_i,0.0)),4) as descuento from vts_notas n inner join VTS_Notas_detalle d on d.FK_Nota=n.PK_Nota and d.Cancelado=0 inner join CTL_Productos p on p.PK_Producto=d.FK_Producto left join CTL_Unidades u on u.PK_Unidad=p.FK_Unidad left join vts_notas_detalle_Descuentos dd on dd.FK_Detalle=d.PK_Detalle where N.Cancelado=0 and d.Cancelado=0 AND N.Tipo_uso_propio=0 AND N.Abierta=0  and n.RPK_Nota in (" + notas + ") AND N.Facturado=0 group by p.Nombre,d.Precio_venta ";

            return Database.getQueryResult<DetalleNotaFactura>(query);
        }

        public static List<ClienteDataFactura> GetCliente(long fkDireccion)
        {
            // When the address has no payment type, pago falls back to '99' and PK_Tipo_pago falls
            // back to 0.
            string query = @"select clirs.Razon_social as razonSocial,clirs.RFC as rfc,clidir.Direccion as direccion,clidir.Municipio as municipio, clidir.Estado as estado, clidir.Pais as pais, clidir.CP as cp, clidir.email as email,IFNULL(p.Clave,'99') as pago,c.ret_iva as retIva,c.dias_credito as diasCredito,clirs.Num_cuenta,clirs.Cantidad_retiene,IFNULL(p.PK_Tipo_pago,0) as PK_Tipo_pago, clirs.FK_Uso_cfdi as ID_Uso_cfdi 
                  FROM CLT_Clientes_RFC as clirs 
                  inner join CLT_Clientes c on clirs.FK_Cliente=c.PK_Cliente 
                  inner join CLT_Clientes_RFCs_direcciones as clidir  on clidir.FK_RFC=clirs.PK_RFC 
                  left join CTL_Tipos_pagos p on p.PK_Tipo_pago=clirs.FK_Tipo_Pago 
                  where PK_Direccion=" + fkDireccion;

            return Database.getQueryResult<ClienteDataFactura>(query);
        }
    }
}
