/*
 * Switches a form to borderless full screen and back. Maximize saves the form's state, border
 * style and bounds once, and Restore puts them back only after a Maximize. Repeated calls to
 * either one do nothing until the other runs.
 */
using System.Drawing;
using System.Windows.Forms;

namespace welretec
{
    /// <summary>Pone la ventana principal a pantalla completa (sin bordes) y la devuelve a su estado anterior.</summary>
    public class FormState
    {
        private bool maximizada;
        private FormWindowState estado;
        private FormBorderStyle borde;
        private Rectangle limites;

        public void Maximize(Form form)
        {
            if (maximizada)
                return;
            maximizada = true;
            estado = form.WindowState;
            borde = form.FormBorderStyle;
            limites = form.Bounds;
            // Going through Normal first means a form that is already maximized is maximized again
            // once its border is gone.
            form.WindowState = FormWindowState.Normal;
            form.FormBorderStyle = FormBorderStyle.None;
            form.WindowState = FormWindowState.Maximized;
        }

        public void Restore(Form form)
        {
            if (!maximizada)
                return;
            maximizada = false;
            form.WindowState = FormWindowState.Normal;
            form.FormBorderStyle = borde;
            // The bounds are set while the form is Normal and before the saved state, so a form
            // saved as maximized still gets its earlier normal bounds back.
            form.Bounds = limites;
            form.WindowState = estado;
        }
    }
}
