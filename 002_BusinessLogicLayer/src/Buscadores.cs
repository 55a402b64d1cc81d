/*
 * Two search bars, each built from a docked text box and a button, which turn a button press or
 * Enter into an event for the host. The product bar always raises ButtonClick. The client bar uses
 * its selectedClient flag to choose between a search request and a change request, and locks the
 * text while a client is chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace welretecUserControls
{
    /// <summary>Buscador de producto: lo escrito y un botón; el botón o Enter avisan con ButtonClick.</summary>
    public class uc_buscar_producto_standar : UserControl
    {
        private readonly System.Windows.Forms.TextBox txt_producto = new System.Windows.Forms.TextBox
        {
            Dock = DockStyle.Fill,
            Font = new Font("Microsoft Sans Serif", 14F)
        };
        private readonly Button btn_buscar = new Button
        {
            Dock = DockStyle.Right,
            Width = 45,
            FlatStyle = FlatStyle.Flat,
            BackColor = color.Default.Primary,
            BackgroundImage = Properties.Resources.ic_search_white_48dp_1x,
            BackgroundImageLayout = ImageLayout.Zoom
        };

        public uc_buscar_producto_standar()
        {
            btn_buscar.Click += (s, e) => ButtonClick?.Invoke(this, e);
            // Enter is marked handled so the box does not process the keystroke. The event args
            // passed on are the KeyPressEventArgs, not a button's.
            txt_producto.KeyPress += (s, e) => { if (e.KeyChar == (char)Keys.Enter) { e.Handled = true; ButtonClick?.Invoke(this, e); } };
            // The Fill-docked box is added before the Right-docked button, so it is docked last
            // and takes the width the button leaves.
            Controls.Add(txt_producto);
            Controls.Add(btn_buscar);
            Size = new Size(693, 35);
        }

        public event EventHandler ButtonClick;

        public string Texto { get { return txt_producto.Text; } set { txt_producto.Text = value; } }

        /// <summary>
        /// This method is declared with new, so it redirects focus to the text box only when called
        /// through this type. A call through a Control reference runs the base Focus.
        /// </summary>
        public new bool Focus() { return txt_producto.Focus(); }
    }

    /// <summary>
    /// Cliente de la nota: sin cliente, el botón (o Enter) pide buscarlo (ClienteBuscar); con cliente elegido
    /// (SelectedClient) el nombre queda fijo y el botón pide cambiarlo (cambiarCliente).
    /// </summary>
    public class uc_buscar_cliente : UserControl
    {
        private readonly System.Windows.Forms.TextBox txt_cliente = new System.Windows.Forms.TextBox
        {
            Dock = DockStyle.Fill,
            Font = new Font("Microsoft Sans Serif", 14F)
        };
        private readonly Button btn_cliente = new Button
        {
            Dock = DockStyle.Right,
            Width = 90,
            FlatStyle = FlatStyle.Flat,
            BackColor = color.Default.Primary,
            ForeColor = Color.White,
            Text = "Buscar"
        };
        private bool selectedClient;

        public uc_buscar_cliente()
        {
            btn_cliente.Click += (s, e) => { if (selectedClient) cambiarCliente?.Invoke(this, e); else ClienteBuscar?.Invoke(this, e); };
            // While a client is selected, Enter does nothing and is not marked handled; only the
            // button can request a change.
            txt_cliente.KeyPress += (s, e) => { if (e.KeyChar == (char)Keys.Enter && !selectedClient) { e.Handled = true; ClienteBuscar?.Invoke(this, e); } };
            Controls.Add(txt_cliente);
            Controls.Add(btn_cliente);
            Size = new Size(687, 39);
        }

        public event EventHandler ClienteBuscar;
        public event EventHandler cambiarCliente;

        /// <summary>
        /// This is plain storage for the host; nothing in this control sets it or reads it.
        /// </summary>
        public long FK_Cliente { get; set; }
        public string Texto { get { return txt_cliente.Text; } set { txt_cliente.Text = value; } }

        public bool SelectedClient
        {
            get { return selectedClient; }
            set
            {
                selectedClient = value;
                txt_cliente.ReadOnly = value;
                btn_cliente.Text = value ? "Cambiar" : "Buscar";
            }
        }
    }
}
