/*
 * Draws one card payment voucher onto a print page, stacking every line from the top with a
 * running y offset that each block advances by a fixed amount. Optional header and footer lines
 * come from the first row of a ticket configuration table, stored as JSON lists and drawn in
 * column order through cssFont. The transaction fields come from infoVenta, and the isToClient and
 * reprint flags pick the copy label and add a reprint banner. Approved sales end with either a
 * PIN-verified notice or a signature line plus agreement text. The drawing relies on the class
 * members brocha, dToI, trap, center, normal and negritas.
 */
using Newtonsoft.Json;
using Point_TriPos;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        /// <summary>
        /// Its signature fits a PrintDocument.PrintPage handler. It never sets e.HasMorePages,
        /// which defaults to false, so the whole voucher goes on a single page.
        /// </summary>
        public void ticket_vaucher_Print_57m(object sender, PrintPageEventArgs e)
        {
            var gfx = e.Graphics;
            var rect = new RectangleF(100, 0, 50, 50);

            DB_Querys dB_Querys = new DB_Querys();
            // The header and footer read only row 0 of this table.
            var columnsConfig = dB_Querys.getTicketConfiguracion();
            float x = 0;
            float y = 0;



            // When the table is empty, the logo, header and footer are all skipped, and the date
            // row starts at y = 0.
            if (columnsConfig.Rows.Count > 0)
            {
                var logoCalcualtion = printLogo(true, gfx);
                // printLogo reports whether it drew a logo, and 60 units are reserved only in that
                // case.
                y += logoCalcualtion ? 60 : 0;
                var headerJson = columnsConfig.Rows[0]["Encabezado"].ToString();
                // The "Encabezado" column must hold a JSON array of EncabezadoPieTicket. Entries
                // are sorted by their column value, not by their order in the JSON.
                var lstHeaders = JsonConvert.DeserializeObject<System.Collections.Generic.List<EncabezadoPieTicket>>(headerJson).OrderBy(o => o.column).ToList();
                // "TOTAL".Length is 5, and the integer division 5 / 30 gives 0, so this always
                // adds (0 + 1) * 15 = 15 units of blank space.
                y += ((("TOTAL").Length / 30) + 1) * 15;
                foreach (var item in lstHeaders)
                {
                    var dataItem = item;
                    rect = new RectangleF(x, y, 190, 30);
                    cssFont(gfx, rect, dataItem.text, "Microsoft Sans Serif", 8, dataItem.style);
                    // Height is estimated at 30 characters per 15-unit line. For example, a
                    // 45-character text gives 45 / 30 = 1, plus 1, so 2 lines and 30 units.
                    y += ((dataItem.text.Length / 30) + 1) * 15;
                }
                y += ((("TOTAL").Length / 30) + 1) * 15;
            }

            // DateTime.Parse uses the current culture and throws FormatException if
            // TransactionDateTime can't be parsed.
            DateTime dateHeader = DateTime.Parse(infoVenta.TransactionDateTime);

            // Two-column rows split the 190-unit width into 0–95 and 95–190. The date goes in the
            // left half and the time in the right half.
            rect = new RectangleF(x, y, 95, 30);
            gfx.DrawString(dateHeader.ToString("MMM dd, yyyy"), new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.dToI);

            rect = new RectangleF(95, y, 95, 30);
            gfx.DrawString(dateHeader.ToString("HH:mm tt"), new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.center);

            // Ordinary rows advance 16 units. The larger steps of 22, 26 and 32 units add gaps
            // between groups.
            y += 16;
            rect = new RectangleF(x, y, 190, 30);
            gfx.DrawString(isToClient ? "Client" : "Merchant", new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.center);
            y += 16;

            // The reprint banner takes a line only when set, so every row below it moves down 16
            // units.
            if (reprint)
            {
                rect = new RectangleF(x, y, 190, 30);
                gfx.DrawString("--- REPRINT ---", new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.center);
                y += 16;
            }
            rect = new RectangleF(x, y, 190, 30);
            gfx.DrawString(infoVenta.CardHolderName.ToUpper(), new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.center);
            y += 16;

            rect = new RectangleF(x, y, 190, 30);
            gfx.DrawString(infoVenta.BinValue.ToUpper(), new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.center);
            // A step of 22 instead of 16 separates the card identity lines from the ID rows.
            y += 22;

            rect = new RectangleF(x, y, 95, 30);
            gfx.DrawString("Merchant ID", new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.trap);

            rect = new RectangleF(95, y, 95, 30);
            gfx.DrawString(infoVenta.MerchantId, new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.dToI);
            y += 16;

            rect = new RectangleF(x, y, 95, 30);
            gfx.DrawString("Terminal ID", new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.trap);

            rect = new RectangleF(95, y, 95, 30);
            gfx.DrawString(infoVenta.TerminalId, new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.dToI);
            y += 32;

            // This row uses a narrow 55-unit label column so the account number gets 135 units.
            // Every asterisk in the masked number is printed as X.
            rect = new RectangleF(x, y, 55, 30);
            gfx.DrawString("Account #", new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.trap);

            rect = new RectangleF(55, y, 135, 30);
            gfx.DrawString(infoVenta.AccountNumber.Replace("*", "X"), new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.dToI);
            y += 16;

            rect = new RectangleF(x, y, 95, 30);
            gfx.DrawString("Type", new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.trap);

            rect = new RectangleF(95, y, 95, 30);
            gfx.DrawString(infoVenta.PaymentType, new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.dToI);
            y += 16;

            rect = new RectangleF(x, y, 95, 30);
            gfx.DrawString("Logo", new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.trap);

            rect = new RectangleF(95, y, 95, 30);
            gfx.DrawString(infoVenta.CardLogo, new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.dToI);
            y += 16;

            rect = new RectangleF(x, y, 95, 30);
            gfx.DrawString("Entry", new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.trap);

            rect = new RectangleF(95, y, 95, 30);
            gfx.DrawString(infoVenta.EntryMode, new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.dToI);
            y += 32;

            rect = new RectangleF(x, y, 95, 30);
            gfx.DrawString("Transaction ID", new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.trap);

            rect = new RectangleF(95, y, 95, 30);
            gfx.DrawString(infoVenta.TransactionId, new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.dToI);
            y += 16;


            rect = new RectangleF(x, y, 95, 30);
            gfx.DrawString("Approval Code", new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.trap);

            rect = new RectangleF(95, y, 95, 30);
            gfx.DrawString(infoVenta.ApprovalNumber, new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.dToI);
            y += 16;

            rect = new RectangleF(x, y, 95, 30);
            gfx.DrawString("Response Code", new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.trap);

            rect = new RectangleF(95, y, 95, 30);
            // The two processor codes are joined as express/host in one cell, for example "0/00".
            gfx.DrawString(infoVenta.ProcessorResponse.expressResponseCode + "/" + infoVenta.ProcessorResponse.hostResponseCode, new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.dToI);
            y += 22;

            rect = new RectangleF(x, y, 190, 30);
            gfx.DrawString(infoVenta.StatusCode, new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.center);
            y += 16;

            // The cryptogram line appears only when EMV data exists, and it adds 26 units of
            // height.
            if (infoVenta.Emv != null)
            {
                rect = new RectangleF(x, y, 190, 30);
                gfx.DrawString(infoVenta.Emv.Cryptogram, new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.center);
                y += 26;
            }

            rect = new RectangleF(x, y, 95, 30);
            gfx.DrawString("Total " + infoVenta.CurrencyCode.ToUpper(), new Font("Microsoft Sans Serif", 8f, FontStyle.Regular), this.brocha, rect, this.trap);

            rect = new RectangleF(95, y, 95, 30);
            // The "C2" format uses the current culture's currency symbol with two decimals, for
            // example 12.5 prints as $12.50 under en-US.
            gfx.DrawString(infoVenta.TotalAmount.ToString("C2"), new Font("Microsoft Sans Serif", 8f, FontStyle.Bold), this.brocha, rect, this.dToI);
            y += 22;

            // Only approved transactions get a verification block and the agreement text.
            if (infoVenta.IsApproved)
            {
                // A verified PIN replaces the signature line with a single notice.
                if (infoVenta.PinVerified)
                {
                    rect = new RectangleF(x, y, 190, 30);
                    gfx.DrawString("pin verified".ToUpper(), new Font("Microsoft Sans Serif", 9f, FontStyle.Regular), this.brocha, rect, this.center);
                    y += 16;
                }
                else
                {
                    rect = new RectangleF(x, y, 190, 30);
                    // This block paints with a new black SolidBrush rather than brocha.
                    gfx.DrawString("____________________________", new Font("Microsoft Sans Serif", 9f, FontStyle.Regular), new SolidBrush(Color.Black), rect, this.center);
                    y += 16;

                    rect = new RectangleF(x, y, 190, 30);
                    gfx.DrawString("Client's signature", new Font("Microsoft Sans Serif", 9f, FontStyle.Regular), new SolidBrush(Color.Black), rect, this.center);
                    y += 22;
                }


                rect = new RectangleF(x, y, 190, 30);
                // The agreement sentence is split over two centered 7-point lines, because one
                // 190-unit line is too narrow for it.
                gfx.DrawString("I agree to pay the above total amount", new Font("Microsoft Sans Serif", 7f, FontStyle.Bold), this.brocha, rect, this.center);
                y += 16;

                rect = new RectangleF(x, y, 190, 30);
                gfx.DrawString("according to the card issuer agreement", new Font("Microsoft Sans Serif", 7f, FontStyle.Bold), this.brocha, rect, this.center);
                y += 22;
            }
            else if (infoVenta.Emv != null)
            {
                infoVenta.Emv.Tags.ForEach(t => {
                });
            }

            // The footer mirrors the header, reading the "Pie" column with 16 units of padding
            // before and after.
            if (columnsConfig.Rows.Count > 0)
            {
                y += 16;
                var footerJson = columnsConfig.Rows[0]["Pie"].ToString();
                var lstFooter = JsonConvert.DeserializeObject<System.Collections.Generic.List<EncabezadoPieTicket>>(footerJson).OrderBy(o => o.column).ToList();
                foreach (var item in lstFooter)
                {
                    var dataItem = item;
                    rect = new RectangleF(x, y, 190, 30);
                    // The footer is drawn at size 10, but it still uses the same 30-character,
                    // 15-unit height estimate as the 8-point header.
                    cssFont(gfx, rect, dataItem.text, "Microsoft Sans Serif", 10, dataItem.style); 
                    y += ((dataItem.text.Length / 30) + 1) * 15;
                }
                y += 16;
            }

            rect = new RectangleF(x, y, 190, 30);
            // The branding lines always print last, whatever the configuration or approval state.
            // They use the shared normal and negritas fonts.
            gfx.DrawString("Powered by ", normal, this.brocha, rect, this.center);
            y += 16;

            rect = new RectangleF(x, y, 190, 30);
            gfx.DrawString("posvendor.example", negritas, this.brocha, rect, this.center);
        }


    }
}
