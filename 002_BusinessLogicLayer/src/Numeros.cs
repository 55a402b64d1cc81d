/*
 * An on-screen numeric keypad and a code entry built on it. A key press reads the target's text
 * through Leer, applies the key with the point and decimal limits, writes the result back through
 * Escribir, and raises ButtonClick. A rejected key changes nothing and raises no event. Codigo
 * pairs a whole-number keypad with a text box it writes into.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace welretecUserControls
{
    /// <summary>
    /// Teclado numérico en pantalla: escribe en Textbox_Destino (o en la celda Textbox_Destino_DataTable) y avisa con ButtonClick.
    /// Punto sólo si Allow_point y no hay otro; después del punto, a lo más "decimales" dígitos; ← borra el último.
    /// </summary>
    public class Numeros : UserControl
    {
        public Button btn_punto;
        private bool allowPoint = true;

        public Numeros()
        {
            var teclado = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 4 };
            for (int i = 0; i < 3; i++) teclado.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            for (int i = 0; i < 4; i++) teclado.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            // Keys fill the 3 by 4 grid row by row: 7 8 9, then 4 5 6, then 1 2 3, and last the
            // point, 0 and the erase key.
            foreach (string tecla in new[] { "7", "8", "9", "4", "5", "6", "1", "2", "3", ".", "0", "←" })
            {
                var boton = new Button
                {
                    Text = tecla,
                    Name = "btn_" + tecla,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(2),
                    FlatStyle = FlatStyle.Flat,
                    BackColor = color.Default.Primary,
                    ForeColor = Color.White,
                    Font = new Font("Segoe UI", 18F, FontStyle.Bold)
                };
                boton.Click += Tecla_Click;
                // Allow_point uses this field, so the setter can be used only after the
                // constructor has run.
                if (tecla == ".") btn_punto = boton;
                teclado.Controls.Add(boton);
            }
            Controls.Add(teclado);
            Size = new Size(259, 268);
        }

        public event EventHandler ButtonClick;
        public int decimales { get; set; }
        /// <summary>
        /// This is the library's own TextBox wrapper, not the WinForms one; Leer and Escribir use
        /// its Texto.
        /// </summary>
        public TextBox Textbox_Destino { get; set; }
        public DataGridViewCell Textbox_Destino_DataTable { get; set; }

        public bool Allow_point
        {
            get { return allowPoint; }
            set { allowPoint = value; btn_punto.Enabled = value; }
        }

        private void Presionar(string tecla)
        {
            string texto = Leer();
            int punto = texto.IndexOf('.');
            if (tecla == "←")
            {
                if (texto.Length == 0) return;
                texto = texto.Substring(0, texto.Length - 1);
            }
            else if (tecla == ".")
            {
                // A second point, or a point that is not allowed, is ignored. On empty text a
                // point becomes "0.".
                if (!allowPoint || punto >= 0) return;
                texto = (texto.Length == 0 ? "0" : texto) + ".";
            }
            else
            {
                // Digits after the point are capped at decimales. With decimales 2, "3.14" gives 4
                // - 1 - 1 = 2, so another digit is rejected. With the default 0, no digit can
                // follow a point, and text without a point has no limit.
                if (punto >= 0 && texto.Length - punto - 1 >= decimales) return;
                texto += tecla;
            }
            Escribir(texto);
            ButtonClick?.Invoke(this, EventArgs.Empty);
        }

        private void Tecla_Click(object sender, EventArgs e)
        {
            // The key is identified by the button's text, so changing a label changes what that
            // key does.
            Presionar(((Button)sender).Text);
        }

        private string Leer()
        {
            // A target text box takes priority over the cell. With neither set, the keypad starts
            // from empty text, and Escribir writes nowhere.
            if (Textbox_Destino != null) return Textbox_Destino.Texto;
            var celda = Textbox_Destino_DataTable;
            if (celda == null) return string.Empty;
            var grid = celda.DataGridView;
            // While that cell is being edited, its editor holds the visible text, so the editor is
            // read and written instead of the cell's Value.
            if (grid != null && grid.IsCurrentCellInEditMode && grid.CurrentCell == celda) return grid.EditingControl.Text;
            return Convert.ToString(celda.Value);
        }

        private void Escribir(string texto)
        {
            if (Textbox_Destino != null) { Textbox_Destino.Texto = texto; return; }
            var celda = Textbox_Destino_DataTable;
            if (celda == null) return;
            var grid = celda.DataGridView;
            if (grid != null && grid.IsCurrentCellInEditMode && grid.CurrentCell == celda) grid.EditingControl.Text = texto;
            else celda.Value = texto;
        }
    }

    /// <summary>Captura de un código de autorización: caja de texto (con carácter de contraseña) y teclado numérico debajo.</summary>
    public class Codigo : UserControl
    {
        private readonly TextBox caja = new TextBox { Dock = DockStyle.Top, Height = 44 };
        /// <summary>
        /// This is a whole-number keypad: the point key is disabled and no decimals are accepted.
        /// </summary>
        private readonly Numeros teclado = new Numeros { Dock = DockStyle.Fill, decimales = 0, Allow_point = false };

        public Codigo()
        {
            caja.Texto_Font = new Font("Segoe UI", 20F);
            teclado.Textbox_Destino = caja;
            Controls.Add(teclado);
            Controls.Add(caja);
            Size = new Size(254, 312);
        }

        public string Texto { get { return caja.Texto; } set { caja.Texto = value; } }
        public HorizontalAlignment Texto_Align { get { return caja.Texto_Align; } set { caja.Texto_Align = value; } }
        public char PasswordChar { get { return caja.Texto_PasswordChar; } set { caja.Texto_PasswordChar = value; } }

        public bool Readonly
        {
            get { return caja.TextBox_Control.ReadOnly; }
            // Read-only also disables the whole keypad, so it cannot write into the box.
            set { caja.TextBox_Control.ReadOnly = value; teclado.Enabled = !value; }
        }

        /// <summary>
        /// Only true moves focus; false does nothing.
        /// </summary>
        public bool FocusTexto { set { if (value) caja.Focus(); } }
    }
}
