/*
 * Shows one restaurant order (nota) in three bands: a header with client, employee and table, each
 * with a button; a body panel with one Nota_restaurant_producto row per order detail; and a footer
 * with money totals. Details arrive as JSON through JsonProductos or add_producto, which keep
 * listaProductos and the body rows in step, while totals arrive as JSON through the write-only
 * totales property. Row events are raised again as this control's own events, after the affected
 * detail is stored in PK_Detalle_toDelete or detalle so handlers can read it from here. Header
 * buttons only raise events and change no state themselves.
 */
using Newtonsoft.Json;
using welretecUserControls.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace welretecUserControls
{
    public partial class Nota_restaurant_resumen : UserControl
    {
        public List<long> Promos_Posibles = new List<long>();
        /// <summary>
        /// Mirrors the order details behind the body rows; add_producto adds an item only when its
        /// PK_Detalle is not already listed, though it still builds a row each time.
        /// </summary>
        public List<NotaDetalle> listaProductos=new List<NotaDetalle>();


        /// <summary>
        /// Every control removed from the body is reported through removiendoControles, with this
        /// control as the sender.
        /// </summary>
        public Nota_restaurant_resumen(string lenguaje)
        {
            InitializeComponent();
            CambiarLenguaje cl = new CambiarLenguaje(lenguaje, this);
            resumen_body.ControlRemoved += (s, e) => removiendoControles?.Invoke(this, e);
            CheckForIllegalCrossThreadCalls = false;
        }
        public string Nombre_Cliente
        {
            get { return lbl_cliente.Text; }
            set { lbl_cliente.Text = value; }
        }
        public long PK_Empleado { get; set; }
        public string Nombre_Empleado
        {
            get { return lbl_empleado.Text; }
            set { lbl_empleado.Text = value; }
        }
        /// <summary>
        /// Setting a value shows the remove-client button and hides the edit-client button; setting
        /// null does the opposite.
        /// </summary>
        public long? PK_Cliente
        {
            get
            {
                return _PK_Cliente;
            }

            set
            {
                _PK_Cliente = value;
                btn_removeCliente.Visible = value.HasValue;
                btn_Cliente.Visible = !value.HasValue;
            }
        }
        /// <summary>
        /// Writing this backing property directly skips the button swap done by PK_Cliente.
        /// </summary>
        public long? _PK_Cliente { get; set; }
        public bool HasCliente
        {
            get { return PK_Cliente.HasValue; }
        }
        private bool _HasDomicilio { get; set; }

        /// <summary>
        /// Counts every control in the body, not only product rows.
        /// </summary>
        public bool HasConceptos
        {
            get
            {
                return resumen_body.Controls.Count > 0;
            }
        }
        public bool HasComandas
        {
            get
            {
                return resumen_body.Controls.OfType<Nota_restaurant_producto>().Any(x=>x.isComanda);
            }
        }

        /// <summary>
        /// Swaps the delivery icon between two images; btn_Domicilio_Click reads this flag to
        /// choose setDomicilio or removeDomicilio.
        /// </summary>
        public bool HasDomicilio
        {
            get
            {
                return _HasDomicilio;
            }
            set
            {
                this._HasDomicilio = value;
                btn_Domicilio.Image = value ? Properties.Resources.delivery__2_ : Properties.Resources.delivery__3_;
            }
        }
        /// <summary>
        /// The delivery picture box starts hidden in the designer, so it only shows once this is
        /// set to true.
        /// </summary>
        public bool AllowDomicilio
        {
            get { return btn_Domicilio.Visible; }
            set
            {
                btn_Domicilio.Visible = value;
            }
        }

        public bool contienePagos {
            get; set;
        }

        public long PK_Mesa { get; set; }
        public string Mesa
        {
            get { return lbl_mesa.Text; }
            set { lbl_mesa.Text = value; }
        }

        /// <summary>
        /// Expects a JSON array and uses only its first element; an empty array shows all six
        /// amounts as zero through a new Totales. The "C2" format uses the current culture's
        /// currency with two decimals, so 12.5 shows as $12.50 where the currency symbol is $.
        /// </summary>
        public string totales
        {
            set
            { 
                var totales = JsonConvert.DeserializeObject<List<Totales>>(value);
                var nota_totales = totales.FirstOrDefault() ?? new Totales();
                lbl_pagos_cantidad.Text = nota_totales.Pagos.ToString("C2");
                lbl_descuento_cantidad.Text = nota_totales.Descuento.ToString("C2");
                lbl_pendiente_cantidad.Text = nota_totales.Pendiente.ToString("C2");
                lbl_subtotal_cantidad.Text = nota_totales.Subtotal.ToString("C2");
                lbl_impuestos_cantidad.Text = nota_totales.Impuestos.ToString("C2");
                lbl_total_cantidad.Text = nota_totales.Total.ToString("C2");
            }
        }


        /// <summary>
        /// Holds the six amounts read from the totales JSON; the property names must match the JSON
        /// keys.
        /// </summary>
        class Totales
        {
            public float Pagos { get; set; }
            public float Descuento { get; set; }
            public float Pendiente { get; set; }
            public float Subtotal { get; set; }
            public float Impuestos { get; set; }
            public float Total { get; set; }
        }
        public long PK_Nota {get;set;}

        /// <summary>
        /// The setter clears the body, replaces the list, and rebuilds each row by passing the item
        /// back through add_producto as JSON. Because the list already holds those items,
        /// add_producto does not add them a second time. On any exception the list becomes empty,
        /// while the body keeps whatever rows had been added before the failure.
        /// </summary>
        public string JsonProductos
        {
            get { return JsonConvert.SerializeObject(listaProductos); }
            set
            {
                try
                {
                    resumen_body.Controls.Clear();
                    listaProductos = JsonConvert.DeserializeObject<List<NotaDetalle>>(value);
                    listaProductos.ForEach(p => add_producto(JsonConvert.SerializeObject(p)));
                    removiendoControles?.Invoke(this, EventArgs.Empty);
                }
                catch
                {
                    listaProductos = new List<NotaDetalle>();
                }
            }
        }

        public bool compruebaSeleccionados()
        {
            return resumen_body.Controls.OfType<Nota_restaurant_producto>().Any(x => x.Seleccionado);
        }

        /// <summary>
        /// Returns the FK_Detalle of every selected row, in body order.
        /// </summary>
        public List<long> getDetallesSeleccionado()
        {
            return resumen_body.Controls.OfType<Nota_restaurant_producto>().Where(x => x.Seleccionado).Select(x => x.FK_Detalle).ToList();
        }

        public long Folio { get; set; }
        /// <summary>
        /// A detail with a parent is shown with a "&gt;&gt; " prefix and flagged as a complement.
        /// For an editable complement, the new row and then its parent are sent to the back, which
        /// leaves the parent last in the body's control collection with the complement just before
        /// it.
        /// </summary>
        public void add_producto(string producto)
        {   
            var p = JsonConvert.DeserializeObject<NotaDetalle>(producto);
            if (!listaProductos.Any(x => x.PK_Detalle == p.PK_Detalle))
                listaProductos.Add(p);
            var nuevo_producto = new Nota_restaurant_producto {
                FK_Detalle = p.PK_Detalle,
                FK_Producto=p.PK_Producto,
                Producto = p.FK_Detalle_Padre.HasValue ? ">> "+p.Nombre:p.Nombre,
                Descuento=p.Descuento,
                Cantidad=p.Cantidad,
                Precio_unitario=p.Precio_venta,
                Impuesto_percent=p.Impuesto,
                FK_Detalle_Padre=p.FK_Detalle_Padre,
                isComplemento=p.FK_Detalle_Padre.HasValue,
                Editable=p.Editable,
                Enviado=p.Enviado
            };
            lbl_descuento_lbl.Text = "Descuento:";
            nuevo_producto.DeleteClick += new EventHandler(deleteProducto);
            nuevo_producto.CantidadChange += new EventHandler(CantidadChange);
            nuevo_producto.setComentarios += new EventHandler(ColocaComentarios);
            nuevo_producto.seleccionado += new EventHandler(seleccionaDetalle);
            resumen_body.Controls.Add(nuevo_producto);
            nuevo_producto.BringToFront();
            resumen_body.AutoScroll = true;
            if(p.Editable && p.FK_Detalle_Padre.HasValue)
                 resumen_body.Controls.OfType<Nota_restaurant_producto>().Where(x => x.FK_Detalle == p.FK_Detalle_Padre && p.FK_Detalle_Padre.HasValue).ToList().ForEach(np =>
                 {
                  nuevo_producto.SendToBack();
                  np.SendToBack();
                 });
        }

        public event EventHandler seleccionado;
         void seleccionaDetalle(object sender, EventArgs e)
        {
            seleccionado?.Invoke(this, e);
        }

           public event EventHandler setComentarios;
        public event EventHandler removiendoControles;
        /// <summary>
        /// Stores the row's detail id in PK_Detalle_toDelete, the same field deleteProducto uses,
        /// so handlers of setComentarios read it there.
        /// </summary>
        void ColocaComentarios(object sender, EventArgs e)
        {
            this.PK_Detalle_toDelete = ((Nota_restaurant_producto)sender).FK_Detalle;
            setComentarios?.Invoke(this, e);
        }

        public event EventHandler eliminaProducto;

        /// <summary>
        /// Copies the row's detalle string here before raising cambiaCantidad, so handlers must
        /// read it from this control.
        /// </summary>
        void CantidadChange(object sender, EventArgs e)
        {
            this.detalle = ((Nota_restaurant_producto)sender).detalle;
            cambiaCantidad?.Invoke(this, e);
        }
        public event EventHandler cambiaCantidad;

        public long PK_Detalle_toDelete { get; set; }
        public string detalle { get; set; }

        void deleteProducto(object sender, EventArgs e)
        {
            this.PK_Detalle_toDelete = ((Nota_restaurant_producto)sender).FK_Detalle;
            eliminaProducto?.Invoke(this,e);
        }

        public event EventHandler setcambiarCliente;
        private void btn_Cliente_Click(object sender, EventArgs e)
        {
            setcambiarCliente?.Invoke(this, e);
        }
        public event EventHandler setcambiarAtiende;
        private void btn_atiende_Click(object sender, EventArgs e)
        {
            setcambiarAtiende?.Invoke(this, e);
        }
        public event EventHandler setCambiaMesa;
        private void btn_cambiaMesa_Click(object sender, EventArgs e)
        {
            setCambiaMesa?.Invoke(this, e);
        }

        /// <summary>
        /// Marks every row in the body as sent.
        /// </summary>
        public void setEnviado() {
            resumen_body.Controls.OfType<Nota_restaurant_producto>().ToList().ForEach(x=>x.Enviado=true);
        }

        public event EventHandler setDomicilio;
        public event EventHandler removeDomicilio;
        private void btn_Domicilio_Click(object sender, EventArgs e)
        {
            if (HasDomicilio)
                removeDomicilio?.Invoke(this, e);
            else
                setDomicilio?.Invoke(this, e);
        }
        public event EventHandler setRemoveCliente;
        /// <summary>
        /// Does nothing unless HasDomicilio is true. It removes only the first row for that product
        /// that is not editable and already sent, and listaProductos is left unchanged.
        /// </summary>
        public void RemoveDomicilio(long pkProducto)
        {
            if (HasDomicilio)
            {
                var domicilio = resumen_body.Controls.OfType<Nota_restaurant_producto>().FirstOrDefault(x => x.FK_Producto == pkProducto && !x.Editable && x.Enviado);
                if (domicilio != null)
                    resumen_body.Controls.Remove(domicilio);
            }
        }

        /// <summary>
        /// Raises setRemoveCliente only while a client id is set.
        /// </summary>
        private void btn_removeCliente_Click(object sender, EventArgs e)
        {
            if(HasCliente)
                setRemoveCliente?.Invoke(this,e);
        }
        /// <summary>
        /// Uses the same match as RemoveDomicilio but does not check HasDomicilio.
        /// </summary>
        public bool ExistsDomicilio(long pkProducto)
        {
            var domicilio = resumen_body.Controls.OfType<Nota_restaurant_producto>().FirstOrDefault(x => x.FK_Producto == pkProducto && !x.Editable && x.Enviado);
            return (domicilio != null);
        }
    }
}
