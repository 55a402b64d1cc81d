// Escrito para la compilación: consultas que la ventana principal (Form1) llama y que el primer commit no trae.
// Trabajan con los repositorios existentes (Notas, Restaurant, Productos, Comentarios) sobre la base local.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using welretec.Repository;
using welretec.Repository.Catalogos;
using welretec.Repository.Ventas;

namespace welretec.Consultas
{
    partial class DB_Querys
    {
        /// <summary>La nota guardada (folio y quien atiende) para volver a abrirla.</summary>
        public Resultados.NotasAbiertas getNota(long pkNota)
        {
            return Database.getQueryResult<Resultados.NotasAbiertas>(@"select n.PK_Nota,n.Folio,e.Nombre||' '||e.Apellidos as Empleado
                    from VTS_Notas n inner join CTL_Empleados e on e.PK_Empleado=n.FK_Empleado where n.PK_Nota=" + pkNota).FirstOrDefault();
        }

        /// <summary>El producto "servicio a domicilio" configurado.</summary>
        public long getServicioDomicilio()
        {
            return Repository.Settings.FK_ServicioDomicilio;
        }

        public bool ExistsNotaDetalle(long pkNota, long pkProducto)
        {
            return Database.existsQuery("select 1 from VTS_Notas_detalle where Cancelado=0 and FK_Nota=" + pkNota + " and FK_Producto=" + pkProducto);
        }

        /// <summary>Pone los importes de descuento de la nota de acuerdo con la cantidad y el precio de cada renglón.</summary>
        public void checkTotalNota(long pkNota)
        {
            Database.executeQuery(@"update VTS_Notas_detalle_descuentos set Descuento_i=round(Descuento_p*(select d.Cantidad*d.Precio_venta from VTS_Notas_detalle d where d.PK_Detalle=FK_Detalle),2)
                    where FK_Detalle in (select PK_Detalle from VTS_Notas_detalle where Cancelado=0 and FK_Nota=" + pkNota + ")");
        }

        /// <summary>Los renglones de la nota como los lee el control de la nota (JSON).</summary>
        public string createOrReloadDetalle(long pkNota)
        {
            return JsonConvert.SerializeObject(getDetalleNotas(pkNota));
        }

        public bool removeDetalleNota(long pkDetalle)
        {
            return Notas.CancelarDetalle(pkDetalle);
        }

        /// <summary>"productoPrecio": el renglón toma el precio del cliente de la nota (o el de lista si no tiene).</summary>
        public void calculaPuntos(long pkDetalle, string calculo, bool recalcula = false, long pkCliente = 0)
        {
            if (calculo == "productoPrecio")
                precioCliente(pkDetalle);
        }

        public void setPreciosCliente(long pkCliente, long pkDetalle)
        {
            precioCliente(pkDetalle);
        }

        private static bool precioCliente(long pkDetalle)
        {
            var d = Notas.GetDetalleInfo(pkDetalle).FirstOrDefault();
            if (d == null) return false;
            float precio = Productos.GetPrecio(d.FK_Nota, d.PK_Producto);
            d.Precio_venta = precio > 0 ? precio : Productos.GetPrecio(d.PK_Producto, d.Cantidad);
            return Notas.ActualizarPrecioDetalle(d);
        }

        /// <summary>Descuento en porcentaje autorizado por el empleado.</summary>
        public bool setDescuentoNotaDetalle(long pkDetalle, Resultados.EmpleadosbyText empleado, decimal porcentaje)
        {
            var d = Notas.GetDetalleInfo(pkDetalle).FirstOrDefault();
            return d != null && Notas.SetDescuento(pkDetalle, 0, porcentaje, d, empleado.PK_Empleado);
        }

        /// <summary>Un pedido separado por persona: la nota recién creada para él lleva el nombre del comensal.</summary>
        public void savePedido(Resultados.Pedido pedido)
        {
            Database.executeQuery("update VTS_Notas set Comentarios='" + (pedido.Persona ?? string.Empty).Replace("'", "''") + "' where PK_Nota=(select max(PK_Nota) from VTS_Notas where FK_Jornada=" + Jornadas.Current
                + " and ifnull(Mesa,'')='" + (pedido.Tag ?? string.Empty).Replace("'", "''") + "')");
        }

        public void savePedidoDrive(Resultados.DriveThru pedido)
        {
            savePedido(pedido);
        }

        /// <summary>Agrega a la nota un renglón del pedido (ya enviado a cocina) con su comentario.</summary>
        public bool savePedidoRestaurant(Resultados.DatosPedidoRestaurant datos, long pkNota)
        {
            long pkDetalle = addProductoDesdePedido(pkNota, datos.FK_PkPrd, datos.Cantidad).PK_Detalle;
            if (pkDetalle > 0 && !string.IsNullOrWhiteSpace(datos.DP_Comentario))
                Comentarios.SavebyDetalle(new Resultados.Comentarios { PK_Detalle = pkDetalle, comentarios = datos.DP_Comentario.Trim() });
            return pkDetalle > 0;
        }
    }
}
