// Escrito para la compilación: frm_transferencias_select (Inventario > Transferencias de Form1: las transferencias de
// producto enviadas a esta sucursal, su detalle y su recepción, en el servicio en la nube) no está en el primer commit.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework;
using Newtonsoft.Json;
using welretec.Consultas;
using welretec.Lang;

namespace welretec
{
    /// <summary>
    /// Lists transfers for this branch, shows the selected transfer's detail and receives it after
    /// a fingerprint authorization. The query window runs from 30 days back through tomorrow.
    /// detalleJson holds the detail last loaded, so receiving sends exactly what the lower grid
    /// shows.
    /// </summary>
    public class frm_transferencias_select : MetroFramework.Forms.MetroForm
    {
        private MetroFramework.Controls.MetroGrid tbl_transferencias;
        private MetroFramework.Controls.MetroGrid tbl_detalle;
        private MetroFramework.Controls.MetroButton btn_cerrar;
        private MetroFramework.Controls.MetroButton btn_recibir;
        private Panel panel1;
        /// <summary>
        /// Null whenever no detail is loaded; btn_recibir_Click does nothing while it is null.
        /// </summary>
        private string detalleJson;

        public frm_transferencias_select()
        {
            InitializeComponent();
            new CambiarLenguaje(this, false);
        }

        /// <summary>
        /// Creates a new service client per call and runs the operation. It closes the client on
        /// success. On any exception it aborts the client and rethrows, so the caller's catch sees
        /// the original error and the client is never left open.
        /// </summary>
        private static T Servicio<T>(Func<PointCloud.Ipoint_webapp_wsClient, T> operacion)
        {
            var cliente = new PointCloud.Ipoint_webapp_wsClient();
            try
            {
                T r = operacion(cliente);
                cliente.Close();
                return r;
            }
            catch
            {
                cliente.Abort();
                throw;
            }
        }

        private void Cargar()
        {
            // The window is from 30 days before today to the start of tomorrow, so today's
            // transfers are included.
            string json = Servicio(c => c.INV_TransfCaja_getbyEstatus(InternalFunctions.getCloudDataBase(), Repository.Settings.IdSucursal, false, false, DateTime.Today.AddDays(-30), DateTime.Today.AddDays(1)));
            // Detail and its JSON are cleared before rebinding, so a stale detail cannot be
            // received against the new list.
            tbl_detalle.DataSource = null;
            detalleJson = null;
            tbl_transferencias.DataSource = JsonConvert.DeserializeObject<DataTable>(json);
        }

        private void frm_transferencias_select_Load(object sender, EventArgs e)
        {
            try
            {
                Cargar();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, "No se pudieron consultar las transferencias.\n" + ex.Message, "Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the first column as the transfer id. With no current row it yields 0, which both
        /// handlers treat as nothing selected.
        /// </summary>
        private long Seleccionada => tbl_transferencias.CurrentRow == null ? 0 : Convert.ToInt64(tbl_transferencias.CurrentRow.Cells[0].Value);

        private void tbl_transferencias_SelectionChanged(object sender, EventArgs e)
        {
            if (Seleccionada == 0) return;
            try
            {
                detalleJson = Servicio(c => c.INV_TransfCaja_getDetallebyId(InternalFunctions.getCloudDataBase(), Seleccionada));
                tbl_detalle.DataSource = JsonConvert.DeserializeObject<DataTable>(detalleJson);
            }
            catch (Exception ex)
            {
                // On failure both the JSON and the grid are cleared, which blocks receiving until
                // a detail loads successfully.
                detalleJson = null;
                tbl_detalle.DataSource = null;
                MetroMessageBox.Show(this, "No se pudo consultar el detalle de la transferencia.\n" + ex.Message, "Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_recibir_Click(object sender, EventArgs e)
        {
            // A selected transfer and a loaded detail are both required.
            if (Seleccionada == 0 || detalleJson == null) return;
            // The fingerprint capture must end with OK; its authorizing employee's key goes with
            // the receipt.
            var huella = new frm_capturar_huella(null) { Owner = this };
            if (huella.ShowDialog() != DialogResult.OK) return;
            try
            {
                // Sends the stored detail JSON. On true the list reloads, which also clears the
                // detail. A false result or an exception shows an error and keeps the current
                // screen.
                if (Servicio(c => c.INV_TransfCaja_Recibir(InternalFunctions.getCloudDataBase(), Seleccionada, detalleJson, huella.Empleado_autoriza.PK_Empleado)))
                {
                    MetroMessageBox.Show(this, "Transferencia recibida con éxito.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    Cargar();
                }
                else
                    MetroMessageBox.Show(this, "No se pudo recibir la transferencia.\nInténtelo de nuevo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, "No se pudo recibir la transferencia.\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_cerrar_Click(object sender, EventArgs e)
        {
            // Closes a dialog-shown form, returning OK.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(800, 8) };
            tbl_transferencias = new MetroFramework.Controls.MetroGrid { Name = "tbl_transferencias", Location = new Point(23, 65), Size = new Size(754, 190), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White };
            tbl_detalle = new MetroFramework.Controls.MetroGrid { Name = "tbl_detalle", Location = new Point(23, 265), Size = new Size(754, 210), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White };
            btn_cerrar = new MetroFramework.Controls.MetroButton { Name = "btn_cerrar", Text = "Cerrar", Location = new Point(0, 490), Size = new Size(400, 45), Style = color.Default.MetroStyle };
            btn_recibir = new MetroFramework.Controls.MetroButton { Name = "btn_recibir", Text = "Recibir", BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true, Location = new Point(400, 490), Size = new Size(400, 45) };
            tbl_transferencias.SelectionChanged += tbl_transferencias_SelectionChanged;
            btn_cerrar.Click += btn_cerrar_Click;
            btn_recibir.Click += btn_recibir_Click;
            Controls.Add(panel1);
            Controls.Add(tbl_transferencias);
            Controls.Add(tbl_detalle);
            Controls.Add(btn_cerrar);
            Controls.Add(btn_recibir);
            ClientSize = new Size(800, 535);
            Name = "frm_transferencias_select";
            Resizable = false;
            Text = "Transferencias de productos";
            Load += frm_transferencias_select_Load;
        }
    }
}
