/*
 * Menu buttons and configuration tabs that share one pattern: each setter stores its value and
 * calls Pintar, which recomputes colors and image from the selected and hover state. uc_MenuButton
 * tracks hover through Enganchar, which hooks click and mouse events on itself and on its
 * children. uc_MenuButtonTexto adds a label and extends Pintar with text colors and a hover image.
 * uc_ConfigTab stands alone and has only a selected state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using welretecUserControls.Models;

namespace welretecUserControls.Models
{
    /// <summary>Pestañas de configuración (frm_configuraciones) y de alta de cliente (frm_cliente_new, que la escribe en mayúsculas).</summary>
    public enum TipoConfigTab
    {
        Informacion,
        Facturacion,
        Impresiones,
        Periféricos,
        Sincronización,
        Tematica,
        TipoNota,
        DATOS,
        /// <summary>
        /// FACTURACION shares value 1 with Facturacion, so the two names compare equal and cannot
        /// be separate cases in one switch.
        /// </summary>
        FACTURACION = Facturacion
    }
}

namespace welretecUserControls.SyncProcess
{
    // Importado por 004 (appwinform/point-posv2/Form1.cs) sin usar ningún tipo suyo.
}

namespace welretecUserControls
{
    /// <summary>
    /// Botón de menú con imagen (su Texto se ve como ayuda): se pinta con BackColorDefault, BackColorOver con el ratón encima
    /// y BackColorSelected (si tiene) cuando está seleccionado, mostrando ImagenSelected si la hay. Un clic avisa con onClick.
    /// </summary>
    public class uc_MenuButton : UserControl
    {
        protected readonly PictureBox pb_imagen = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly ToolTip ayuda = new ToolTip();
        private Color backColorDefault, backColorOver, backColorSelected;
        private Image imagen, imagenSelected;
        private bool selected;
        /// <summary>
        /// This is true while the pointer is over the button or any hooked child; subclasses read
        /// it in Pintar.
        /// </summary>
        protected bool encima;
        private string texto;

        public uc_MenuButton()
        {
            Controls.Add(pb_imagen);
            Enganchar(this);
            Enganchar(pb_imagen);
            Cursor = Cursors.Hand;
            Size = new Size(50, 50);
        }

        public event EventHandler onClick;

        public Color BackColorDefault { get { return backColorDefault; } set { backColorDefault = value; Pintar(); } }
        public Color BackColorOver { get { return backColorOver; } set { backColorOver = value; Pintar(); } }
        public Color BackColorSelected { get { return backColorSelected; } set { backColorSelected = value; Pintar(); } }
        public Image Imagen { get { return imagen; } set { imagen = value; Pintar(); } }
        public Image ImagenSelected { get { return imagenSelected; } set { imagenSelected = value; Pintar(); } }
        public bool Selected { get { return selected; } set { selected = value; Pintar(); } }

        public virtual string Texto
        {
            get { return texto; }
            // The tooltip is set on the picture box because it fills the control and receives the
            // hover.
            set { texto = value; ayuda.SetToolTip(pb_imagen, value); }
        }

        protected void Enganchar(Control c)
        {
            // Every hooked control reports the click with the button as sender, so the host sees a
            // single source.
            c.Click += (s, e) => onClick?.Invoke(this, e);
            c.MouseEnter += (s, e) => { encima = true; Pintar(); };
            // Moving from the button onto one of its children raises MouseLeave on the control
            // being left. Hover is therefore recomputed from the pointer position instead of being
            // cleared.
            c.MouseLeave += (s, e) => { encima = ClientRectangle.Contains(PointToClient(Cursor.Position)); Pintar(); };
        }

        protected virtual void Pintar()
        {
            // The order is selected, then hover, then default, and a level with an empty color
            // falls through to the next. For example, a selected button with no BackColorSelected
            // gets BackColorOver while hovered.
            Color fondo = selected && !backColorSelected.IsEmpty ? backColorSelected
                : encima && !backColorOver.IsEmpty ? backColorOver : backColorDefault;
            // If every candidate color is empty, the current BackColor stays as it is.
            if (!fondo.IsEmpty) BackColor = fondo;
            pb_imagen.Image = selected && imagenSelected != null ? imagenSelected : imagen;
        }
    }

    /// <summary>Botón de menú con imagen arriba y su Texto abajo; la letra y la imagen cambian también con el ratón encima.</summary>
    public class uc_MenuButtonTexto : uc_MenuButton
    {
        private readonly Label lbl_texto = new Label { Dock = DockStyle.Bottom, Height = 36, TextAlign = ContentAlignment.MiddleCenter };
        private Color fontColorDefault, fontColorOver, fontColorSelected;
        private Image imagenOver;

        public uc_MenuButtonTexto()
        {
            Controls.Add(lbl_texto);
            // The label is hooked too, so hovering over or clicking the text behaves like the
            // image area.
            Enganchar(lbl_texto);
        }

        public Color FontColorDefault { get { return fontColorDefault; } set { fontColorDefault = value; Pintar(); } }
        public Color FontColorOver { get { return fontColorOver; } set { fontColorOver = value; Pintar(); } }
        public Color FontColorSelected { get { return fontColorSelected; } set { fontColorSelected = value; Pintar(); } }
        public Image ImagenDefault { get { return Imagen; } set { Imagen = value; } }
        public Image ImagenOver { get { return imagenOver; } set { imagenOver = value; Pintar(); } }

        /// <summary>
        /// Overriding Texto sends the text to the label instead of the tooltip, so this button gets
        /// no tooltip from Texto.
        /// </summary>
        public override string Texto
        {
            get { return lbl_texto.Text; }
            set { lbl_texto.Text = value; }
        }

        protected override void Pintar()
        {
            base.Pintar();
            Color letra = Selected && !fontColorSelected.IsEmpty ? fontColorSelected
                : encima && !fontColorOver.IsEmpty ? fontColorOver : fontColorDefault;
            if (!letra.IsEmpty) lbl_texto.ForeColor = letra;
            // The hover image replaces the image only while the button is not selected; a selected
            // button keeps the image the base chose.
            if (encima && !Selected && imagenOver != null) pb_imagen.Image = imagenOver;
        }
    }

    /// <summary>
    /// Pestaña de configuración: imagen y Texto; seleccionada se pinta con SelectedBackColor, letra blanca, ImagenSelected
    /// y una línea inferior SelectedUnderLine. Un clic avisa con controlClick; quien la usa decide qué panel mostrar (TipoTab).
    /// </summary>
    public class uc_ConfigTab : UserControl
    {
        private readonly Panel pnl_fondo = new Panel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
        private readonly PictureBox pb_imagen = new PictureBox { Dock = DockStyle.Left, Width = 60, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly Label lbl_texto = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Segoe UI", 12F) };
        private readonly Panel pnl_linea = new Panel { Dock = DockStyle.Bottom, Height = 4, Visible = false };
        private Image imagen, imagenSelected;
        private bool selected;

        public uc_ConfigTab()
        {
            pnl_fondo.Controls.Add(lbl_texto);
            pnl_fondo.Controls.Add(pb_imagen);
            Controls.Add(pnl_fondo);
            Controls.Add(pnl_linea);
            // The underline panel is not hooked, so a click on that strip raises no controlClick
            // while it is visible.
            foreach (Control c in new Control[] { this, pnl_fondo, pb_imagen, lbl_texto })
                c.Click += (s, e) => controlClick?.Invoke(this, e);
            Cursor = Cursors.Hand;
            Size = new Size(232, 70);
            // Painting once here gives a new tab the unselected look before any property is set.
            Pintar();
        }

        public event EventHandler controlClick;

        public Image Imagen { get { return imagen; } set { imagen = value; Pintar(); } }
        public Image ImagenSelected { get { return imagenSelected; } set { imagenSelected = value; Pintar(); } }
        /// <summary>
        /// This is a plain auto-property, so a new color shows only at the next Pintar, which runs
        /// when Selected or an image is set.
        /// </summary>
        public Color SelectedBackColor { get; set; } = Color.FromArgb(64, 64, 64);
        public Color SelectedUnderLine { get { return pnl_linea.BackColor; } set { pnl_linea.BackColor = value; } }
        /// <summary>
        /// TargetPanel and TipoTab are only stored; this control never reads them.
        /// </summary>
        public string TargetPanel { get; set; }
        public string Texto { get { return lbl_texto.Text; } set { lbl_texto.Text = value; } }
        public TipoConfigTab TipoTab { get; set; }
        public bool Selected { get { return selected; } set { selected = value; Pintar(); } }

        private void Pintar()
        {
            pnl_fondo.BackColor = selected ? SelectedBackColor : Color.Transparent;
            lbl_texto.ForeColor = selected ? Color.White : Color.FromArgb(64, 64, 64);
            pb_imagen.Image = selected && imagenSelected != null ? imagenSelected : imagen;
            pnl_linea.Visible = selected;
        }
    }
}
