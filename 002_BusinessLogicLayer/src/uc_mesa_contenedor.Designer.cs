using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace welretecUserControls
{
    public partial class uc_mesa_contenedor : UserControl
    {
        private Point MouseDownLocation;
        private class Mesa
        {
            public long? PK_Nota { get; set; }
            public long PK_Mesa { get; set; }
            public string Cliente { get; set; }
            public string Mesero { get; set; }
            public long FK_TipoMesa { get; set; }
            public byte[] Imagen { get; set; }
            public byte[] Imagen_Ocupado { get; set; }
            public byte[] Imagen_Moviendo { get; set; }
            public string Tag { get; set; }
            public int X { get; set; }
            public int Y { get; set; }
            public bool Ocupado { get; set; }
        }

        public string Mesas
        {
            set
            {
                Controls.Clear();
                ListaMesas = JsonConvert.DeserializeObject<List<Mesa>>(value);
                ListaMesas.ForEach(m =>
                {
                    Add_mesa(JsonConvert.SerializeObject(m));
                });
            }
        }

        List<Mesa> ListaMesas = new List<Mesa>();
        public void Add_mesa(string jsonMesa, bool toSelect = false)
        {
            Mesa mesa = JsonConvert.DeserializeObject<Mesa>(jsonMesa);
            uc_mesa c = new uc_mesa()
            {
                Imagen = mesa.Imagen,
                Imagen_Moviendo = mesa.Imagen_Moviendo,
                Imagen_Ocupada = mesa.Imagen_Ocupado,
                Cliente = mesa.Cliente,
                PK_Mesa = mesa.PK_Mesa,
                PK_Nota = mesa.PK_Nota,
                Mesero = mesa.Mesero,
                _Tag = mesa.Tag,
                Ocupado = mesa.Ocupado,
                Location = new Point(mesa.X, mesa.Y),
            };
            if (toSelect)
            {
                c.PreseleccionaMesa += Mesa_Preseleccionar;
                c.SeleccionaMesa += Mesa_Seleccionar;
                c.AllowDelete = false;
            }
            if (!mesa.Ocupado && !toSelect)
            {
                c.Mesa_MouseDown += Mesa_MouseDown;
                c.Mesa_MouseMove += Mesa_MouseMove;
                c.Mesa_MouseUp += Mesa_MouseUp;
                c.DeleteMesa += Mesa_Delete;
            }

            Controls.Add(c);
        }

        public void Remove_mesas()
        {
            Controls.Clear();
        }

        public uc_mesa_contenedor()
        {
            InitializeComponent();
        }

        private void Mesa_Seleccionar(object sender, EventArgs e)
        {
            uc_mesa mesa = (uc_mesa)sender;
            PK_Mesa_Update = mesa.PK_Mesa;
            if (Mesa_seleccionando != null)
                Mesa_seleccionando(this, e);
        }

        public event EventHandler Mesa_Preseleccionando;
        private void Mesa_Preseleccionar(object sender, EventArgs e)
        {
            uc_mesa mesa = (uc_mesa)sender;
            PK_Mesa_Update = mesa.PK_Mesa;
            if (Mesa_Preseleccionando != null)
                Mesa_Preseleccionando(this, e);
        }

        private void Mesa_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                uc_mesa mesa = (uc_mesa)sender;
                mesa.Moviendo = true;
                this.MouseDownLocation = e.Location;
            }
        }

        private void Mesa_MouseMove(object sender, MouseEventArgs e)
        {
            uc_mesa mesa = (uc_mesa)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Size visible = new Size(786, 449);
                int left = e.X + mesa.Left - MouseDownLocation.X;
                left = (left < 0) ? 0 : left;
                left = (left > visible.Width) ? visible.Width : left;

                int top = e.Y + mesa.Top - MouseDownLocation.Y;
                top = (top < 0) ? 0 : top;
                top = (top > visible.Height) ? visible.Height : top;
                mesa.Left = left;
                mesa.Top = top;
            }
        }

        private void Mesa_Delete(object sender, EventArgs e)
        {
            uc_mesa mesa = (uc_mesa)sender;
            PK_Mesa_Update = mesa.PK_Mesa;
            Controls.Remove(mesa);
            if (Mesa_eliminar != null)
                Mesa_eliminar(this, e);
        }

        public event EventHandler Mesa_seleccionando;
        public event EventHandler Mesa_eliminar;
        public Point NuevoPoint;
        public long PK_Mesa_Update;

        public event MouseEventHandler Mesa_UP;
        private void Mesa_MouseUp(object sender, MouseEventArgs e)
        {
            uc_mesa mesa = (uc_mesa)sender;
            mesa.Moviendo = false;
            NuevoPoint = mesa.Location;
            PK_Mesa_Update = mesa.PK_Mesa;
            if (Mesa_UP != null)
                Mesa_UP(this, e);
        }
    }
}
