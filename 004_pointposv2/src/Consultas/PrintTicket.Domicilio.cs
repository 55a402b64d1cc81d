/*
 * Draws one internal-control delivery ticket for the note in id_nota onto the print page, working
 * from top to bottom with a running vertical offset start_y that every block reads and then
 * advances. Each block draws in a fixed order: the header, then the cashier, waiter, table and
 * client, then the delivery address, the item lines with their discounts, the totals, the amount
 * in words, the payments and change, the code, the signature line and the footer. Fonts, brush,
 * string formats, the reprint flag and id_nota come from the rest of the partial class and must be
 * set before the print runs. Data comes from DB_Querys and DireccionEntrega, and every block
 * except the header lines and the footer needs the note header row to exist.
 */
using welretec.Properties;
using welretec.Repository.Catalogos.Cliente;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;

namespace welretec.Consultas
{
  public partial class PrintTicket
  {

    /// <summary>
    /// Funcion PrintPage de la libreria printDocument
    /// </summary>
    public void ticket_2_Print_Domicilio(Object sender, PrintPageEventArgs e)
    {
      var g = e.Graphics;
      var verificationText = new RectangleF(100, 0, 50, 50);
      DB_Querys Q = new DB_Querys();
      RectangleF limite;

      float start_x = 0;
      float start_y = 0;

      bool USA = false;
      // If the setting cannot be parsed as a boolean, TryParse leaves USA false, so the note type
      // and the amount in words are printed.
      bool.TryParse(Properties.Settings.Default["USA"].ToString(), out USA);

      limite = new RectangleF(0, start_y, 250, 30);
      g.DrawString("--- CONTROL INTERNO ---", normal, brocha, limite, center);
      // Height rule used throughout: 15 points per started 30 characters, as an estimate of
      // wrapping. This 23-character text gives 23/30 = 0, so the offset grows by 15.
      start_y += 15 * ((("--- CONTROL INTERNO ---".Length / 30) + 1));

      if (reprint)
      {
        limite = new RectangleF(start_x, start_y, 250, 30);
        g.DrawString("--- " + PrintTicketLang.lang_reimpresion + " ---", new Font("Microsoft Sans Serif", 10), brocha, limite, center);
        start_y += 16;
      }
      // Only the first row of the header table is read. When it is empty, the whole body is
      // skipped and only the reprint mark and footer are printed.
      DataTable dt = Q.getEncabezadoNota(id_nota);
      if (dt.Rows.Count > 0)
      {
        //inicio de la linea 1
        limite = new RectangleF(start_x, start_y, 190, 30);
        g.DrawString(PrintTicketLang.lang_folio + " " + dt.Rows[0]["PK_Nota"], normal, brocha, limite);
        //aumento de coordenada Y
        start_y += 15 * (("TOTAL".Length / 30) + 1);
        //inicio de la linea 2

        string impresion = System.DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt");
        limite = new RectangleF(start_x, start_y, 190, 30);
        g.DrawString(PrintTicketLang.lang_fecha_impresion + " " + impresion, normal, brocha, limite);
        //aumento de la coordenada Y
        start_y += 16;

        //cadena con la fecha de cuando se hizo la venta
        string Fecha_hora = dt.Rows[0]["Fecha_hora"].ToString();
        //covertir la fecha de string a date
        DateTime Fecha_hora_date = System.Convert.ToDateTime(Fecha_hora);
        limite = new RectangleF(start_x, start_y, 250, 30);
        g.DrawString(PrintTicketLang.lang_fecha + " " + (string.Format("{0:dd/MMM/yyyy hh:mm tt}", Fecha_hora_date)), normal, brocha, limite);
        // "TOTAL".Length is 5 and 5/30 is 0, so every step written this way always adds exactly 15
        // points.
        start_y += 15 * (("TOTAL".Length / 30) + 1);
        //inicio de la linea A
        if (!USA)
        {
          string tipo_nota = (dt.Rows[0]["Tipo_nota"]).ToString();
          limite = new RectangleF(start_x, start_y, 190, 30);
          g.DrawString(PrintTicketLang.lang_tipo_nota + " " + tipo_nota, normal, brocha, limite);
          start_y += 15 * (("TOTAL".Length / 30) + 1);
        }

        //fin de la linea A
        //inicio de la linea B

        string Cajero = dt.Rows[0]["Empleado"].ToString();
        string Atendio = dt.Rows[0]["Atendio"].ToString();
        var tmp_mesa = new Consultas.DB_Querys().getMesaByNota(this.id_nota);
        // Only the Tag of the first table linked to the note is shown. With no linked table, Mesa
        // is empty and the table line is skipped.
        var Mesa = (tmp_mesa.Count > 0) ? tmp_mesa[0].Tag : string.Empty;

        // Labels sit in a 55-point column and values start at x = 55 in a 195-point box, so a long
        // value wraps inside its own column.
        if (Cajero != "")
        {
          string Lcajero = Cajero;
          limite = new RectangleF(start_x, start_y, 55, 30);
          g.DrawString(PrintTicketLang.lang_cajero + " ", normal, brocha, limite);
          limite = new RectangleF(55, start_y, 195, 30);
          g.DrawString(Lcajero, normal, brocha, limite);
          start_y += 15 * ((Lcajero.Length / 30) + 1);
        }

        // The waiter is printed only when it differs from the cashier, which keeps the same name
        // from appearing twice.
        if (!string.IsNullOrEmpty(Atendio) && Atendio != Cajero)
        {
          string Lcajero = Atendio;
          limite = new RectangleF(start_x, start_y, 55, 30);
          g.DrawString(PrintTicketLang.lang_atendio + " ", normal, brocha, limite);
          limite = new RectangleF(55, start_y, 195, 30);
          g.DrawString(Lcajero, normal, brocha, limite);
          start_y += 15 * ((Lcajero.Length / 30) + 1);
        }
        if (!string.IsNullOrEmpty(Mesa))
        {
          string Lcajero = Mesa;
          limite = new RectangleF(start_x, start_y, 55, 30);
          g.DrawString(PrintTicketLang.lang_mesa + " ", normal, brocha, limite);
          limite = new RectangleF(55, start_y, 195, 30);
          g.DrawString(Lcajero, normal, brocha, limite);
          start_y += 15 * ((Lcajero.Length / 30) + 1);
        }
        //fin de la linea B

        //inicio de la linea C
        if (dt.Rows[0]["FK_Cliente"].ToString() != "")
        {
          string Lcliente = dt.Rows[0]["Cliente"].ToString();
          limite = new RectangleF(start_x, start_y, 55, 30);
          g.DrawString(PrintTicketLang.lang_cliente + " ", normal, brocha, limite);
          limite = new RectangleF(55, start_y, 195, 30);
          g.DrawString(Lcliente, normal, brocha, limite);
          start_y += 15 * (("TOTAL".Length / 30) + 1);
        }
        //fin de la linea C
        //ENTREGA DOMICILIO
        Resultados.DireccionEntrega entrega_dom = DireccionEntrega.GetbyNota(this.id_nota);
        // The delivery section draws only when a delivery address exists for the note. It is
        // framed by 15 extra points above and below.
        if (entrega_dom != null)
        {
          
          start_y += 15 ;
          limite = new RectangleF(start_x + 0, start_y, 250, 30);
          g.DrawString("Entrega a domicilio", negritas, brocha, limite, center);
          start_y += 16;

          // The interior number is added only when it is not blank after trimming, for example
          // "Juarez #12 Int. 3" versus "Juarez #12".
          var domi1 = entrega_dom.Calle + " #" + entrega_dom.NoExterior + (string.IsNullOrEmpty(entrega_dom.NoInterior.Trim()) ? string.Empty : (" Int. " + entrega_dom.NoInterior));
          limite = new RectangleF(start_x + 0, start_y, 250, 30);
          g.DrawString(domi1, normal, brocha, limite);
          // A 45-character address gives 45/30 = 1, so the offset grows by 30 to leave room for
          // the wrapped second line.
          start_y += 15 * ((domi1.Length / 30) + 1);

          // Any "Col." already stored in the value is removed before the prefix is added, so the
          // prefix never appears twice.
          var domi2 = "Col. " + entrega_dom.Colonia.Replace("Col.", string.Empty);
          limite = new RectangleF(start_x + 0, start_y, 250, 30);
          g.DrawString(domi2, normal, brocha, limite);
          start_y += 15 * ((domi2.Length / 30) + 1);

          if (!string.IsNullOrEmpty(entrega_dom.EntreCalles.Trim()))
          {
            var domi3 = "Entre: " + entrega_dom.EntreCalles.Trim();
            limite = new RectangleF(start_x + 0, start_y, 250, 30);
            g.DrawString(domi3, normal, brocha, limite);
            start_y += 15 * ((domi3.Length / 30) + 1);
          }

          if (!string.IsNullOrEmpty(entrega_dom.Observaciones.Trim()))
          {
            var domi4 = "Observaciones: " + entrega_dom.Observaciones.Trim();
            limite = new RectangleF(start_x + 0, start_y, 250, 30);
            g.DrawString(domi4, normal, brocha, limite);
            start_y += 15 * ((domi4.Length / 30) + 1);
          }
          start_y += 15;
        }

        //inicio de los titulos de la seccion de los articulos
        limite = new RectangleF(start_x + 0, start_y, 190, 30);
        g.DrawString(PrintTicketLang.lang_titulo_cant, normal, brocha, limite);
        limite = new RectangleF(start_x + 60, start_y, 190, 30);
        g.DrawString(PrintTicketLang.lang_titulo_prod, normal, brocha, limite);
        limite = new RectangleF(start_x + 200, start_y, 190, 30);
        g.DrawString(PrintTicketLang.lang_titulo_total, normal, brocha, limite);
        start_y += 15 * (("TOTAL".Length / 30) + 1);

        double suma = 0;
        DataTable dt_productos = Q.getDetalleNota(id_nota);
        if (dt_productos.Rows.Count > 0)
        {
          for (int i = 0; i < dt_productos.Rows.Count; i++)
          {
            // Each item takes two rows. The quantity and the right-aligned line total go on the
            // first row, and the product name, indented 20 points, goes on the second.
            double L_subtotal = System.Convert.ToDouble(dt_productos.Rows[i]["Total"].ToString());

            // The right-to-left format in a box from x = 165 to 255 pushes each amount against the
            // right edge, so the amounts line up.
            RectangleF rectangleF = new RectangleF(165, start_y, 90, 15);

            StringFormat stringFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft);

            limite = new RectangleF(start_x + 0, start_y, 190, 30);
            g.DrawString(dt_productos.Rows[i]["Cantidad"].ToString(), normal, brocha, limite);
            g.DrawString(L_subtotal.ToString("c"), normal, brocha, rectangleF, stringFormat);
            start_y += 15;

            limite = new RectangleF(start_x + 20, start_y, 190, 30);
            g.DrawString(dt_productos.Rows[i]["Producto"].ToString(), normal, brocha, limite);
            limite = new RectangleF(start_x + 130, start_y, 190, 30);
            start_y += 15;

            long L_PKDetalle = System.Convert.ToInt64(dt_productos.Rows[i]["PK_Detalle"].ToString());
            // The discounts of each detail row are fetched one by one using its primary key.
            DataTable dt_descuento_detalle = Q.getDescuentoDetalle(L_PKDetalle);
            double descuento_i = 0;
            double descuento_p = 0;
            if (dt_descuento_detalle.Rows.Count > 0)
            {
              for (int j = 0; j < dt_descuento_detalle.Rows.Count; j++)
              {
                // Rows with an empty amount are skipped. Every other row subtracts its amount from
                // suma, but a line is drawn only when the amount is above zero.
                if (dt_descuento_detalle.Rows[j]["descuento_i"].ToString() != "")
                {
                  descuento_i = System.Convert.ToDouble(dt_descuento_detalle.Rows[j]["Descuento_i"].ToString());
                  descuento_p = System.Convert.ToDouble(dt_descuento_detalle.Rows[j]["Descuento_p"].ToString());
                  suma -= descuento_i;
                  if (descuento_i > 0)
                  {
                    RectangleF rectangleF_2 = new RectangleF(165, start_y, 90, 15);
                    g.DrawString(" - " + descuento_p.ToString("p"), new Font("Microsoft Sans Serif", 9), new SolidBrush(System.Drawing.Color.Black), 35, start_y);
                    g.DrawString(descuento_i.ToString("c") + "-", new Font("Microsoft Sans Serif", 9), new SolidBrush(System.Drawing.Color.Black), rectangleF_2, stringFormat);
                    start_y += 20;
                  }
                }
              }
            }

            // suma builds up the line totals minus their discounts. For example, an item of 100.00
            // with a 10.00 discount adds 90.00. This running sum feeds only the amount in words.
            suma = suma + L_subtotal;
          }
        }
        start_y += 16;////COLOCA UN ESPACIO
        start_y += 16;////COLOCA UN ESPACIO
        // The printed subtotal, tax and total come from the stored note totals, not from suma. The
        // [0] index requires the query to return at least one row.
        var totales = new Consultas.DB_Querys().getNotaTotales(this.id_nota)[0];
        var subtotal = totales.Subtotal.ToString("N2");
        var total = totales.Total.ToString("N2");
        var impuestos = totales.Impuestos.ToString("N2");

        // The amount boxes run from x = 140 to 255, 17 points high to fit the 12-point font. Each
        // label is drawn at x = 0 on the same row.
        RectangleF rectangleF_t_i = new RectangleF(140, start_y, 115, 17);
        StringFormat stringFormat_t = new StringFormat(StringFormatFlags.DirectionRightToLeft);

        g.DrawString(PrintTicketLang.lang_subtotal + ":", new Font("Microsoft Sans Serif", 12), new SolidBrush(System.Drawing.Color.Black), 0, start_y);
        g.DrawString((subtotal), new Font("Microsoft Sans Serif", 12), new SolidBrush(System.Drawing.Color.Black), rectangleF_t_i, stringFormat_t);
        start_y += 17;

        RectangleF rectangleF_i_i = new RectangleF(140, start_y, 115, 17);
        g.DrawString("     " + PrintTicketLang.lang_iva + ":", new Font("Microsoft Sans Serif", 12), new SolidBrush(System.Drawing.Color.Black), 0, start_y);
        g.DrawString((impuestos), new Font("Microsoft Sans Serif", 12), new SolidBrush(System.Drawing.Color.Black), rectangleF_i_i, stringFormat_t);
        start_y += 17;

        RectangleF rectangleF_to_i = new RectangleF(140, start_y, 115, 17);
        g.DrawString("   " + PrintTicketLang.lang_total + ":", new Font("Microsoft Sans Serif", 12, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), 0, start_y);
        g.DrawString((total), new Font("Microsoft Sans Serif", 12, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), rectangleF_to_i, stringFormat_t);
        start_y += 35;
        /////CONVERTIDOR A LETRAS

        if (!USA)
        {


          NumeroALetra convertir = new NumeroALetra();
          // The amount in words is built from suma, converted to decimal and upper-cased.
          string letras = convertir.Convert(System.Convert.ToDecimal(suma)).ToUpper();
          int Longitud = letras.Length;

          // Text longer than 24 characters is split at position 24 into two lines. For example, a
          // 30-character text prints 24 characters and then 6.
          if (Longitud > 24)
          {
            string subtitulo = letras.Substring(0, 24);
            g.DrawString(subtitulo, new Font("Microsoft Sans Serif", 9), new SolidBrush(System.Drawing.Color.Black), 0, start_y);
            start_y += 15;

            string subtitulo2 = letras.Substring(24);
            g.DrawString(subtitulo2, new Font("Microsoft Sans Serif", 9), new SolidBrush(System.Drawing.Color.Black), 0, start_y);
          }
          else
          {
            g.DrawString(letras, new Font("Microsoft Sans Serif", 9), new SolidBrush(System.Drawing.Color.Black), 0, start_y);
            start_y += 15;
          }
          start_y += 35;
          //FIN DEL CONVERTIDOR A LETRAS

        }

        // Payment rows with an empty amount are skipped. Each printed payment shows its type name
        // with the amount right-aligned beside it.
        DataTable dt_pagos = Q.getPagosNota(id_nota);

        if (dt_pagos.Rows.Count > 0)
        {
          for (int i = 0; i < dt_pagos.Rows.Count; i++)
          {
            if (dt_pagos.Rows[i]["Importe"].ToString() != "")
            {
              string string_tipo_pago = dt_pagos.Rows[i]["FK_tipo_pago"].ToString();

              // Payment type codes "2" or "3" that have stored card digits get an extra line
              // showing those digits in brackets.
              if ((string_tipo_pago == "2" || string_tipo_pago == "3") && dt_pagos.Rows[i]["digitos_tc"].ToString() != "")
              {
                g.DrawString(dt_pagos.Rows[i]["TIPO_PAGO"] + " :", normal, brocha, 0, start_y);
                RectangleF tem_importe = new RectangleF(165, start_y, 90, 15);
                g.DrawString(System.Convert.ToDouble(dt_pagos.Rows[i]["IMPORTE"]).ToString("c"), normal, brocha, tem_importe, stringFormat_t);
                start_y += 15;
                g.DrawString(PrintTicketLang.lang_tarjeta + " [" + dt_pagos.Rows[i]["DIGITOS_TC"] + "]", normal, brocha, 0, start_y);
                start_y += 15;
              }
              else
              {
                g.DrawString(dt_pagos.Rows[i]["TIPO_PAGO"] + " :", normal, brocha, 0, start_y);
                RectangleF tem_importe = new RectangleF(165, start_y, 90, 15);
                g.DrawString(System.Convert.ToDouble(dt_pagos.Rows[i]["IMPORTE"]).ToString("c"), normal, brocha, tem_importe, stringFormat_t);
                start_y += 15;
              }
            }
          }
        }

        start_y += 20;

        // Only the first paid-and-change record is printed, showing the amount paid and the
        // change.
        List<Resultados.PagosCambios> pagoandcambio = Q.getPagosAndCambios(id_nota);

        if (pagoandcambio.Count > 0)
        {
          g.DrawString(PrintTicketLang.lang_se_pago + " ", normal, brocha, 0, start_y);
          RectangleF tem_importe_pago = new RectangleF(140, start_y, 115, 17);
          g.DrawString(pagoandcambio[0].Cantidad_pago.ToString("c"), normal, brocha, tem_importe_pago, stringFormat_t);
          start_y += 15;

          g.DrawString(PrintTicketLang.lang_cambio + " ", normal, brocha, 0, start_y);
          RectangleF tem_importe_cambio = new RectangleF(140, start_y, 115, 17);
          g.DrawString(pagoandcambio[0].Cantidad_cambio.ToString("c"), normal, brocha, tem_importe_cambio, stringFormat_t);
        }


        start_y += 30;
        //inicio de la linea H
        g.DrawString("COD: [" + dt.Rows[0]["Codigo_Facturacion"] + "]", new Font("Microsoft Sans Serif", 10), brocha, 0, start_y);
        start_y += 30;
        //fin de la linea H
        if (dt.Rows[0]["FK_Cliente"].ToString() != "")
        {
          // The underscores form a blank line for the client's signature, with its caption printed
          // underneath.
          g.DrawString("____________________________", new Font("Microsoft Sans Serif", 9), new SolidBrush(System.Drawing.Color.Black), start_x, start_y);
          start_y += 16;
          g.DrawString(PrintTicketLang.lang_firma_cliente, new Font("Microsoft Sans Serif", 9), new SolidBrush(System.Drawing.Color.Black), start_x, start_y);
          start_y += 16;
        }

        start_y += 10;
      }
      start_y += 16;
      //inicio de la linea Pie de ticket
      limite = new RectangleF(start_x, start_y, 125, 30);
      // The footer is split into two 125-point halves. The left half is drawn with the dToI
      // format, and the right half is drawn in bold.
      g.DrawString("Powered by ", normal, brocha, limite, dToI);
      limite = new RectangleF(start_x + 125, start_y, 125, 30);
      g.DrawString("posvendor.example", negritas, brocha, limite);
      //fin de la linea Pie de ticket
    }
  }
}
