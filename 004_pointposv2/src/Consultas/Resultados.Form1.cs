// Escrito para la compilación: lo que la ventana principal (Form1) lee de los mensajes de las pantallas
// de meseros y del drive-thru (EnvioPp) y guarda en la nota; el primer commit no lo trae.
using System.Collections.Generic;
using welretec.Repository.Catalogos;

namespace welretec.Consultas
{
    public partial class Resultados
    {
        public partial class Pedido
        {
            /// <summary>Mesa (TAG de CTL_Mesas) de la que viene el pedido.</summary>
            public string Tag { get; set; }
            /// <summary>Comensal al que corresponde el pedido cuando viene separado por persona.</summary>
            public string Persona { get; set; }
        }

        /// <summary>Pedido del drive-thru: un pedido sin mesa.</summary>
        public class DriveThru : Pedido
        {
        }

        public partial class DetallePedido
        {
            public string Pkey { get; set; }
            /// <summary>
            /// Null when the line carries no employee.
            /// </summary>
            public long? FK_Empleado { get; set; }
            public float Precio { get; set; }
            /// <summary>
            /// Starts as an empty list, so comments can be added without a null check. It is
            /// separate from the Comentarios list declared in the other part of this class.
            /// </summary>
            public List<ComentarioPedido> DP_Comentario { get; set; } = new List<ComentarioPedido>();
            /// <summary>Impuestos del producto en el catálogo (tasa).</summary>
            public float Impuesto { get { return Productos.GetImpuestos(FK_Producto); } }
            /// <summary>
            /// TasaIva is an alias of Impuesto, so each read repeats the Productos.GetImpuestos
            /// lookup for the current FK_Producto. Read it once when using it in a loop.
            /// </summary>
            public float TasaIva { get { return Impuesto; } }
        }

        /// <summary>Comentario de cocina de un renglón del pedido (El_ImporteOper: importe si el comentario tiene costo).</summary>
        public class ComentarioPedido
        {
            public string C_Comentario { get; set; }
            public decimal? El_ImporteOper { get; set; }
        }

        /// <summary>Renglón de un pedido de restaurante tal como se agrega a la nota (FK_NORDEN).</summary>
        public class DatosPedidoRestaurant
        {
            /// <summary>
            /// A float, so fractional quantities are accepted.
            /// </summary>
            public float Cantidad { get; set; }
            public string DP_Comentario { get; set; }
            public string FK_Consecutivo { get; set; }
            public string El_PkKey { get; set; }
            public float El_PrecioReal { get; set; }
            public int FK_DepDest { get; set; }
            public int Fk_Depsrc { get; set; }
            public int Fk_Modifica { get; set; }
            public long FK_NORDEN { get; set; }
            public long FK_PkPrd { get; set; }
            public string FK_Talla { get; set; }
            public string FK_Usuario { get; set; }
            public float Impuesto { get; set; }
            public float IVA { get; set; }
            public string P_Descuento { get; set; }
            public float P_Precio { get; set; }
            public int T_Almacen { get; set; }
            public int T_Estado { get; set; }
            public string T_FechaAlta { get; set; }
            public string T_Llegada { get; set; }
            public int T_Prioritario { get; set; }
        }
    }
}
