/*
 * Draws a card-payment voucher onto one printed page, top to bottom, with a running vertical
 * offset that each line advances. A ticket configuration row read from the database supplies an
 * optional logo and JSON header and footer entries that wrap the fixed body. The body comes from
 * the shared infoVenta transaction: date and time, copy label, card holder, merchant and terminal
 * IDs, card details, processor codes, status and total. An approved sale gets either a
 * PIN-verified note or a signature line, plus the agreement text. Reprint, copy target, fonts,
 * brushes and alignment formats are partial-class fields that must be set before printing starts.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using MetroFramework;
using System.Collections.Generic;
using System.Linq;
using Point_TriPos;

using Newtonsoft.Json;
using MessageBox = MetroFramework.MetroMessageBox;

namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        /// <summary>
        /// Has the PrintPage handler shape and never sets HasMorePages, so everything is drawn on
        /// one page; lines below the printable area are clipped rather than continued.
        /// </summary>
        public void ticket_vaucher_Print(object sender, PrintPageEventArgs e)
        {
            var graphics = e.Graphics;
            // The configuration is queried again each time a page is printed, so edits to header
            // or footer apply to the next print.
            DB_Querys db = new DB_Querys();
            var dt_config = db.getTicketConfiguracion();

            // x stays 0; two-column rows hard-code 125 as the right column start, so both halves
            // are 125 wide inside a 250-wide ticket.
            var x = 0f;
            var y = 0f;

            // With no configuration row the logo, header and footer are all skipped and the body
            // starts at y = 0.
            if (dt_config.Rows.Count > 0)
            {
                var paintedLogo = printLogo(false, graphics);
                // The logo, when drawn, reserves a fixed 60 units whatever its real height.
                y += paintedLogo ? 60 : 0;

                var encabezado_json = dt_config.Rows[0]["Encabezado"].ToString();

                // Header entries are drawn in ascending column order, not in their JSON order.
                var encabezado = JsonConvert.DeserializeObject<List<EncabezadoPieTicket>>(encabezado_json).OrderBy(o => o.column).ToList();
                // A fixed gap computed with the same rule as a text line: "TOTAL" has 5
                // characters, 5 / 30 = 0, plus 1, times 15 gives 15 units.
                y += ("TOTAL".Length / 30 + 1) * 15;
                foreach (var o in encabezado)
                {
                    RectangleF rect = new RectangleF(x, y, 250, 30);
                    cssFont(graphics, rect, o.text, "Microsoft Sans Serif", 8, o.style);
                    // Reserves 15 units per started block of 30 characters; a 65-character entry
                    // gives 65 / 30 = 2, plus 1, so 45 units, while the draw rectangle itself is
                    // only 30 high.
                    y += (o.text.Length / 30 + 1) * 15;
                }
                y += ("TOTAL".Length / 30 + 1) * 15;
            }

            // DateTime.Parse uses the current culture and throws FormatException if the stored
            // transaction time cannot be read, which aborts the page.
            var dtConfig = DateTime.Parse(infoVenta.TransactionDateTime);

            // Date and time share one row: the date in the left half, the time centred in the
            // right half.
            RectangleF rect_3 = new RectangleF(x, y, 125, 30);
            graphics.DrawString(dtConfig.ToString("MMM dd, yyyy"), new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3, dToI);

            RectangleF rect_3_1 = new RectangleF(125, y, 125, 30);
            graphics.DrawString(dtConfig.ToString("HH:mm tt"), new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_1, center);

            y += 16;

            RectangleF rect_3_2 = new RectangleF(x, y, 250, 30);
            // isToClient picks which copy label is printed, so the same handler prints both
            // customer and merchant copies.
            graphics.DrawString(isToClient ? "Client" : "Merchant", new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_2, center);

            y += 16;

            // The reprint banner takes its own 16-unit row only when reprint is set; otherwise the
            // lines below move up.
            if (reprint)
            {
                RectangleF rectRe = new RectangleF(x, y, 250, 30);
                graphics.DrawString("--- REPRINT ---", new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rectRe, center);
                y += 16;
            }

            RectangleF rect_3_3 = new RectangleF(x, y, 250, 30);
            graphics.DrawString(infoVenta.CardHolderName.ToUpper(), new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_3, center);

            y += 16;

            RectangleF rect_3_14 = new RectangleF(x, y, 250, 30);
            graphics.DrawString(infoVenta.BinValue.ToUpper(), new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_14, center);

            // A 22-unit step leaves a small gap before the label and value rows.
            y += 22;

            // Each following pair draws a regular-weight label with trap on the left and a bold
            // value with dToI on the right, at the same y.
            RectangleF rect_3_4 = new RectangleF(x, y, 125, 30);
            graphics.DrawString("Merchant ID", new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_4, trap);

            RectangleF rect_3_5 = new RectangleF(125, y, 125, 30);
            graphics.DrawString(infoVenta.MerchantId, new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_5, dToI);

            y += 16;

            RectangleF rect_3_6 = new RectangleF(x, y, 125, 30);
            graphics.DrawString("Terminal ID", new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_6, trap);

            RectangleF rect_3_7 = new RectangleF(125, y, 125, 30);
            graphics.DrawString(infoVenta.TerminalId, new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_7, dToI);

            // The 32-unit step separates the merchant block from the card block.
            y += 32;

            RectangleF rect_3_8 = new RectangleF(x, y, 125, 30);
            graphics.DrawString("Account #", new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_8, trap);

            RectangleF rect_3_9 = new RectangleF(125, y, 125, 30);
            // Masking asterisks in the account number are printed as X.
            graphics.DrawString(infoVenta.AccountNumber.Replace("*", "X"), new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_9, dToI);

            y += 16;

            RectangleF rect_3_10 = new RectangleF(x, y, 125, 30);
            graphics.DrawString("Type", new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_10, trap);

            RectangleF rect_3_11 = new RectangleF(125, y, 125, 30);
            graphics.DrawString(infoVenta.PaymentType, new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_11, dToI);

            y += 16;

            RectangleF rect_3_12 = new RectangleF(x, y, 125, 30);
            graphics.DrawString("Logo", new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_12, trap);

            RectangleF rect_3_13 = new RectangleF(125, y, 125, 30);
            graphics.DrawString(infoVenta.CardLogo, new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_13, dToI);

            y += 16;

            RectangleF rect_3_14_1 = new RectangleF(x, y, 125, 30);
            graphics.DrawString("Entry", new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_14_1, trap);

            RectangleF rect_3_14_2 = new RectangleF(125, y, 125, 30);
            graphics.DrawString(infoVenta.EntryMode, new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_14_2, dToI);

            // Another 32-unit break separates the card block from the transaction results.
            y += 32;

            RectangleF rect_3_15 = new RectangleF(x, y, 125, 30);
            graphics.DrawString("Transaction ID", new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_15, trap);

            RectangleF rect_3_16 = new RectangleF(125, y, 125, 30);
            graphics.DrawString(infoVenta.TransactionId, new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_16, dToI);

            y += 16;

            RectangleF rect_3_17 = new RectangleF(x, y, 125, 30);
            graphics.DrawString("Approval Code", new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_17, trap);

            RectangleF rect_3_18 = new RectangleF(125, y, 125, 30);
            graphics.DrawString(infoVenta.ApprovalNumber, new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_18, dToI);

            y += 16;

            RectangleF rect_3_19 = new RectangleF(x, y, 125, 30);
            graphics.DrawString("Response Code", new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_19, trap);

            RectangleF rect_3_20 = new RectangleF(125, y, 125, 30);
            // Express and host response codes are joined as "express/host" in one value.
            graphics.DrawString(infoVenta.ProcessorResponse.expressResponseCode + "/" + infoVenta.ProcessorResponse.hostResponseCode, new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_20, dToI);

            y += 22;

            RectangleF rect_3_21 = new RectangleF(x, y, 250, 30);
            // The status text is centred across the full width and the offset then moves only 16
            // units.
            graphics.DrawString(infoVenta.StatusCode, new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_21, center);
            y += 16;
            // The cryptogram row exists only for EMV transactions and adds a 26-unit step; non-EMV
            // tickets go straight to the total.
            if(infoVenta.Emv != null)
            {
                RectangleF rect_3_211 = new RectangleF(x, y, 250, 30);
                graphics.DrawString(infoVenta.Emv.Cryptogram, new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_211, center);

                y += 26;
            }
        
            RectangleF rect_3_22 = new RectangleF(x, y, 125, 30);
            // The label carries the upper-cased currency code while the amount uses the "C2"
            // format of the current culture.
            graphics.DrawString("Total " + infoVenta.CurrencyCode.ToUpper(), new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular), brocha, rect_3_22, trap);

            RectangleF rect_3_23 = new RectangleF(125, y, 125, 30);
            graphics.DrawString(infoVenta.TotalAmount.ToString("C2"), new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold), brocha, rect_3_23, dToI);

            y += 22;
            // The PIN note or signature line and the agreement text are printed only for approved
            // transactions; declined ones skip this block.
            if (infoVenta.IsApproved)
            {
                // A verified PIN replaces the signature line, so a PIN ticket is 22 units shorter
                // than a signature ticket in this block.
                if (infoVenta.PinVerified)
                {
                    RectangleF rect_3_25_pin = new RectangleF(x, y, 250, 30);
                    graphics.DrawString("pin verified".ToUpper(), new System.Drawing.Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Regular), brocha, rect_3_25_pin, center);
                    y += 16;
                }
                else
                {
                    RectangleF rect_3_29 = new RectangleF(x, y, 250, 30);
                    // The underscore run is the blank line the client signs on, drawn with a new
                    // black brush rather than brocha.
                    graphics.DrawString("____________________________", new System.Drawing.Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), rect_3_29, center);

                    y += 16;

                    RectangleF rect_3_28 = new RectangleF(x, y, 250, 30);
                    graphics.DrawString("Client's signature", new System.Drawing.Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), rect_3_28, center);

                    y += 22;
                }

                
                RectangleF rect_3_25_0 = new RectangleF(x, y, 250, 30);
                // The agreement sentence is split into two centred lines in a smaller 7-point bold
                // font.
                graphics.DrawString("I agree to pay the above total amount", new System.Drawing.Font("Microsoft Sans Serif", 7, System.Drawing.FontStyle.Bold), brocha, rect_3_25_0, center);

                y += 16;

                RectangleF rect_3_25_1 = new RectangleF(x, y, 250, 30);
                graphics.DrawString("according to the card issuer agreement", new System.Drawing.Font("Microsoft Sans Serif", 7, System.Drawing.FontStyle.Bold), brocha, rect_3_25_1, center);
                y += 22;
            }
            else if (infoVenta.Emv != null)
            {
                infoVenta.Emv.Tags.ForEach(o =>
                {
                });
            }

            // The footer comes from the same configuration row as the header, with 16-unit gaps
            // before and after it.
            if (dt_config.Rows.Count > 0)
            {
                y += 16;
                var pie_json = dt_config.Rows[0]["Pie"].ToString();
                var pie = JsonConvert.DeserializeObject<List<EncabezadoPieTicket>>(pie_json).OrderBy(o => o.column).ToList();
                foreach (var o in pie)
                {
                    RectangleF rect = new RectangleF(x, y, 250, 30);
                    // Footer entries use a 10-point font but keep the same
                    // 15-units-per-30-characters height estimate, so long footer text can overlap
                    // the next entry.
                    cssFont(graphics, rect, o.text, "Microsoft Sans Serif", 10, o.style);
                    y += (o.text.Length / 30 + 1) * 15;
                }
                y += 16;
            }

            // The closing credit row is drawn even when there is no configuration, in the normal
            // and negritas fonts.
            RectangleF rect_3_24 = new RectangleF(x, y, 125, 30);
            graphics.DrawString("Powered by ", normal, brocha, rect_3_24, dToI);

            RectangleF rect_3_25 = new RectangleF(125, y, 125, 30);
            // No format argument is passed here, so the bold text uses default alignment in the
            // right half.
            graphics.DrawString("ticketvendor.example", negritas, brocha, rect_3_25);
        }
    }
}
