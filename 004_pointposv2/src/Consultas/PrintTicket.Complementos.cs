// Escrito para la compilación (no está en el primer commit): los miembros de PrintTicket que usan sus llamadores
// pero que ninguna pieza declara (DriveThru, printDetalleComanda), el ajuste de página que necesita la impresión
// bajo Mono (paginaMono) y los espacios de nombres que las piezas de PrintTicket nombran en `using` (no se usa nada de ellos).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using static welretec.Consultas.Resultados;

namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        /// <summary>Pedido del drive thru (EnvioPp.DriveThru es un Pedido).</summary>
        public Pedido DriveThru { get; set; }

        /// <summary>
        /// Bajo Mono (CUPS) la pagina de la impresora dibuja el texto a 100/72 de su lugar y tamaño y lo recorta
        /// con el rectangulo correcto: en puntos escalados a centesimas de pulgada texto y lineas coinciden.
        /// Se conecta antes del manejador de la pagina en cada _print_*.
        /// </summary>
        void paginaMono(object sender, PrintPageEventArgs e)
        {
            // This runs only under Mono and only while the page is still in Display units. Once
            // the unit is Point the test fails, so a second call on the same page does not scale
            // twice.
            if (Type.GetType("Mono.Runtime") != null && e.Graphics.PageUnit == GraphicsUnit.Display)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                // A Point is 1/72 inch, and scaling by 0.72 makes one drawing unit 1/100 inch,
                // which is the Display unit on a printer. For example, x = 250 becomes 180 points,
                // or 2.5 inches.
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }
        }

        /// <summary>Imprime un producto de la comanda manual (cantidad, producto), sus complementos (">>") y su nota.</summary>
        public void printDetalleComanda(Graphics g, Font regular, Font comentarios, List<DetallePedido> detalle, DetallePedido item, float x, ref float y)
        {
            g.DrawString("" + item.Cantidad, regular, brocha, new RectangleF(x, y, 20, 30), dToI);
            string producto = item.Producto;
            // The box height assumes 30 characters per 16-unit line. A 45-character name gives
            // 45/30 + 1 = 2 lines, which is 32 units, and y advances the same amount.
            g.DrawString(producto, regular, brocha, new RectangleF(x + 30, y, 220, ((producto.Length / 30) + 1) * 16), trap);
            y += ((producto.Length / 30) + 1) * 16;
            // Only direct children of this item are printed, in list order. A child of a child is
            // not reached by this loop.
            foreach (var complemento in detalle.Where(d => d.FK_Detalle_Padre == item.PK_Detalle))
            {
                string texto = ">>" + complemento.Producto;
                g.DrawString(texto, comentarios, brocha, new RectangleF(x + 20, y, 230, (texto.Length / 30 + 1) * 16), trap);
                y += (texto.Length / 52 + 1) * 16;
            }
            // Only the first comment of the item is printed.
            if (item.Comentarios != null && item.Comentarios.Count > 0)
            {
                string nota = "Nota: " + item.Comentarios.First().comentarios;
                g.DrawString(nota, comentarios, brocha, new RectangleF(x + 20, y, 230, (nota.Length / 38 + 1) * 16), trap);
                y += (nota.Length / 52 + 1) * 16;
            }
        }
    }
}

namespace welretec.Clases { }
namespace welretec.Repository.Catalogos.Inventario { }
namespace FacturacionElectronica_33.FacturacionElectronica { }
namespace FacturacionElectronica_33.StringExtensions { }
