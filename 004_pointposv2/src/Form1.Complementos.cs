// Escrito para la compilación: miembros de Form1 que sus partes usan y que el primer commit no trae
// (timer1_Tick, hiloVentasDiaLaboral, cancelarPagoTarjeta, LineReceivedEvent) y los puentes entre las notas de 002 y los tipos de 004.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MetroFramework;
using Newtonsoft.Json;
using welretec.Consultas;
using welretecUserControls;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class Form1
    {
        // Lector de código de barras: la línea leída del puerto serie pasa al hilo de la ventana.
        private delegate void LineReceivedEvent(string line);

        // Hilo de sincronizaVentasDiaLaboral.
        private Thread hiloVentasDiaLaboral;

        // timer1 (30 min) no se habilita en ninguna parte del código: su Tick no tiene trabajo.
        private void timer1_Tick(object sender, System.EventArgs e)
        {
        }

        // Cancela en la terminal un pago con tarjeta de la nota de restaurante abierta (antes de cancelar la nota).
        private void cancelarPagoTarjeta(PagosNota pago)
        {
            var querys = new DB_Querys();
            // If the shift has no employee, key 0 is looked up, and empleado may be null.
            var empleado = querys.getEmpleadobyId(querys.getJornadaDetail(idJornada).FK_Empleado.GetValueOrDefault()).FirstOrDefault();
            MetroMessageBox.Show(this, "Deslice la tarjeta [" + pago.Tarjeta + "]", "Preparando regreso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            // The note key comes from the open restaurant note, not from the payment. The prompt
            // above appears before this modal dialog.
            new frm_generando_pago(pago.PK_Pago, uc_nota_restaurant_contenedor.nota.PK_Nota, (decimal)pago.Importe, empleado) { Owner = this }.ShowDialog();
        }
    }

    /// <summary>Abre en los contenedores de notas (002) las notas guardadas en la base local.</summary>
    public static class NotasContenedorExtensions
    {
        public static void agregarNota(this uc_nota_estandar_contenedor contenedor, NotasAbiertas abierta)
        {
            var querys = new DB_Querys();
            contenedor.addNota(abierta.PK_Nota, abierta.Folio, JsonConvert.SerializeObject(querys.getDetalleNotas(abierta.PK_Nota)), abierta.Empleado);
            var cliente = querys.getClientebyNota(abierta.PK_Nota).FirstOrDefault();
            if (cliente != null)
            {
                contenedor.nota.PK_Cliente = cliente.PK_Cliente;
                contenedor.nota.Cliente = cliente.Nombre + " " + cliente.Apellidos;
            }
            // requiereFactura is only ever cleared here, when the note has no address, and is
            // otherwise left as the container set it.
            if (querys.getDireccionbyNota(abierta.PK_Nota).Count == 0)
                contenedor.nota.requiereFactura = false;
            contenedor.nota.totales = JsonConvert.SerializeObject(querys.getNotaTotales(abierta.PK_Nota));
            contenedor.nota.contienePagos = querys.getPagosbyNota(abierta.PK_Nota).Count > 0;
            // These checks run last, after cliente, totales and contienePagos are filled in.
            contenedor.verifica_pagos_saldos();
            contenedor.verificaHasPagos();
            contenedor.verificaHasConceptos();
            contenedor.verificaCliente();
        }

        public static void addNota(this Nota_restaurant contenedor, NotasAbiertas abierta)
        {
            var querys = new DB_Querys();
            var cliente = querys.getClientebyNota(abierta.PK_Nota).FirstOrDefault();
            var mesa = querys.getMesaByNota(abierta.PK_Nota).FirstOrDefault();
            contenedor.addNota(abierta.PK_Nota, abierta.Folio, JsonConvert.SerializeObject(querys.getDetalleNotas(abierta.PK_Nota)),
                cliente?.PK_Cliente, cliente == null ? "DESCONOCIDO" : cliente.Nombre + " " + cliente.Apellidos,
                querys.getPKEmpleadobyNota(abierta.PK_Nota), abierta.Empleado, mesa?.PK_Mesa ?? 0, mesa == null ? "S/A" : mesa.Tag);
            contenedor.nota.totales = JsonConvert.SerializeObject(querys.getNotaTotales(abierta.PK_Nota));
            contenedor.nota.contienePagos = querys.getPagosbyNota(abierta.PK_Nota).Count > 0;
            contenedor.verificaDomicilio();
            contenedor.verificaHasConceptos();
            contenedor.verificaCliente();
            contenedor.verificaHasComanda();
        }

        // Una cuenta guardada (frm_notas_abiertas) abierta de nuevo en el contenedor de restaurante.
        public static void abreNotaExistente(this Nota_restaurant contenedor, List<Resultados.NotaDetalle> detalle, string cliente, NotasAbiertas nota,
            long pkCliente, long pkNota, long pkEmpleado, long pkMesa, string mesa, bool seleccionar)
        {
            // A pkCliente of 0 means no client and is passed as null.
            contenedor.addNota(pkNota, nota.Folio, JsonConvert.SerializeObject(detalle), pkCliente == 0 ? (long?)null : pkCliente, cliente,
                pkEmpleado, nota.Empleado, pkMesa, mesa);
            contenedor.nota.totales = JsonConvert.SerializeObject(new DB_Querys().getNotaTotales(pkNota));
        }

        // Promociones automáticas posibles para los productos que la nota tiene en la base.
        public static void reloadPromocionesEncontradasOnSql(this uc_nota_estandar nota)
        {
            recargaPromociones(nota.Promos_Posibles, nota.PK_Nota);
        }

        public static void reloadPromocionesEncontradasOnSql(this Nota_restaurant_resumen nota)
        {
            recargaPromociones(nota.Promos_Posibles, nota.PK_Nota);
        }

        private static void recargaPromociones(List<long> posibles, long pkNota)
        {
            var productos = new DB_Querys().getDetalleNotas(pkNota).Select(d => d.PK_Producto).ToList();
            posibles.Clear();
            // A promo qualifies when its PkPromoFk matches a product on the note, and Distinct
            // lists each PK_Promo once. The list is filled in place rather than replaced, so
            // whoever holds Promos_Posibles sees the new contents.
            posibles.AddRange(Services.Promos.LoadPromos().Where(p => productos.Contains(p.PkPromoFk)).Select(p => p.PK_Promo).Distinct());
        }

        // Muestra en la línea el descuento aplicado (porcentaje; la línea lo guarda como fracción) y su nuevo total.
        public static void setDTO(this Nota_restaurant_producto producto, decimal porcentaje)
        {
            // Converts the percentage to a fraction, so 15 becomes 0.15f. The decimal result is
            // narrowed to float.
            producto.Descuento = (float)(porcentaje / 100);
            // Assigning the price to itself only matters for what the property setter does. It
            // must stay after Descuento so that work sees the new fraction.
            producto.Precio_unitario = producto.Precio_unitario;
        }
    }
}
