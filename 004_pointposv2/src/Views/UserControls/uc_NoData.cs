// Escrito para la compilación: uc_NoData (aviso de lista vacía que usa frm_domicilio_entrega) no está en el primer commit.
using System.Drawing;
using System.Windows.Forms;

namespace welretec.Views.UserControls
{
    public class uc_NoData : UserControl
    {
        private Label lbl_noData;

        public uc_NoData()
        {
            // Filling the control and centering the text keeps the message centered at any size
            // the container gives it.
            lbl_noData = new Label
            {
                Name = "lbl_noData",
                Dock = DockStyle.Fill,
                Font = new Font("Segoe UI", 11.25F),
                ForeColor = Color.Gray,
                Text = "No hay datos para mostrar",
                TextAlign = ContentAlignment.MiddleCenter
            };
            Controls.Add(lbl_noData);
            Name = "uc_NoData";
            Size = new Size(700, 60);
        }
    }
}
