/*
 * Builds a sales quotation in the embedded note control and saves it after fingerprint
 * authorization. Every change to the product rows (add via search dialog, quantity edit, removal,
 * discount) updates uc_nota.listaProductos, re-serializes it into JsonProductos, then calls
 * calcularTotales, which pushes fresh totals into the control as JSON. Prices come from
 * DB_Querys.getInfoDetalleCotizacion for a product key and quantity. The expiry day count is read
 * from settings both when loading (for display) and when saving. Cancelling or closing asks for
 * confirmation and ends with DialogResult.Abort; a successful save ends with OK and leaves the new
 * key in id_cotizacion.
 */
using Newtonsoft.Json;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;
using welretecUserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using welretec.Properties;
using MetroFramework;

namespace welretec
{
    public partial class frm_cotizaciones : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Read from settings on every access; if the stored text is not an integer, TryParse
        /// leaves the result at 0, so the quotation would expire today.
        /// </summary>
        public int dias_vencimiento
        {
            get
            {
                int d_t;
                int.TryParse(Settings.Default["diasCotizacionVencimiento"].ToString(), out d_t);
                return d_t;
            }
        }
        private CambiarLenguaje lang;
        /// <summary>
        /// Scratch list used only inside calcularTotales: it holds exactly one NotaTotales while
        /// being serialized, so the control always receives a one-element JSON array.
        /// </summary>
        public List<NotaTotales> totales = new List<NotaTotales>();
        /// <summary>
        /// Stays 0 until a save; cotizacion_new's result is stored here, and only a value above 0
        /// is treated as success.
        /// </summary>
        public long id_cotizacion = 0;

        public frm_cotizaciones()
        {
            InitializeComponent();
        }

        private void frm_cotizaciones_Load(object sender, EventArgs e)
        {
            uc_nota.requiereFacturaVisible = false;
            
            // With a setting of 15 the label reads "15 dias restantes" and the date is 15 days
            // from now; a value of 1 switches to the singular "restante". The month name follows
            // the current culture.
            int diasAgregar = dias_vencimiento;
            DateTime vigencia = DateTime.Now.AddDays(diasAgregar);
            lbl_dias_restantes.Text = diasAgregar + " dias " + (diasAgregar == 1 ? "restante" : "restantes");
            lbl_fecha_vencimiento.Text = vigencia.ToString("dd 'de' MMMM 'de' yyyy");

            // Must be created before any handler calls lang.TraducirMensaje; the message boxes in
            // this form all depend on it.
            lang = new CambiarLenguaje(this, false);
            var lenguaje = Settings.Default["lenguaje"].ToString();
            uc_nota.leng = lenguaje;
        }

        private void btn_removerSeleccion_Click(object sender, EventArgs e)
        {
            // With no selected rows nothing is removed and the totals are left as they were.
            if (uc_nota.renglonesSelected.Count == 0) return;
            uc_nota.Del_producto(uc_nota.renglonesSelected);
            // Keeps JsonProductos in step with the list, since saving reads the products from this
            // JSON and not from listaProductos.
            uc_nota.JsonProductos = JsonConvert.SerializeObject(uc_nota.listaProductos);
            calcularTotales();
        }

        private void uc_nota_estandar1_buscarProducto(object sender, EventArgs e)
        {
            string busqueda = uc_nota.buscadorProducto.Texto;

            frm_buscar_producto_standar buscar = new frm_buscar_producto_standar(busqueda, false);
            if (buscar.ShowDialog() == DialogResult.OK)
            {
                // Only the first product returned by the search dialog is added.
                var pk_producto = buscar.lps[0].PK_Producto;
                agregarProducto(pk_producto);
            }
        }

        private void agregarProducto(long pkProducto)
        {
            // The quantity typed in the control is sent to the query so the returned detail is
            // priced for that quantity.
            var cantidad = uc_nota.cantidadProductoToAdd;
            var d_db = new DB_Querys();
            string result_info_producto = d_db.getInfoDetalleCotizacion(pkProducto, cantidad);

            uc_nota.Add_producto(result_info_producto, true);

            calcularTotales();
        }

