/*
 * Shows one restaurant table as a picture with a text label beneath it, and swaps the picture
 * among a base, a moving and an occupied image according to its state. Image bytes are decoded and
 * stored first, and the Moviendo and Ocupado setters then choose which stored image the picture
 * box displays. Clicks, double clicks, mouse moves, mouse up and down, and the delete menu item
 * are re-raised as this control's own events, with the control itself as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace welretecUserControls
{
    public partial class uc_mesa : UserControl
    {
        public uc_mesa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backs Ocupado and is read by desPreseleccionar, so the occupied image can be restored
        /// after a click has replaced it.
        /// </summary>
        private bool _Ocupado = false;

        public bool AllowDelete
        {
            get { return btn_mn.Enabled; }
            set { btn_mn.Enabled = value; }
        }
        
        public byte[] Imagen
        {
            set
            {
                // A null value throws from the MemoryStream constructor. The stream is left open
                // because GDI+ may read from it for as long as the Image lives.
                Imagen_base = Image.FromStream(new MemoryStream(value));
                pb_imagen.Image = Imagen_base;
            }
        }

        public byte[] Imagen_Moviendo
        {
            set
            {
                Imagen_moviendo = Image.FromStream(new MemoryStream(value));
                
            }
        }

        public byte[] Imagen_Ocupada
        {
            set
            {
                // Must be assigned before Ocupado is set to true. Otherwise the Ocupado setter
                // puts a null image in the picture box.
                Imagen_ocupada = Image.FromStream(new MemoryStream(value));
            }
        }

        public Image Imagen_base { get; set; }
        public Image Imagen_moviendo { get; set; }
        public Image Imagen_ocupada { get; set; }
        public long PK_Mesa { get; set; }
        public long? PK_Nota { get; set; }

        /// <summary>
        /// Only changes the displayed image and leaves _Ocupado alone, so turning it off always
        /// shows the base image, even for an occupied table.
        /// </summary>
        public bool Moviendo
        {
            set
            {
                if (value)
                {
                    pb_imagen.Image = Imagen_moviendo;
                }
                else
                {
                    pb_imagen.Image = Imagen_base;
                }
            }
        }

        public bool Ocupado
        {
            get
            {
                return _Ocupado;
            }
            set
            {
                if (value == true)
                    pb_imagen.Image = Imagen_ocupada;
                else
                    pb_imagen.Image = Imagen_base;
               _Ocupado = value;
            }
        }

        public String _Tag
        {
            get
            {
                return lbl_tag.Text;
            }
            set
            {
                lbl_tag.Text = value;
            }
        }

        public string Mesero { get; set; }
        public string Cliente { get; set; }

        public event EventHandler PreseleccionaMesa;
        /// <summary>
        /// Undoes the moving image that a click shows, returning to the occupied or base image
        /// according to _Ocupado.
        /// </summary>
        public void desPreseleccionar()
        {
            if (_Ocupado)
                pb_imagen.Image = Imagen_ocupada;
            else
                pb_imagen.Image = Imagen_base;
        }

        private void pb_imagen_Click(object sender, EventArgs e)
        {
            // Shows "DESCONOCIDO" when Cliente is null or empty, while Mesero is printed as it is.
            if (Ocupado)
                Tooltip.Show("Cliente:" + ((!String.IsNullOrEmpty(Cliente)) ? Cliente : "DESCONOCIDO") + Environment.NewLine + "Mesero:" + Mesero, pb_imagen);
            // Runs whether or not the table is occupied, so the highlight stays until
            // desPreseleccionar or a state setter replaces it.
            pb_imagen.Image = Imagen_moviendo;
                if (PreseleccionaMesa != null)
                    PreseleccionaMesa(this, e);
        }

        private void uc_mesa_Load(object sender, EventArgs e)
        {

        }

        public event MouseEventHandler Mesa_MouseMove;
        private void uc_mesa_MouseMove(object sender, MouseEventArgs e)
        {
            if (Mesa_MouseMove != null)
                Mesa_MouseMove(this, e);
        }

        public event MouseEventHandler Mesa_MouseDown;
        public event MouseEventHandler Mesa_MouseUp;
        private void uc_mesa_MouseDown(object sender, MouseEventArgs e)
        {
            if (Mesa_MouseDown != null)
                Mesa_MouseDown(this, e);
        }

        /// <summary>
        /// Passes this rather than the picture box as sender, because subscribers cast the sender
        /// to uc_mesa. The picture box fills the area above the label, so most clicks land on it
        /// and not on the control itself.
        /// </summary>
        private void pb_imagen_MouseDown(object sender, MouseEventArgs e)
        {
            if (Mesa_MouseDown != null)
                Mesa_MouseDown(this, e);
        }

        private void pb_imagen_MouseMove(object sender, MouseEventArgs e)
        {
            if (Mesa_MouseMove != null)
                Mesa_MouseMove(this, e);
        }

        private void pb_imagen_MouseUp(object sender, MouseEventArgs e)
        {
            if (Mesa_MouseUp != null)
                Mesa_MouseUp(this, e);
        }

        public event EventHandler DeleteMesa;
        private void eliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btn_mn.Enabled = true;
            if (DeleteMesa != null)
                DeleteMesa(this, e);
        }

        public event EventHandler SeleccionaMesa;
        private void pb_imagen_DoubleClick(object sender, EventArgs e)
        {
            if (SeleccionaMesa != null)
                SeleccionaMesa(this, e);
        }

        private void uc_mesa_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pb_imagen_MouseHover(object sender, EventArgs e)
        {
            
            if(Ocupado)
                Tooltip.Show("Cliente: " + ((!String.IsNullOrEmpty(Cliente)) ? Cliente : "DESCONOCIDO") + Environment.NewLine + "Mesero: " + Mesero, pb_imagen);
        }
    }
}
