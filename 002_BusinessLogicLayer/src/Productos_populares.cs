/*
 * Fills the control with a vertical stack of product buttons from a DataTable, one per row, as
 * long as they fit in the control's height. Each button keeps the product key in its Name and the
 * product name in its Text. A click copies both into FK_Producto and Producto_Name before raising
 * ButtonClick, so subscribers read the chosen product from those properties. The focused button
 * shows bold text, and modoSeleccion gathers the buttons and focuses the first for keyboard
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace welretecUserControls
{
	public partial class Productos_populares : UserControl
	{
		private int anchoButton;

		private int altoButton;

		/// <summary>
		/// Raised only after FK_Producto and Producto_Name hold the clicked button's values.
		/// </summary>
		public event EventHandler ButtonClick;

		private long fK_Producto;

		private string productoName;

		private List<Button> botones = new List<Button>();

		public Productos_populares()
		{
			InitializeComponent();
		}

		public void modoSeleccion()
		{
			botones = new List<Button>();
			// Only direct child controls whose exact type is Button are collected; focusing the
			// first one fires getFocus, which makes it bold.
			foreach (Control control in this.Controls)
			{
				if (control.GetType() == typeof(Button))
					botones.Add((Button)control);
			}
			if (botones.Count > 0)
				botones[0].Focus();
		}

		public void Poblar(DataTable Productos)
		{
			int ubicacion = 0;
			int ancho = this.Width;
			int alto = 70;

			// Integer division of the height by the 70-pixel button height gives how many buttons
			// fit, e.g. 109 / 70 = 1; the next line caps this at the row count.
			int count = int.Parse(Math.Truncate((double)(this.Height / alto)).ToString());
			count = count < Productos.Rows.Count ? count : Productos.Rows.Count;

			for (int i = 0; i < count; i++)
			{
				DataRow rowProducto = Productos.Rows[i];
				var boton = new Button();
				boton.Size = new System.Drawing.Size(ancho, alto);
				boton.Location = new System.Drawing.Point(0, ubicacion);
				boton.BackColor = color.Default.Primary;
				boton.ForeColor = System.Drawing.Color.White;
				// button_Click parses this back with long.Parse, so FK_PRODUCTO must hold an
				// integer value.
				boton.Name = rowProducto["FK_PRODUCTO"].ToString();
				boton.Text = rowProducto["NOMBRE"].ToString();
				boton.Click += button_Click;
				boton.GotFocus += getFocus;
				boton.LostFocus += lostFocus;
				this.Controls.Add(boton);
				ubicacion += alto;
			}
		}

		private void getFocus(object sender, EventArgs e)
		{
			Button boton = (Button)sender;
			Font oldFont = boton.Font;

			// Keeps the family, size and unit and changes only the style; lostFocus does the same
			// back to Regular.
			Font newFont = new Font(oldFont.FontFamily, oldFont.Size, FontStyle.Bold, oldFont.Unit);
			boton.Font = newFont;

		}

		private void lostFocus(object sender, EventArgs e)
		{
			Button boton = (Button)sender;
			Font oldFont = boton.Font;

			Font newFont = new Font(oldFont.FontFamily, oldFont.Size, FontStyle.Regular, oldFont.Unit);
			boton.Font = newFont;
		}

		private void button_Click(object sender, EventArgs e)
		{
			Producto_Name = ((Button)sender).Text;
			FK_Producto = long.Parse(((Button)sender).Name.ToString());
			ButtonClick?.Invoke(this, e);
		}

		public int

		Ancho_button
		{
			get { return anchoButton; }
			set { anchoButton = value; }
		}

		public int

		Alto_button
		{
			get { return altoButton; }
			set { altoButton = value; }
		}

		public Color BackgroundColor
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		public long FK_Producto
		{
			get => fK_Producto;
			set => fK_Producto=value;
		}

		public string Producto_Name
		{
			get => productoName;
			set => productoName=value;
		}
	}
}