        /// <summary>
        /// Prices are treated as tax-inclusive. Example: Cantidad 2, Precio_venta 100, Descuento
        /// 0.1, Impuesto 0.16 gives discount 20, Total 180, Subtotal 180 / 1.16 ≈ 155.17. An empty
        /// list yields all zeros.
        /// </summary>
        private void calcularTotales()
        {
            var p_list = uc_nota.listaProductos;
            var t_nota = new NotaTotales();

            foreach (welretecUserControls.NotaDetalle d in p_list)
            {
                // The discount is computed in float before being added as decimal, so it may carry
                // float rounding.
                var dscto_f = (float)((d.Descuento) * d.Precio_venta * d.Cantidad);
                t_nota.Descuento += (decimal)dscto_f;
                t_nota.Total += (decimal)((d.Cantidad * d.Precio_venta) - dscto_f);
                t_nota.Subtotal += (decimal)((d.Cantidad * d.Precio_venta) - dscto_f) / (decimal)(d.Impuesto + 1);
            }

            // Taxes are the gap between the summed totals and subtotals, not a per-line sum, e.g.
            // 180 − 155.17 = 24.83.
            t_nota.Impuestos = t_nota.Total - t_nota.Subtotal;
            // A quotation carries no payments, so the pending amount always equals the total.
            t_nota.Pagos = 0;
            t_nota.Pendiente = t_nota.Total - t_nota.Pagos;

            totales.Add(t_nota);
            uc_nota.totales = JsonConvert.SerializeObject(totales);
            totales.Clear();
        }

        private void uc_nota_cambioCantidad(object sender, EventArgs e)
        {
            uc_nota_estandar uc = (uc_nota_estandar)sender;
            if (uc.renglonesSelected.Count == 0) return;
            // Only the first selected row is repriced, even if several are selected.
            int renglonSelected = uc.renglonesSelected[0];
            var pkProducto = uc_nota.listaProductos[renglonSelected].PK_Producto;
            // The edited quantity comes from the first element of the control's
            // jsonProductoUpdate.
            var cantidadNueva = JsonConvert.DeserializeObject<List<welretecUserControls.NotaDetalle>>(uc.jsonProductoUpdate)[0].Cantidad; //Se obtiene la información del dataGrid editado. Ahí se pone la nueva cantidad

            // The row is rebuilt from the database for the new quantity rather than scaling the
            // old row.
            var resultInfo = new DB_Querys().getInfoDetalleCotizacion(pkProducto, cantidadNueva);
            var p_obj = JsonConvert.DeserializeObject<welretecUserControls.NotaDetalle>(resultInfo);
            // Copies the old row's discount onto the fresh record so a quantity change does not
            // drop a discount set earlier.
            p_obj.Descuento = uc_nota.listaProductos[renglonSelected].Descuento;
            uc_nota.listaProductos[renglonSelected] = p_obj;
            uc_nota.JsonProductos = JsonConvert.SerializeObject(uc_nota.listaProductos);
            calcularTotales();
        }

