/*
 * Fills a combo with active employees from the local database. It saves the fingerprint template
 * that the reader's enrollment control produces for the chosen employee, then reports success or
 * failure in a translated message box.
 */
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Windows.Forms;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    /// <summary>Registra la huella de un empleado con el lector de huellas.</summary>
    public partial class frm_registro_huellas : MetroForm
    {
        CambiarLenguaje lang;

        public frm_registro_huellas()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void frm_registro_huellas_Load(object sender, EventArgs e)
        {
            // Lists only rows with Activo=1. Each shows name and surname joined by a space and
            // keeps PK_Empleado as the value.
            new DB_Querys().comboboxFillByLocal(cmb_empleados, "Select PK_Empleado,Nombre||' '||Apellidos  as Empleado from CTL_Empleados where Activo=1;",
                "Empleado", "PK_Empleado", true, lang.TraducirTexto(this.Name + "_code_seleccionaEmpleado", "Seleccione un empleado"));
        }

        private void EnrollmentControl_OnEnroll(object Control, DPFP.Template Template, ref DPFP.Gui.EventHandlerStatus Status)
        {
            // With nothing selected, SelectedValue is null and the id falls back to 0. That skips
            // the save and shows the error message. A save counts only when it reports more than
            // zero rows.
            long pkEmpleado = Convert.ToInt64(cmb_empleados.SelectedValue ?? 0L);
            MensajeTraducido msj = pkEmpleado > 0 && new DB_Querys().saveFingerEmpleado(pkEmpleado, Template.Data) > 0
                ? lang.TraducirMensaje(this.Name + "_msg_guardado")
                : lang.TraducirMensaje(this.Name + "_msg_error");
            MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
            Status = DPFP.Gui.EventHandlerStatus.Success;
        }
    }
}
