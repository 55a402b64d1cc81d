/*
 * Runs a modal search dialog where the user looks up promotions by text, sees matches in a grid,
 * previews the picked row's image and details, and confirms one. Searches go through buscar, which
 * rebinds the grid to the query result or shows a single disabled "no results" row. Row clicks and
 * row entry fill the side panel through dataGridBucarPromociones_CellClick, boldWords and
 * ByteToImage. Accepting by button, double click or Enter goes through seleccionar_promocion,
 * which stores the chosen keys in lps and sets DialogResult to OK for the caller to read.
 */
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Newtonsoft.Json;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace welretec
{
    public partial class frm_promociones_seleccionar : MetroForm
    {

        private Lang.CambiarLenguaje lang;

        /// <summary>
        /// Comma-joined PK_Promo values of the selected grid rows, written by
        /// seleccionar_promocion; after a result search sets MultiSelect to false it holds at most
        /// one key, e.g. "7", or is empty when no row is selected.
        /// </summary>
        public string lps = string.Empty;

        /// <summary>
        /// Localized texts looked up once in the constructor and reused on every search for the
        /// no-results row and the column headers.
        /// </summary>
        String NO_RESULTS;
        String H_NOMBRE;
        String H_TIPO;
        String H_VENCIMIENTO;
        String H_APLICA_OTRAS;
        String H_DESCUENTO;

        public frm_promociones_seleccionar()
        {
            // InitializeComponent must run first because it sets this.Name, which prefixes every
            // translation key, e.g. "frm_promociones_seleccionar_tableHeader_nombre".
            InitializeComponent();

            lang = new CambiarLenguaje(this, false);
            this.NO_RESULTS = lang.TraducirTexto(this.Name + "_code_noResultados");
            this.H_NOMBRE = lang.TraducirTexto(this.Name + "_tableHeader_nombre");
            this.H_TIPO = lang.TraducirTexto(this.Name + "_tableHeader_tipo");
            this.H_VENCIMIENTO = lang.TraducirTexto(this.Name + "_tableHeader_vencimiento");
            this.H_APLICA_OTRAS = lang.TraducirTexto(this.Name + "_tableHeader_aplicaConOtras");
            this.H_DESCUENTO = lang.TraducirTexto(this.Name + "_tableHeader_descuento");
        }

        private void btnBuscarPromocion_Click(object sender, EventArgs e)
        {   

            // Whitespace-only input is treated as empty: the box is cleared and refocused and no
            // query runs.
            String valida = txtBuscarPromocion.Texto.Trim();
            int Largo = valida.Length;

            if (Largo > 0)
            {
                buscar(valida);
            }
            else
            {
                this.txtBuscarPromocion.Texto = String.Empty;
                this.txtBuscarPromocion.Focus();
            }

        }
        /// <summary>
        /// Rebuilds the grid from scratch for each query; the Load handler also calls it with an
        /// empty string for the initial list.
        /// </summary>
        private void buscar(string txt_buscar)
        {
            dataGridBucarPromociones.DataSource = null;
            dataGridBucarPromociones.Rows.Clear();
            dataGridBucarPromociones.Columns.Clear();


            DB_Querys dbQ = new DB_Querys();
            List<PromosbyText> Q = dbQ.getPromocionesbyText(false, null, txt_buscar);

            // With no matches the grid gets one manual column and one message row, and both the
            // grid and the accept button are disabled so nothing can be selected; the other branch
            // re-enables them.
            if (Q.Count == 0)
            {
                DataGridViewColumn Col_1 = new DataGridViewColumn();
                DataGridViewCell cell = new DataGridViewTextBoxCell();
                cell.Style.BackColor = Color.Wheat;
                Col_1.CellTemplate = cell;
                Col_1.HeaderText = "NO DATA";

                dataGridBucarPromociones.Columns.Add(Col_1);

                // A maximum of 1 leaves the scroll bar little range over the single message row.
                scrollDataGridPromociones.Maximum = 1;

                dataGridBucarPromociones.Rows.Add(new object[] { NO_RESULTS });

                dataGridBucarPromociones.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                dataGridBucarPromociones.Enabled = false;
                btnSeleccionar.Enabled = false;

            }
            else
            {
                dataGridBucarPromociones.Enabled = true;
                btnSeleccionar.Enabled = true;

                // Binding generates one column per public property of PromosbyText, so the column
                // names below must match those property names; the indexer returns null for an
                // unknown name and the following member access throws.
                dataGridBucarPromociones.DataSource = Q;

                var Result = JsonConvert.SerializeObject(Q);

                // Hidden columns still carry their values, which the detail panel and
                // seleccionar_promocion read by name.
                dataGridBucarPromociones.Columns["PK_Promo"].Visible = false;
                dataGridBucarPromociones.Columns["Abreviacion"].Visible = false;
                dataGridBucarPromociones.Columns["fechaInicial"].Visible = false;
                dataGridBucarPromociones.Columns["Horarios"].Visible = false;
                dataGridBucarPromociones.Columns["Instrucciones"].Visible = false;
                dataGridBucarPromociones.Columns["Imagen_boton"].Visible = false;
                dataGridBucarPromociones.Columns["Imagen_promocional"].Visible = false;
                dataGridBucarPromociones.Columns["InfoImagenes"].Visible = false;
                dataGridBucarPromociones.Columns["Prioridad"].Visible = false;
                dataGridBucarPromociones.Columns["MaxpTicket"].Visible = false;
                dataGridBucarPromociones.Columns["Nuevo_Precio"].Visible = false;
                dataGridBucarPromociones.Columns["Json_Requeridos"].Visible = false;
                dataGridBucarPromociones.Columns["Json_Afectados"].Visible = false;
                dataGridBucarPromociones.Columns["FK_Tipo_Promo"].Visible = false;
                dataGridBucarPromociones.Columns["Aplica_otras"].Visible = false;
                dataGridBucarPromociones.Columns["Descuento"].Visible = false;

                dataGridBucarPromociones.Columns["Nombre"].HeaderText = this.H_NOMBRE;
                dataGridBucarPromociones.Columns["Tipo_Promo"].HeaderText = this.H_TIPO;
                dataGridBucarPromociones.Columns["fechaFinal"].HeaderText = this.H_VENCIMIENTO;
                dataGridBucarPromociones.Columns["Aplica_otras"].HeaderText = this.H_APLICA_OTRAS;
                dataGridBucarPromociones.Columns["Descuento"].HeaderText = this.H_DESCUENTO;

                dataGridBucarPromociones.Columns["Nombre"].Width = 180;
                dataGridBucarPromociones.Columns["Tipo_Promo"].Width = 150;
                dataGridBucarPromociones.Columns["fechaFinal"].DefaultCellStyle.Format = "dd/MM/yyyy";

                dataGridBucarPromociones.Columns["Nombre"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dataGridBucarPromociones.Columns["Tipo_Promo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridBucarPromociones.Columns["fechaFinal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dataGridBucarPromociones.Columns["Nombre"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dataGridBucarPromociones.Columns["Tipo_Promo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridBucarPromociones.Columns["fechaFinal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dataGridBucarPromociones.RowHeadersVisible = false;
                dataGridBucarPromociones.ReadOnly = true;
                dataGridBucarPromociones.MultiSelect = false;

                richTextBoxDetallePromo.ReadOnly = true;

                dataGridBucarPromociones.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // The scroll bar range is the row count plus 4, e.g. 10 matches give a maximum of
                // 14; values past the last row are absorbed by the scroll handler's catch.
                scrollDataGridPromociones.Maximum = Q.Count + 4;

                dataGridBucarPromociones.Refresh();

                // Moving focus to the grid lets Enter through PreviewKeyDown confirm the
                // highlighted row right away.
                this.ActiveControl = dataGridBucarPromociones;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            seleccionar_promocion();
        }

        /// <summary>
        /// Collects PK_Promo from every selected row by mapping each selected row to its index in
        /// Rows; setting DialogResult closes the form when it was opened with ShowDialog.
        /// </summary>
        public void seleccionar_promocion()
        {
            var data = new List<string>();

            for (int i = 0; i < dataGridBucarPromociones.SelectedRows.Count; i++)
            {
                data.Add(dataGridBucarPromociones.Rows[dataGridBucarPromociones.SelectedRows[i].Index].Cells["PK_Promo"].Value.ToString());
            }

            lps = string.Join(",", data);
                    
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void txtBuscarPromocion_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Maps the scroll bar value straight to the first visible row index, e.g. a value of 3
        /// scrolls row 3 to the top.
        /// </summary>
        private void scrollDataGridPromociones_Scroll(object sender, ScrollEventArgs e)
        {
            // FirstDisplayedScrollingRowIndex is -1 when no rows are displayed, so scrolling is
            // ignored then.
            if (dataGridBucarPromociones.FirstDisplayedScrollingRowIndex >= 0)
            {
                // Setting an index beyond the last row throws; the catch keeps the current top
                // row, e.g. 10 rows with a value of 12 leave the view unchanged.
                try
                {
                    dataGridBucarPromociones.FirstDisplayedScrollingRowIndex = scrollDataGridPromociones.Value;
                }
                catch (Exception)
                {
                    dataGridBucarPromociones.FirstDisplayedScrollingRowIndex = dataGridBucarPromociones.FirstDisplayedScrollingRowIndex;
                }
            }
        }

        /// <summary>
        /// Also wired to RowEnter, so moving through rows with the keyboard refreshes the detail
        /// panel as well as clicking does.
        /// </summary>
        private void dataGridBucarPromociones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // More than one column means real results are bound; the single-column no-data grid
            // has no Imagen_boton cell, and a row index of -1 is the header.
            if (dataGridBucarPromociones.Columns.Count > 1 && e.RowIndex >= 0)
            {
                DataGridViewRow row = dataGridBucarPromociones.Rows[e.RowIndex];
                var valueImagen = row.Cells["Imagen_boton"].Value;
                if(valueImagen != null)
                {
                    byte[] bytes = (byte[])valueImagen;
                    // An empty byte array leaves whatever image was previously shown.
                    if(bytes.Length > 0)
                    {
                        pictureBoxDetallePromo.Image = ByteToImage(bytes);
                        pictureBoxDetallePromo.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                }
                else
                {
                    pictureBoxDetallePromo.ImageLocation = @"C:\Users\pos-dev\Documents\point-posv2\point-posv2\Resources\ic_photo_size_select_actual_black_24dp_2x.png";
                }

                var instrucciones = row.Cells["Instrucciones"].Value.ToString();
                var maxPTicket = row.Cells["MaxpTicket"].Value.ToString();
                var aplicaOt = row.Cells["Aplica_otras"].Value.ToString() == "true"? "Si":"No";
                decimal descuento = Convert.ToDecimal(row.Cells["Descuento"].Value);
                decimal nuevo_precio = Convert.ToDecimal(row.Cells["Nuevo_Precio"].Value);


                richTextBoxDetallePromo.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                richTextBoxDetallePromo.ForeColor = Color.Black;
                // Clearing the text first discards the previous row's bold formatting before the
                // new text is written.
                richTextBoxDetallePromo.Text = null;

                var Texto = "Instrucciones: \n" + instrucciones + ".\n\n" +
                            "Máx Ticket: " + maxPTicket + ".\t" +
                            "Aplica con Otras: " + aplicaOt + ".\n\n" +
                            "Descuento: " + descuento + ".\t" +
                            "Nuevo Precio: " + nuevo_precio + ".\n" +
                            "\n";


                richTextBoxDetallePromo.Text = Texto;

                // These labels must match the literals in Texto exactly, because boldWords finds
                // them with a case-sensitive search.
                string[] texto = { "Instrucciones:", "Máx Ticket:", "Aplica con Otras:", "Descuento:", "Nuevo Precio:"};
                boldWords(texto);
            }
        }

        /// <summary>
        /// For each string, Find selects its first case-sensitive occurrence in the rich text box
        /// and the selection is then set to bold black; it must be called after the text is set,
        /// and each label appears once, so the first match is the label.
        /// </summary>
        public void boldWords(string[] text)
        {
            foreach (string txt in text)
            {
                richTextBoxDetallePromo.Find(txt, RichTextBoxFinds.MatchCase);
                richTextBoxDetallePromo.SelectionFont = new Font("Segoe UI", 12, FontStyle.Bold);
                richTextBoxDetallePromo.SelectionColor = System.Drawing.Color.Black;
             }
         }

        /// <summary>
        /// Decodes an image blob into a Bitmap that does not depend on the stream.
        /// </summary>
        public static Bitmap ByteToImage(byte[] blob)
        {
            MemoryStream mStream = new MemoryStream();
            byte[] pData = blob;
            mStream.Write(pData, 0, Convert.ToInt32(pData.Length));
            Bitmap newImage;
            // A Bitmap built from a stream needs that stream for its lifetime, so it is copied
            // into a new Bitmap, which lets the stream be disposed before returning.
            using (Bitmap tmp = new Bitmap(mStream, false))
            {
                newImage = new Bitmap(tmp);
            }
            mStream.Dispose();
            return newImage;
        }

        /// <summary>
        /// Restyles the search box, limits queries to 50 characters and shows the initial list by
        /// searching with empty text.
        /// </summary>
        private void frm_promociones_seleccionar_Load(object sender, EventArgs e)
        {
            txtBuscarPromocion.Texto_BackColor = Color.FromArgb(255, 255, 204);
            txtBuscarPromocion.Texto_Font = new Font("Segoe UI", 18f);
            txtBuscarPromocion.Texto_Align = HorizontalAlignment.Left;
            txtBuscarPromocion.Texto_MaxLength = 50;

            buscar("");
        }

        private void dataGridBucarPromociones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double click reports row index -1.
            if (e.RowIndex < 0) return; // Ignore clicks on the header row
            seleccionar_promocion();
        }

        private void dataGridBucarPromociones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// PreviewKeyDown sees Enter before the grid's own handling, so Enter confirms the current
        /// selection instead of only moving the row.
        /// </summary>
        private void dataGridBucarPromociones_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                seleccionar_promocion();
            }
        }

        /// <summary>
        /// Enter arrives as the carriage return character; the click handler is reused with null
        /// arguments because it ignores them, and Handled keeps the character out of the search
        /// box.
        /// </summary>
        private void txtBuscarPromocion_TextoPress(object sender, KeyPressEventArgs e)
        {
            //Busqueda por tecla [ Enter ]
            if (e.KeyChar == '\r')
            {
                btnBuscarPromocion_Click(null, null);
                e.Handled = true;
            }
        }
    }
}