        private void uc_nota_buscarCliente(object sender, EventArgs e)
        {
            var texto = uc_nota.buscadorCliente.Texto;
            frm_cliente_select cliente = new frm_cliente_select(texto);
            if (cliente.ShowDialog() == DialogResult.OK)
            {
                var pkCliente = cliente.clienteResult;
                uc_nota.PK_Cliente = pkCliente.PK_Cliente;
                // The display name is first name and surname joined by a space.
                uc_nota.Cliente = pkCliente.Nombre + " " + pkCliente.Apellidos;
                uc_nota.buscadorCliente.SelectedClient = true;
            }
            else
            {
                // Reached when the client dialog is closed without a selection; the current client
                // is left unchanged.
                MensajeTraducido mc_t = lang.TraducirMensaje("frm_cotizaciones_msg_noAsignar");
                MetroMessageBox.Show(this, mc_t.Mensaje, mc_t.Titulo,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void uc_nota_cambiarCliente(object sender, EventArgs e)
        {
            MensajeTraducido mc_t = lang.TraducirMensaje("frm_cotizaciones_msg_cambiarCliente");
            // Defaults to No; on Yes the client is cleared to key 0, which a later save sends as
            // no client.
            if (MetroMessageBox.Show(this, mc_t.Mensaje, mc_t.Titulo,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                uc_nota.buscadorCliente.SelectedClient = false;
                uc_nota.PK_Cliente = 0;
                uc_nota.Cliente = string.Empty;
            }
        }

        private void btn_CancelarCotizacion_Click(object sender, EventArgs e)
        {
            cerrar();
        }

        /// <summary>
        /// Shared by the cancel and close buttons; on No the form stays open and nothing changes.
        /// </summary>
        private void cerrar()
        {
            MensajeTraducido mc_t = lang.TraducirMensaje("frm_cotizaciones_msg_cancelarCotizacion");
            if (MetroMessageBox.Show(this, mc_t.Mensaje, mc_t.Titulo,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                DialogResult = DialogResult.Abort;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            cerrar();
        }

        private void btnAplicarDescuento_Click(object sender, EventArgs e)
        {
            // Selection is checked on the grid, but the discount is then applied to the indices in
            // renglonesSelected.
            if(uc_nota.dg_nota.SelectedRows.Count > 0)
            {
                frm_promociones_descuento frm_desc = new frm_promociones_descuento();
                frm_desc.ShowDialog();

                if(frm_desc.DialogResult == DialogResult.OK)
                {
                    var empleado = frm_desc.empleado;
                    // A percentage such as 15 is stored on each selected row as the fraction 0.15.
                    decimal desc = frm_desc.porcentaje;

                    var productos = uc_nota.renglonesSelected;
                    foreach(var rows in productos)
                    {
                        uc_nota.listaProductos[rows].Descuento = (float)(desc / 100);
                    }
                    uc_nota.JsonProductos = JsonConvert.SerializeObject(uc_nota.listaProductos);
                    calcularTotales();
                }
            }else
            {
                MensajeTraducido re_dc = lang.TraducirMensaje("frm_cotizaciones_msg_seleccionDescuento");
                MetroMessageBox.Show(this, re_dc.Mensaje,
                                        re_dc.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void btnGuardarCotizacion_Click(object sender, EventArgs e)
        {
            DB_Querys db = new DB_Querys();

            // Nothing is saved unless the fingerprint dialog returns OK; its authorizing employee
            // is recorded with the quotation.
            frm_capturar_huella huella = new frm_capturar_huella(null);
            if (huella.ShowDialog() == DialogResult.OK)
            {
                var pk_empleadoAutoriza = huella.Empleado_autoriza.PK_Empleado;

                var jsonProductos = uc_nota.JsonProductos;
                // Products are deserialized into the query layer's NotaDetalle type, not the
                // control's type of the same name.
                List<welretec.Consultas.Resultados.NotaDetalle> productos = JsonConvert.DeserializeObject<List<welretec.Consultas.Resultados.NotaDetalle>>(jsonProductos);
                id_cotizacion = db.cotizacion_new(uc_nota.PK_Cliente != 0 ? (long?)uc_nota.PK_Cliente : null, //Si el valor es distinto de 0, entonces ahí estará el id del cliente
                                       pk_empleadoAutoriza, productos, dias_vencimiento, txt_comentarios.Texto);
                // On failure a warning is shown and the form stays open so the user can retry.
                if (id_cotizacion > 0)
                {
                    MensajeTraducido mc_t = lang.TraducirMensaje("frm_cotizaciones_msg_cotizacionCorrecta");
                    MetroMessageBox.Show(this, mc_t.Mensaje, mc_t.Titulo,
                                        MessageBoxButtons.OK, MessageBoxIcon.Question);
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MensajeTraducido mc_t = lang.TraducirMensaje("frm_cotizaciones_msg_cotizacionError");
                    MetroMessageBox.Show(this, mc_t.Mensaje, mc_t.Titulo,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

           

        }
    }
}
