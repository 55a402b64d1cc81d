/*
 * Draws point-of-sale tickets through PrintPageEventArgs handlers: an order slip for a table, and
 * a shift closing report in two layouts. Each handler draws text from the top down and moves a
 * running y coordinate by fixed steps. The handlers share drawing fields of the partial class
 * (brocha, normal, trap, center, dToI) and read state fields that must be set before printing
 * starts (Mesa, Pedido, corte_current, id_jornada, reprint). The closing reports read the shift
 * header, sales, discounts, totals, payments, advances, withdrawals and cash payouts from
 * DB_Querys. They then compute the drawer figure as the opening fund plus efectivo, minus
 * withdrawals and cash payouts.
 */
namespace welretec.Consultas
{
	using welretec;
	using welretec.Properties;
	using welretec.Repository;
	using static welretec.Consultas.Resultados;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Linq;

	public partial class PrintTicket
	{
		/// <summary>
		/// Prints the slip for this.Pedido in one page. It draws the table heading, the attendant,
		/// the print time and a separator, then hands each top-level detail item to
		/// printDetalleComanda, and closes with a second separator. If the detail list is empty the
		/// handler draws nothing and the page comes out blank.
		/// </summary>
		public void comandera_manual_2_print(object sender, PrintPageEventArgs e)
		{
			Resultados.Mesa mesa = this.Mesa;
			// An empty or null Pedido.Empleado is shown as "S/A", so the attendant line always has
			// a value after the label.
			string empleado = PrintTicketLang.lang_atiende + " " + (string.IsNullOrEmpty(this.Pedido.Empleado) ? "S/A" : this.Pedido.Empleado);
			string separador = "-----------------------------------------------------------------------";
			Font regular = new Font("Microsoft Sans Serif", 7f, FontStyle.Regular);
			Font comentarios = new Font("Microsoft Sans Serif", 7f, FontStyle.Italic);
			List<Resultados.DetallePedido> detalle = this.Pedido.Detalle;
			if (detalle.Count != 0)
			{
				float x = 0f;
				float y = 0f;
				// Only the table heading is shifted 125 units to the right. x is reset to 0 for
				// every line after it.
				x = x + 125f;
				string mesaTexto = string.Concat(PrintTicketLang.lang_mesa_2, (mesa != null ? string.Concat(" ", mesa.Tag) : " S/A"));
				// The box height grows by 17 for every 20 characters, using integer division. A
				// 25-character heading gives (25/20+1)*17 = 34.
				RectangleF rect = new RectangleF(x, y, 250f, (float)((mesaTexto.Length / 20 + 1) * 17));
				e.Graphics.DrawString(mesaTexto, new Font("Microsoft Sans Serif", 12f, FontStyle.Bold), this.brocha, rect, this.trap);
				x = 0f;
				// The y advance uses 20 per block instead of 17, which leaves a gap under the
				// 12-point bold heading. The same 25-character heading moves y by 40, then by 3
				// more.
				y = y + (float)((mesaTexto.Length / 20 + 1) * 20);
				y = y + 3f;
				rect = new RectangleF(x, y, 250f, (float)((empleado.Length / 20 + 1) * 16));
				e.Graphics.DrawString(empleado, this.normal, this.brocha, rect, this.trap);
				y = y + 14f;
				// The time shown is the moment of printing, not a time stored on the order. The
				// "dd/MMM/yyyy hh:mm tt" format gives a 12-hour clock with an AM/PM designator and
				// a month abbreviation from the current culture.
				string fecha = string.Concat(PrintTicketLang.lang_fecha, " ", DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt"));
				RectangleF rectFecha = new RectangleF(x, y, 250f, (float)((fecha.Length / 20 + 1) * 16));
				e.Graphics.DrawString(fecha, this.normal, this.brocha, rectFecha, this.trap);
				y = y + 10f;
				rect = new RectangleF(0f, y, 250f, 8f);
				e.Graphics.DrawString(separador, this.normal, this.brocha, rect, this.center);
				y = y + 17f;
				// Only items with no FK_Detalle_Padre are walked here, but the whole detail list
				// is passed with each one. y goes by ref, so the height each call adds carries
				// over and the closing separator lands below the last item.
				detalle.Where(item => !item.FK_Detalle_Padre.HasValue).ToList().ForEach(item => this.printDetalleComanda(e.Graphics, regular, comentarios, detalle, item, x, ref y));
				RectangleF rectSeparador = new RectangleF(0f, y, 250f, 8f);
				e.Graphics.DrawString(separador, this.normal, this.brocha, rectSeparador, this.center);
			}
		}

		/// <summary>
		/// Prints the shift closing report on a 250-unit-wide ticket. The sections come in this
		/// order: header, reprint mark, sales by family, sales by category, subtotal, discounts,
		/// total sales, payments, advances, and the cash reconciliation. Labels sit at x = 0 and
		/// amounts sit in a 90-wide box at x = 160 on the same line.
		/// </summary>
		public void corte_2_print(object sender, PrintPageEventArgs e)
		{
			DB_Querys dBQuery = new DB_Querys();
			// When corte_current is true, id_jornada is replaced with the open shift from the
			// database. Otherwise the value already in id_jornada is printed, which allows reports
			// for other shifts.
			if (this.corte_current)
			{
				this.id_jornada = dBQuery.getOpenJornada();
			}
			// An id_jornada of 0 skips all drawing, and the page comes out blank.
			if (this.id_jornada != 0)
			{
				Graphics graphics = e.Graphics;
				float x = 0f;
				float y = 0f;
				RectangleF rect = new RectangleF(x, y, 250f, 30f);
				string nombreSucursal = welretec.Repository.Settings.NombreSucursal;
				graphics.DrawString(nombreSucursal, new Font("Microsoft Sans Serif", 12f, FontStyle.Bold), this.brocha, rect);
				y = y + 25f;
				// The heading is lang_corte_turno when corte_current is false and lang_corte_caja
				// when it is true.
				if (!this.corte_current)
				{
					graphics.DrawString(PrintTicketLang.lang_corte_turno, new Font("Microsoft Sans Serif", 12f, FontStyle.Bold), this.brocha, x, y);
				}
				else
				{
					graphics.DrawString(PrintTicketLang.lang_corte_caja, new Font("Microsoft Sans Serif", 12f, FontStyle.Bold), this.brocha, x, y);
				}
				y = y + 20f;
				JornadaDetail jornadaDetail = dBQuery.getJornadaDetail(this.id_jornada);
				// The header block is drawn only when shift details are found. y still advances by
				// 20 afterwards, so the later sections move up when it is missing.
				if (jornadaDetail != null)
				{
					graphics.DrawString(string.Concat(PrintTicketLang.lang_corte_no, " ", jornadaDetail.n_jornada_dia), this.normal, this.brocha, x, y);
					y = y + 16f;
					graphics.DrawString(string.Concat(PrintTicketLang.lang_folio, " ", jornadaDetail.PK_Jornada), this.normal, this.brocha, x, y);
					y = y + 16f;
					// The cashier label sits in a 50-wide box, and the name sits in a 200-wide box
					// next to it, so a long name can wrap inside its box. The 32-unit advance
					// leaves room for two lines.
					rect = new RectangleF(x, y, 50f, 30f);
					graphics.DrawString(string.Concat(PrintTicketLang.lang_cajero, " "), this.normal, this.brocha, rect);
					rect = new RectangleF(50f, y, 200f, 30f);
					graphics.DrawString(jornadaDetail.Empleado, this.normal, this.brocha, rect);
					y = y + 32f;
					graphics.DrawString(string.Concat(PrintTicketLang.lang_inicio, " ", jornadaDetail.fecha_hora_inicio), this.normal, this.brocha, x, y);
					y = y + 16f;
					graphics.DrawString(string.Concat(PrintTicketLang.lang_cierre, " ", jornadaDetail.fecha_hora_cierre), this.normal, this.brocha, x, y);
					y = y + 16f;
					graphics.DrawString(PrintTicketLang.lang_fondo_caja + " " + jornadaDetail.fondo_caja.ToString("c"), this.normal, this.brocha, x, y);
				}
				y = y + 20f;
				if (this.reprint)
				{
					rect = new RectangleF(x, y, 250f, 30f);
					graphics.DrawString(string.Concat("--- ", PrintTicketLang.lang_reimpresion, " ---"), new Font("Microsoft Sans Serif", 10f, FontStyle.Regular), this.brocha, rect, this.center);
					y = y + 16f;
				}
				// efectivo collects only payments and advances whose FK_TIPO_PAGO equals 1. It
				// feeds the final drawer figure.
				double efectivo = 0;
				graphics.DrawString(PrintTicketLang.lang_venta_familia, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				y = y + 17f;
				List<VentasXFamilia> ventasXFamiliaJornada = dBQuery.getVentasXFamiliaJornada(this.id_jornada);
				// subtotal adds up only the family sales, each widened from float to double.
				// Category sales are drawn but never added to it.
				double subtotal = 0;
				if (ventasXFamiliaJornada.Count > 0)
				{
					for (int i = 0; i < ventasXFamiliaJornada.Count; i++)
					{
						float venta = ventasXFamiliaJornada[i].Venta;
						subtotal += (double)venta;
						graphics.DrawString(ventasXFamiliaJornada[i].Familia, this.normal, this.brocha, x, y);
						y = y + 16f;
						// The quantity goes on its own line below the family name, after a tab.
						// The amount shares that second line.
						graphics.DrawString(string.Concat("\t", ventasXFamiliaJornada[i].Cantidad), this.normal, this.brocha, x, y);
						// The 90-wide box starting at 160 ends at 250, the ticket width. The
						// currency text is drawn with this.dToI.
						RectangleF rectVenta = new RectangleF(160f, y, 90f, 30f);
						graphics.DrawString(venta.ToString("c"), this.normal, this.brocha, rectVenta, this.dToI);
						y = y + 16f;
					}
				}
				y = y + 30f;
				// This heading is a fixed literal, not a PrintTicketLang string, so it does not
				// change with the language resources.
				graphics.DrawString("VENTA POR CATEGOR\u00CDA", new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				y = y + 17f;
				List<VentasXCategoria> ventasXCategoriaJornada = dBQuery.getVentasXCategoriaJornada(this.id_jornada);
				if (ventasXCategoriaJornada.Count > 0)
				{
					for (int j = 0; j < ventasXCategoriaJornada.Count; j++)
					{
						float ventaCategoria = ventasXCategoriaJornada[j].Venta;
						graphics.DrawString(ventasXCategoriaJornada[j].Categoria, this.normal, this.brocha, x, y);
						y = y + 16f;
						graphics.DrawString(string.Concat("\t", ventasXCategoriaJornada[j].Cantidad), this.normal, this.brocha, x, y);
						RectangleF rectCategoria = new RectangleF(160f, y, 90f, 30f);
						graphics.DrawString(ventaCategoria.ToString("c"), this.normal, this.brocha, rectCategoria, this.dToI);
						y = y + 16f;
					}
				}
				y = y + 17f;
				graphics.DrawString(PrintTicketLang.lang_subtotal, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				RectangleF rectSubtotal = new RectangleF(160f, y, 90f, 30f);
				graphics.DrawString(subtotal.ToString("c"), this.normal, this.brocha, rectSubtotal, this.dToI);
				y = y + 30f;
				graphics.DrawString(PrintTicketLang.lang_descuentos, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				y = y + 17f;
				double descuentos;
				// Any failure reading the first row falls back to 0. That includes no rows, a
				// missing column, or a value that does not unbox as double, such as DBNull or a
				// decimal.
				try
				{
					descuentos = (double)dBQuery.getDescuentosJornada(this.id_jornada).Rows[0]["Descuento"];
				}
				catch (Exception)
				{
					descuentos = 0;
				}
				// Discounts are only shown. They are not subtracted from subtotal or from the
				// drawer figure.
				graphics.DrawString(PrintTicketLang.lang_descuentos, this.normal, this.brocha, x, y);
				RectangleF rectDescuentos = new RectangleF(160f, y, 90f, 30f);
				graphics.DrawString(descuentos.ToString("c"), this.normal, this.brocha, rectDescuentos, this.dToI);
				y = y + 16f;
				y = y + 30f;
				graphics.DrawString(PrintTicketLang.lang_ventas_totales, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				y = y + 17f;
				// Each Tipo_nota row prints its label and amount on one line. These totals do not
				// feed any running figure.
				List<VentasTotales> ventasTotalesJornada = dBQuery.getVentasTotalesJornada(this.id_jornada);
				if (ventasTotalesJornada.Count > 0)
				{
					for (int k = 0; k < ventasTotalesJornada.Count; k++)
					{
						double ventaTotal = ventasTotalesJornada[k].Venta;
						graphics.DrawString(ventasTotalesJornada[k].Tipo_nota, this.normal, this.brocha, x, y);
						graphics.DrawString(ventaTotal.ToString("c"), this.normal, this.brocha, new RectangleF(160f, y, 90f, 30f), this.dToI);
						y = y + 16f;
					}
				}
				y = y + 30f;
				graphics.DrawString(PrintTicketLang.lang_pagos, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				y = y + 17f;
				List<Pagos> pagosJornada = dBQuery.getPagosJornada(this.id_jornada);
				if (pagosJornada.Count > 0)
				{
					for (int l = 0; l < pagosJornada.Count; l++)
					{
						float importe = pagosJornada[l].Importe;
						graphics.DrawString(pagosJornada[l].Tipo_pago, this.normal, this.brocha, x, y);
						graphics.DrawString(importe.ToString("c"), this.normal, this.brocha, new RectangleF(160f, y, 90f, 30f), this.dToI);
						y = y + 16f;
						// Only rows with FK_TIPO_PAGO equal to 1 add to efectivo. All rows are
						// listed either way.
						if (pagosJornada[l].FK_TIPO_PAGO == 1)
						{
							efectivo = efectivo + (double)importe;
						}
					}
				}
				y = y + 30f;
				// The whole advances section, heading included, plus its extra 30-unit gap, is
				// left out when there are no advances.
				List<Pagos> anticiposJornada = dBQuery.getAnticiposJornada(this.id_jornada);
				if (anticiposJornada.Count > 0)
				{
					graphics.DrawString(PrintTicketLang.lang_anticipos, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
					y = y + 17f;
					for (int m = 0; m < anticiposJornada.Count; m++)
					{
						float importeAnticipo = anticiposJornada[m].Importe;
						graphics.DrawString(anticiposJornada[m].Tipo_pago, this.normal, this.brocha, x, y);
						graphics.DrawString(importeAnticipo.ToString("c"), this.normal, this.brocha, new RectangleF(160f, y, 90f, 30f), this.dToI);
						y = y + 16f;
						if (anticiposJornada[m].FK_TIPO_PAGO == 1)
						{
							efectivo = efectivo + (double)importeAnticipo;
						}
					}
					y = y + 30f;
				}
				y = y + 25f;
				// efectivoTotal stays 0 when shift details are missing. In that case neither the
				// fund nor efectivo reaches the final figure, and the result is just minus
				// withdrawals minus payouts.
				double efectivoTotal = 0;
				if (jornadaDetail != null)
				{
					graphics.DrawString("+ " + PrintTicketLang.lang_fondo_inicial + " ", this.normal, this.brocha, x, y);
					RectangleF rectFondo = new RectangleF(160f, y, 90f, 30f);
					graphics.DrawString(jornadaDetail.fondo_caja.ToString("c"), this.normal, this.brocha, rectFondo, this.dToI);
					y = y + 16f;
					efectivoTotal = efectivo + jornadaDetail.fondo_caja;
				}
				graphics.DrawString("+ " + PrintTicketLang.lang_efectivo_generado, this.normal, this.brocha, x, y);
				RectangleF rectEfectivo = new RectangleF(160f, y, 90f, 30f);
				graphics.DrawString(efectivo.ToString("c"), this.normal, this.brocha, rectEfectivo, this.dToI);
				y = y + 16f;
				double retiros = 0;
				double pagosEfectivo = 0;
				// Each withdrawal is labelled with its HH:mm time, and its amount is added to
				// retiros.
				List<RETRetiroTicket> retirosTicket = dBQuery.getRetirosTicket(this.id_jornada);
				for (int n = 0; n < retirosTicket.Count; n++)
				{
					graphics.DrawString(string.Concat(new string[] { "- ", PrintTicketLang.lang_retiro, " (", retirosTicket[n].Fecha_hora.ToString("HH:mm"), ")" }), this.normal, this.brocha, x, y);
					graphics.DrawString(retirosTicket[n].Importe.ToString("c"), this.normal, this.brocha, new RectangleF(160f, y, 90f, 30f), this.dToI);
					retiros = retiros + retirosTicket[n].Importe;
					y = y + 17f;
				}
				// Each cash payout is labelled with its Referencia, and its amount is added to
				// pagosEfectivo.
				List<RETPagosEfectivoTicket> pagosEfectivoTicket = dBQuery.getPagosEfectivoTicket(this.id_jornada);
				for (int o = 0; o < pagosEfectivoTicket.Count; o++)
				{
					graphics.DrawString(string.Concat(new string[] { "- ", PrintTicketLang.lang_pago, " (", pagosEfectivoTicket[o].Referencia, ")" }), this.normal, this.brocha, x, y);
					graphics.DrawString(pagosEfectivoTicket[o].Importe.ToString("c"), this.normal, this.brocha, new RectangleF(160f, y, 90f, 30f), this.dToI);
					pagosEfectivo = pagosEfectivo + pagosEfectivoTicket[o].Importe;
					y = y + 17f;
				}
				graphics.DrawString("___________", this.normal, this.brocha, new RectangleF(160f, y, 90f, 30f), this.dToI);
				y = y + 14f;
				graphics.DrawString(string.Concat("= ", PrintTicketLang.lang_efectivo_caja), this.normal, this.brocha, x, y);
				// Example: fund 500, efectivo 1200, withdrawals 300 and payouts 100 give
				// efectivoTotal 1700 and a drawer figure of 1300. Without shift details the same
				// data gives -400.
				double efectivoCaja = efectivoTotal - retiros - pagosEfectivo;
				graphics.DrawString(efectivoCaja.ToString("c"), new Font("Microsoft Sans Serif", 12f, FontStyle.Bold), this.brocha, new RectangleF(160f, y, 90f, 30f), this.dToI);
				y = y + 25f;
				graphics.DrawString(PrintTicketLang.lang_fin_corte, this.normal, this.brocha, new RectangleF(x, y, 250f, 30f), this.center);
			}
		}

		/// <summary>
		/// Builds the same closing report as corte_2_print, with the same queries and arithmetic,
		/// for a narrower 190-unit ticket. Amounts sit in a 75-wide box at x = 115, on the line
		/// below their label. Most rows therefore take two steps instead of one.
		/// </summary>
		public void corte_2_print_57m(object sender, PrintPageEventArgs e)
		{
			DB_Querys dBQuery = new DB_Querys();
			if (this.corte_current)
			{
				this.id_jornada = dBQuery.getOpenJornada();
			}
			if (this.id_jornada != 0)
			{
				Graphics graphics = e.Graphics;
				float x = 0f;
				float y = 0f;
				RectangleF rect = new RectangleF(x, y, 190f, 30f);
				string nombreSucursal = welretec.Repository.Settings.NombreSucursal;
				graphics.DrawString(nombreSucursal, new Font("Microsoft Sans Serif", 12f, FontStyle.Bold), this.brocha, rect);
				y = y + 25f;
				// The branches are written in the opposite order from corte_2_print but map the
				// same way: caja when current, turno otherwise.
				if (this.corte_current)
				{
					graphics.DrawString(PrintTicketLang.lang_corte_caja, new Font("Microsoft Sans Serif", 12f, FontStyle.Bold), this.brocha, x, y);
					y = y + 20f;
				}
				else
				{
					graphics.DrawString(PrintTicketLang.lang_corte_turno, new Font("Microsoft Sans Serif", 12f, FontStyle.Bold), this.brocha, x, y);
					y = y + 20f;
				}
				JornadaDetail jornadaDetail = dBQuery.getJornadaDetail(this.id_jornada);
				if (jornadaDetail != null)
				{
					graphics.DrawString(string.Concat(PrintTicketLang.lang_corte_no, " ", jornadaDetail.n_jornada_dia), this.normal, this.brocha, x, y);
					y = y + 16f;
					graphics.DrawString(string.Concat(PrintTicketLang.lang_folio, " ", jornadaDetail.PK_Jornada), this.normal, this.brocha, x, y);
					y = y + 16f;
					rect = new RectangleF(x, y, 50f, 30f);
					graphics.DrawString(string.Concat(PrintTicketLang.lang_cajero, " "), this.normal, this.brocha, rect);
					// The name box narrows to 140 so it ends at the 190-unit edge.
					rect = new RectangleF(50f, y, 140f, 30f);
					graphics.DrawString(jornadaDetail.Empleado, this.normal, this.brocha, rect);
					y = y + 32f;
					graphics.DrawString(string.Concat(PrintTicketLang.lang_inicio, " ", jornadaDetail.fecha_hora_inicio), this.normal, this.brocha, x, y);
					y = y + 16f;
					graphics.DrawString(string.Concat(PrintTicketLang.lang_cierre, " ", jornadaDetail.fecha_hora_cierre), this.normal, this.brocha, x, y);
					y = y + 16f;
					graphics.DrawString(PrintTicketLang.lang_fondo_caja + " " + jornadaDetail.fondo_caja.ToString("c"), this.normal, this.brocha, x, y);
				}
				y = y + 20f;
				if (this.reprint)
				{
					rect = new RectangleF(x, y, 190f, 30f);
					graphics.DrawString(string.Concat("--- ", PrintTicketLang.lang_reimpresion, " ---"), new Font("Microsoft Sans Serif", 10f, FontStyle.Regular), this.brocha, rect, this.center);
					y = y + 16f;
				}
				graphics.DrawString(PrintTicketLang.lang_venta_familia, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				y = y + 17f;
				List<VentasXFamilia> ventasXFamiliaJornada = dBQuery.getVentasXFamiliaJornada(this.id_jornada);
				StringFormat stringFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft);
				double subtotal = 0;
				if (ventasXFamiliaJornada.Count > 0)
				{
					for (int i = 0; i < ventasXFamiliaJornada.Count; i++)
					{
						float venta = ventasXFamiliaJornada[i].Venta;
						subtotal += (double)venta;
						graphics.DrawString(ventasXFamiliaJornada[i].Familia, this.normal, this.brocha, x, y);
						y = y + 16f;
						graphics.DrawString(string.Concat("\t", ventasXFamiliaJornada[i].Cantidad), this.normal, this.brocha, x, y);
						RectangleF rectVenta = new RectangleF(115f, y, 75f, 30f);
						graphics.DrawString(venta.ToString("c"), this.normal, this.brocha, rectVenta, this.dToI);
						// Family rows end with a 20-unit step instead of 16, leaving a gap between
						// entries on the narrow ticket.
						y = y + 20f;
					}
				}
				y = y + 17f;
				// This heading is a fixed literal that differs from the wider layout's text.
				graphics.DrawString("VENTA / CATEGORIA", new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				y = y + 17f;
				List<VentasXCategoria> ventasXCategoriaJornada = dBQuery.getVentasXCategoriaJornada(this.id_jornada);
				if (ventasXCategoriaJornada.Count > 0)
				{
					for (int j = 0; j < ventasXCategoriaJornada.Count; j++)
					{
						float ventaCategoria = ventasXCategoriaJornada[j].Venta;
						graphics.DrawString(ventasXCategoriaJornada[j].Categoria, this.normal, this.brocha, x, y);
						y = y + 16f;
						graphics.DrawString(string.Concat("\t", ventasXCategoriaJornada[j].Cantidad), this.normal, this.brocha, x, y);
						RectangleF rectCategoria = new RectangleF(115f, y, 75f, 30f);
						graphics.DrawString(ventaCategoria.ToString("c"), this.normal, this.brocha, rectCategoria, this.dToI);
						y = y + 20f;
					}
				}
				y = y + 17f;
				graphics.DrawString(PrintTicketLang.lang_subtotal, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				// Unlike the wide layout, the subtotal amount drops one line below its label.
				y = y + 16f;
				RectangleF rectSubtotal = new RectangleF(115f, y, 75f, 30f);
				graphics.DrawString(subtotal.ToString("c"), this.normal, this.brocha, rectSubtotal, this.dToI);
				y = y + 30f;
				graphics.DrawString(PrintTicketLang.lang_descuentos, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				y = y + 17f;
				double descuentos;
				try
				{
					// Same fallback as the wide layout: any failure reading the discount row shows
					// 0.
					descuentos = (double)dBQuery.getDescuentosJornada(this.id_jornada).Rows[0]["Descuento"];
				}
				catch (Exception)
				{
					descuentos = 0;
				}
				graphics.DrawString(PrintTicketLang.lang_descuentos, this.normal, this.brocha, x, y);
				y = y + 16f;
				RectangleF rectDescuentos = new RectangleF(115f, y, 75f, 30f);
				graphics.DrawString(descuentos.ToString("c"), this.normal, this.brocha, rectDescuentos, this.dToI);
				y = y + 16f;
				y = y + 30f;
				graphics.DrawString(PrintTicketLang.lang_ventas_totales, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				y = y + 17f;
				List<VentasTotales> ventasTotalesJornada = dBQuery.getVentasTotalesJornada(this.id_jornada);
				if (ventasTotalesJornada.Count > 0)
				{
					for (int k = 0; k < ventasTotalesJornada.Count; k++)
					{
						double ventaTotal = ventasTotalesJornada[k].Venta;
						graphics.DrawString(ventasTotalesJornada[k].Tipo_nota, this.normal, this.brocha, x, y);
						// Each total's amount is drawn on the next line, so every Tipo_nota takes
						// 32 units.
						y = y + 16f;
						RectangleF rectVentaTotal = new RectangleF(115f, y, 75f, 30f);
						graphics.DrawString(ventaTotal.ToString("c"), this.normal, this.brocha, rectVentaTotal, this.dToI);
						y = y + 16f;
					}
				}
				y = y + 30f;
				double efectivo = 0;
				graphics.DrawString(PrintTicketLang.lang_pagos, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
				y = y + 17f;
				List<Pagos> pagosJornada = dBQuery.getPagosJornada(this.id_jornada);
				if (pagosJornada.Count > 0)
				{
					for (int l = 0; l < pagosJornada.Count; l++)
					{
						float importe = pagosJornada[l].Importe;
						graphics.DrawString(pagosJornada[l].Tipo_pago, this.normal, this.brocha, x, y);
						y = y + 16f;
						RectangleF rectPago = new RectangleF(115f, y, 75f, 30f);
						graphics.DrawString(importe.ToString("c"), this.normal, this.brocha, rectPago, this.dToI);
						y = y + 16f;
						// Only FK_TIPO_PAGO equal to 1 adds to efectivo, just as in the wide
						// layout.
						if (pagosJornada[l].FK_TIPO_PAGO == 1)
						{
							efectivo = efectivo + (double)importe;
						}
					}
				}
				y = y + 30f;
				List<Pagos> anticiposJornada = dBQuery.getAnticiposJornada(this.id_jornada);
				// The advances section and its trailing 30-unit gap appear only when there are
				// advances.
				if (anticiposJornada.Count > 0)
				{
					graphics.DrawString(PrintTicketLang.lang_anticipos, new Font("Microsoft Sans Serif", 10f, FontStyle.Bold), this.brocha, x, y);
					y = y + 17f;
					for (int m = 0; m < anticiposJornada.Count; m++)
					{
						float importeAnticipo = anticiposJornada[m].Importe;
						graphics.DrawString(anticiposJornada[m].Tipo_pago, this.normal, this.brocha, x, y);
						y = y + 16f;
						RectangleF rectAnticipo = new RectangleF(115f, y, 75f, 30f);
						graphics.DrawString(importeAnticipo.ToString("c"), this.normal, this.brocha, rectAnticipo, this.dToI);
						y = y + 16f;
						if (anticiposJornada[m].FK_TIPO_PAGO == 1)
						{
							efectivo = efectivo + (double)importeAnticipo;
						}
					}
					y = y + 30f;
				}
				// This initial box is replaced before every use, because each amount line computes
				// a fresh rectangle at the current y.
				RectangleF rectImporte = new RectangleF(115f, y, 75f, 30f);
				double efectivoTotal = 0;
				if (jornadaDetail != null)
				{
					// The fund block adds a 16-unit gap before its label, which the wide layout
					// does not. It is skipped with the rest of the block when shift details are
					// missing.
					y = y + 16f;
					graphics.DrawString("+ " + PrintTicketLang.lang_fondo_inicial + " ", this.normal, this.brocha, x, y);
					y = y + 16f;
					rectImporte = new RectangleF(115f, y, 75f, 30f);
					graphics.DrawString(jornadaDetail.fondo_caja.ToString("c"), this.normal, this.brocha, rectImporte, this.dToI);
					y = y + 16f;
					// As in the wide layout, without shift details efectivoTotal stays 0 and
					// efectivo is left out of the result.
					efectivoTotal = efectivo + jornadaDetail.fondo_caja;
				}
				graphics.DrawString("+ " + PrintTicketLang.lang_efectivo_generado, this.normal, this.brocha, x, y);
				y = y + 16f;
				rectImporte = new RectangleF(115f, y, 75f, 30f);
				graphics.DrawString(efectivo.ToString("c"), this.normal, this.brocha, rectImporte, this.dToI);
				y = y + 16f;
				double retiros = 0;
				List<RETRetiroTicket> retirosTicket = dBQuery.getRetirosTicket(this.id_jornada);
				for (int n = 0; n < retirosTicket.Count; n++)
				{
					// Withdrawals and cash payouts keep label and amount on the same line even in
					// this layout.
					graphics.DrawString(string.Concat(new string[] { "- ", PrintTicketLang.lang_retiro, " (", retirosTicket[n].Fecha_hora.ToString("HH:mm"), ")" }), this.normal, this.brocha, x, y);
					RectangleF rectRetiro = new RectangleF(115f, y, 75f, 30f);
					graphics.DrawString(retirosTicket[n].Importe.ToString("c"), this.normal, this.brocha, rectRetiro, this.dToI);
					retiros = retiros + retirosTicket[n].Importe;
					y = y + 17f;
				}
				double pagosEfectivo = 0;
				List<RETPagosEfectivoTicket> pagosEfectivoTicket = dBQuery.getPagosEfectivoTicket(this.id_jornada);
				for (int o = 0; o < pagosEfectivoTicket.Count; o++)
				{
					graphics.DrawString(string.Concat(new string[] { "- ", PrintTicketLang.lang_pago, " (", pagosEfectivoTicket[o].Referencia, ")" }), this.normal, this.brocha, x, y);
					RectangleF rectPagoEfectivo = new RectangleF(115f, y, 75f, 30f);
					graphics.DrawString(pagosEfectivoTicket[o].Importe.ToString("c"), this.normal, this.brocha, rectPagoEfectivo, this.dToI);
					pagosEfectivo = pagosEfectivo + pagosEfectivoTicket[o].Importe;
					y = y + 17f;
				}
				// The underline box is 17 units tall rather than 30, matching the 14-unit advance
				// that follows.
				graphics.DrawString("___________", this.normal, this.brocha, new RectangleF(115f, y, 75f, 17f), this.dToI);
				y = y + 14f;
				graphics.DrawString(string.Concat("= ", PrintTicketLang.lang_efectivo_caja), this.normal, this.brocha, x, y);
				y = y + 16f;
				rectImporte = new RectangleF(115f, y, 75f, 30f);
				// The result uses the same formula as corte_2_print: efectivoTotal minus retiros
				// minus pagosEfectivo.
				double efectivoCaja = efectivoTotal - retiros - pagosEfectivo;
				graphics.DrawString(efectivoCaja.ToString("c"), new Font("Microsoft Sans Serif", 12f, FontStyle.Bold), this.brocha, rectImporte, this.dToI);
				y = y + 25f;
				// The closing text is drawn at a fixed x of 40 instead of centred in a box.
				graphics.DrawString(PrintTicketLang.lang_fin_corte, this.normal, this.brocha, 40f, y);
			}
		}
	}
}
