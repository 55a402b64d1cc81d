/*
 * Lets the user choose one inventoried source product and one or more result products, then
 * records the conversion for the employee passed to the constructor. The source search puts a
 * single uc_Producto into pnl_productoOrigen and subscribes to its quantity events, while the
 * result search appends uc_Producto controls to pnl_productosResultado. When the source quantity
 * changes, every result quantity is rescaled in proportion. Accepting serializes the source and
 * the results to JSON and hands both, with the employee key, to Conversiones.New.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Newtonsoft.Json;

using static welretec.Consultas.Resultados;
using welretec.Repository.Inventario;
using welretec.Properties;
using welretecUserControls;

namespace welretec.Views.Inventarios.Conversión_de_productos
{
    public partial class frm_conversion : MetroForm
    {
        /// <summary>
        /// Stays 0 until a source is loaded; btn_aceptar_Click reads 0 as "no source chosen", and
        /// the result search uses it to reject the source product.
        /// </summary>
        private long _PK_Producto_Origen { set; get; }

        private long _FK_Empleado { set; get; }


        private IContainer components = null;

        public frm_conversion(long fkEmpleado)
        {
            InitializeComponent();

            _FK_Empleado = fkEmpleado;
        }

        /// <summary>
        /// Clearing before adding keeps at most one uc_Producto in the source panel, which the
        /// quantity handlers and btn_aceptar_Click read with FirstOrDefault.
        /// </summary>
        private void LoadProductoOrigen(long pkProductoOrigen)
        {
            _PK_Producto_Origen = pkProductoOrigen;

            uc_Producto up = new uc_Producto(pkProductoOrigen, false)
            {
                Dock = DockStyle.Fill
            };
            up.CantidadReduces += ReducesQuantity;
            up.CantidadIncreases += IncreasesQuantity;

            pnl_productoOrigen.Controls.Clear();
            pnl_productoOrigen.Controls.Add(up);
        }

        /// <summary>
        /// Scales each result by new over previous source quantity, multiplying before dividing.
        /// Example: the source goes from 2 to 4 and a result holds 3, so it becomes 4 * 3 / 2 = 6.
        /// A previous quantity of 0 or less divides by 1 instead.
        /// </summary>
        private void ReducesQuantity(object sender, EventArgs e)
        {
            uc_Producto productoOrigen = pnl_productoOrigen.Controls.OfType<uc_Producto>().FirstOrDefault();

            pnl_productosResultado.Controls.OfType<uc_Producto>().ToList().ForEach(p =>
                p.Cantidad = productoOrigen.Cantidad * p.Cantidad / (productoOrigen.CantidadAnterior > 0 ? productoOrigen.CantidadAnterior : 1));
        }

        /// <summary>
        /// Uses the same formula as ReducesQuantity, so growing and shrinking the source scale the
        /// results the same way.
        /// </summary>
        private void IncreasesQuantity(object sender, EventArgs e)
        {
            uc_Producto productoOrigen = pnl_productoOrigen.Controls.OfType<uc_Producto>().FirstOrDefault();

            pnl_productosResultado.Controls.OfType<uc_Producto>().ToList().ForEach(p =>
                p.Cantidad = productoOrigen.Cantidad * p.Cantidad / (productoOrigen.CantidadAnterior > 0 ? productoOrigen.CantidadAnterior : 1));
        }

        /// <summary>
        /// Only the first product picked in the search dialog is used.
        /// </summary>
        private void uc_buscar_producto_standar_ButtonClick(object sender, EventArgs e)
        {
            uc_buscar_producto_standar uc_bus = (uc_buscar_producto_standar)sender;
            frm_buscar_producto_standar frm_b = new frm_buscar_producto_standar(uc_bus.Texto, true);

            if (frm_b.ShowDialog() == DialogResult.OK)
            {
                ProductosbyText productbusq = frm_b.lps.FirstOrDefault();

                // Three checks run in order: the product must be inventoried, must differ from the
                // source, and must not already be a result. Any failure returns before the search
                // text is cleared.
                if (!productbusq.Inventariable)
                {
                    MetroMessageBox.Show(this, "No es posible agregar un producto que no se controla en inventario.", "No inventariable",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (productbusq.PK_Producto == _PK_Producto_Origen)
                {
                    MetroMessageBox.Show(this, "No es posible agregar un producto resultante igual al producto origen.",
                        "Imposible", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (GET_ExisteEnLista(productbusq.PK_Producto))
                {
                    MetroMessageBox.Show(this, "Ya se encuentra este producto en la lista.", "Ya existe", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                pnl_productosResultado.Controls.Add(new uc_Producto(productbusq.PK_Producto, true));
            }

            // Runs after a successful add or a cancelled dialog, but not after a rejected product.
            uc_bus.Texto = string.Empty;
        }

        /// <summary>
        /// Matches on _PK_Producto and returns true if any result control has that key.
        /// </summary>
        private bool GET_ExisteEnLista(long pkProducto)
        {
            return pnl_productosResultado.Controls.OfType<uc_Producto>().Where(x => x._PK_Producto == pkProducto)
                .FirstOrDefault() == null ? false : true;
        }

        /// <summary>
        /// Checks run in order: a source is chosen, at least one result exists, then a confirmation
        /// whose default button is No.
        /// </summary>
        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            if (_PK_Producto_Origen == 0)
            {
                MetroMessageBox.Show(this, "Es necesario se indique el producto que convertirá.", "Advertencia", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            List<uc_Producto> productos = pnl_productosResultado.Controls.OfType<uc_Producto>().ToList();
            if (productos.Count == 0)
            {
                MetroMessageBox.Show(this, "Es necesario primero indique el o los productos que resultarán.", "Advertencia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MetroMessageBox.Show(this, "¿Está seguro que desea PROCESAR la conversión de productos?", "Confirmación",
                MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string jsonProductosResult = JsonConvert.SerializeObject(GET_ProductosResultado(productos));

                // The single source is wrapped in a one-element list so that both payloads are
                // serialized as JSON arrays.
                string jsonProductoOrigen = JsonConvert.SerializeObject(new
                        List<object>() { pnl_productoOrigen.Controls.OfType<uc_Producto>().FirstOrDefault().Get() }
                    );

                // Only a true return sets DialogResult to OK. On false the form stays open so the
                // user can try again.
                if (Conversiones.New(jsonProductoOrigen, jsonProductosResult, _FK_Empleado))
                {
                    MetroMessageBox.Show(this, "Transacción registrada con éxito.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    DialogResult = DialogResult.OK;
                }
                else
                    MetroMessageBox.Show(this, "Ocurrió un error al procesar la conversión.\nInténtelo de nuevo.", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects each control's Get() value in panel order. An empty input gives an empty list.
        /// </summary>
        private List<object> GET_ProductosResultado(List<uc_Producto> productos)
        {
            List<object> resultado = new List<object>();
            productos.ForEach(x =>
            {
                resultado.Add(x.Get());
            });

            return resultado;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(this, "¿Está seguro que desea CANCELAR la conversión de productos?", "Confirmación",
                MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Setting DialogResult is what closes the form when it is shown as a dialog.
                // Answering No leaves everything as it is.
                DialogResult = DialogResult.Cancel;
            }
        }

        private void uc_buscar_producto_origen_ButtonClick(object sender, EventArgs e)
        {
            uc_buscar_producto_standar uc_bus = (uc_buscar_producto_standar)sender;
            frm_buscar_producto_standar frm_b = new frm_buscar_producto_standar(uc_bus.Texto, true);

            if (frm_b.ShowDialog() == DialogResult.OK)
            {
                ProductosbyText productbusq = frm_b.lps.FirstOrDefault();

                // The source only has to be inventoried and absent from the results. Together with
                // the check in the result search, this keeps the source and the results from
                // sharing a product.
                if (!productbusq.Inventariable)
                {
                    MetroMessageBox.Show(this, "No es posible agregar un producto que no se controla en inventario.", "No inventariable",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (GET_ExisteEnLista(productbusq.PK_Producto))
                {
                    MetroMessageBox.Show(this, "Ya se encuentra este producto en la lista de productos resultado.", "Ya existe", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                // Replaces any earlier source. Results already listed keep their current
                // quantities, because no rescaling happens here.
                LoadProductoOrigen(productbusq.PK_Producto);
            }

            uc_bus.Texto = string.Empty;
        }
    }
}
