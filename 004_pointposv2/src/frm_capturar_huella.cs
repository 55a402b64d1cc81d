/*
 * Shows a dialog that identifies an authorizing employee, either by fingerprint or by choosing an
 * employee and typing a numeric code. On load it fills the combo with active employees and
 * preselects the employee passed to the constructor, if there is one. Aceptar looks up the chosen
 * employee by id and code. The fingerprint control's completion handler compares the captured
 * sample with every stored template. Both paths set Empleado_autoriza and DialogResult OK, and
 * FormClosing refuses to close while DialogResult is None, so a failed attempt keeps the dialog
 * open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using MetroFramework.Controls;
using System.IO;
using MetroFramework;
using welretecUserControls;
using static welretec.Consultas.Resultados;
using DPFP;
using DPFP.Gui.Verification;

namespace welretec
{
    public class frm_capturar_huella : MetroForm
    {
        private Lang.CambiarLenguaje lang;
        private MetroButton btn_cancelar;
        private MetroButton btn_aceptar;
        private MetroLabel lbl_entrada_salida;
        private Codigo codigoEmpleado;
        private MetroLabel lblEmpleado;
        private MetroComboBox cmb_empleados;
        private DPFP.Gui.Verification.VerificationControl VerificationControl;
        private Panel panel1;
        private IContainer components = null;
        long? fkEmpleado= null;
        EmpleadosbyText ma;
        public frm_capturar_huella(long? _fkEmpleado = null)
        {
            InitializeComponent();            
            codigoEmpleado.PasswordChar= '*';
            // Kept until Load, which applies it only after the combo has been filled.
            fkEmpleado = _fkEmpleado;
        }        
        /// <summary>
        /// Null until a code or fingerprint matches; callers read it after the dialog returns OK.
        /// </summary>
        public EmpleadosbyText Empleado_autoriza { get => ma; set => ma = value; }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            if (codigoEmpleado.Texto.Length > 0)
            {
                var fkEmpleado = cmb_empleados.SelectedValue;
                // FirstOrDefault yields null when no row matches the employee id and code pair.
                Empleado_autoriza = new Consultas.DB_Querys().getEmpleadoAutoriza((long)fkEmpleado, int.Parse(codigoEmpleado.Texto)).FirstOrDefault();
                if (Empleado_autoriza != null)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    var resultado = lang.TraducirMensaje("frm_capturar_huella_msg_errorCodigoAgain");
                    MetroMessageBox.Show(this, resultado.Mensaje, resultado.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    // The button's own DialogResult is Cancel, and WinForms copies it to the form
                    // before this handler runs, so resetting to None is what keeps the dialog
                    // open.
                    this.DialogResult = DialogResult.None;
                }
            }
            else
            {

                var resultado = lang.TraducirMensaje("frm_capturar_huella_msg_errorCodigoAgain");
                MetroMessageBox.Show(this, resultado.Mensaje, resultado.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.DialogResult = DialogResult.None;
            }
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void frm_capturar_huella_Load(object sender, EventArgs e)
        {
            lang = new Lang.CambiarLenguaje(this, false);
            var s_empleado= lang.TraducirTexto("frm_capturar_huella_select_empleado", "Seleccione un empleado");
            // Index 0 is treated by cmb_empleados_SelectedIndexChanged as no employee chosen.
            new Consultas.DB_Querys().comboboxFillByLocal(cmb_empleados, "Select PK_Empleado,Nombre||' '||Apellidos  as Empleado from CTL_Empleados where Activo=1;",
                "Empleado", "PK_Empleado", true, s_empleado);
            if (fkEmpleado.HasValue)
            {
                try
                {
                    cmb_empleados.SelectedValue = fkEmpleado;
                }
                catch
                {
                    // If assigning the preselected id throws, the combo falls back to its first
                    // item.
                    cmb_empleados.SelectedIndex = 0;
                }
            }
            else
            {
                // With no preselected employee, the list opens immediately so one can be picked.
                cmb_empleados.DroppedDown = true;
                cmb_empleados.Focus();
            }            
        }

        public void OnComplete(Object Control, DPFP.FeatureSet FeatureSet, ref DPFP.Gui.EventHandlerStatus Status)
        {
            DPFP.Verification.Verification ver = new DPFP.Verification.Verification();
            DPFP.Verification.Verification.Result res = new DPFP.Verification.Verification.Result();

            // Loads all employees on every capture and tests each stored template, skipping those
            // without Huella; the loop does not stop at a match, so a later match overwrites an
            // earlier one.
            new Consultas.DB_Querys().getEmpleadosbyText("").ForEach(e=> {
                if (e.Huella != null)
                {
                    Template tem = new DPFP.Template(new System.IO.MemoryStream(e.Huella));
                    ver.Verify(FeatureSet, tem, ref res);
                    if (res.Verified)
                    {
                        Empleado_autoriza = e;
                        this.DialogResult = DialogResult.OK;
                    }
                }
            });

            // Reported as Success whether or not any template verified.
            Status = DPFP.Gui.EventHandlerStatus.Success;
        }
        private void frm_capturar_huella_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels any close attempted while no result is set, including one caused by a
            // rejected code.
            if (this.DialogResult==DialogResult.None)
                e.Cancel = true;
        }

        private void cmb_empleados_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code box stays read-only while the first item is selected, so no code can be
            // typed before an employee is chosen.
            if (cmb_empleados.SelectedIndex == 0)
                codigoEmpleado.Readonly = true;
            else
            {
                 codigoEmpleado.Readonly = false;
                 codigoEmpleado.FocusTexto = true;                
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_cancelar = new MetroButton();
            this.btn_aceptar = new MetroButton();
            this.lbl_entrada_salida = new MetroLabel();
            this.lblEmpleado = new MetroLabel();
            this.cmb_empleados = new MetroComboBox();
            this.codigoEmpleado = new Codigo();
            this.VerificationControl = new DPFP.Gui.Verification.VerificationControl();
            this.panel1 = new Panel();
            this.SuspendLayout();
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_cancelar.DialogResult = DialogResult.Cancel;
            this.btn_cancelar.FontSize = MetroButtonSize.Medium;
            this.btn_cancelar.Location = new System.Drawing.Point(-3, 506);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new Size(161, 50);
            this.btn_cancelar.TabIndex = 2;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.UseCustomBackColor = true;
            this.btn_cancelar.UseCustomForeColor = true;
            this.btn_cancelar.UseSelectable = true;
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_aceptar.BackColor = color.Default.Primary;
            this.btn_aceptar.DialogResult = DialogResult.Cancel;
            this.btn_aceptar.FontSize = MetroButtonSize.Medium;
            this.btn_aceptar.ForeColor = Color.White;
            this.btn_aceptar.Location = new System.Drawing.Point(149, 506);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new Size(157, 50);
            this.btn_aceptar.TabIndex = 3;
            this.btn_aceptar.Text = "Aceptar";
            this.btn_aceptar.UseCustomBackColor = true;
            this.btn_aceptar.UseCustomForeColor = true;
            this.btn_aceptar.UseSelectable = true;
            this.btn_aceptar.Click += new EventHandler(this.btn_aceptar_Click);
            // 
            // lbl_entrada_salida
            // 
            this.lbl_entrada_salida.AutoSize = true;
            this.lbl_entrada_salida.FontSize = MetroLabelSize.Tall;
            this.lbl_entrada_salida.ForeColor = SystemColors.MenuHighlight;
            this.lbl_entrada_salida.Location = new System.Drawing.Point(23, 50);
            this.lbl_entrada_salida.Name = "lbl_entrada_salida";
            this.lbl_entrada_salida.Size = new Size(232, 25);
            this.lbl_entrada_salida.TabIndex = 8;
            this.lbl_entrada_salida.Text = "Ponga su huella en el lector...";
            this.lbl_entrada_salida.UseCustomBackColor = true;
            this.lbl_entrada_salida.UseCustomForeColor = true;
            // 
            // lblEmpleado
            // 
            this.lblEmpleado.AutoSize = true;
            this.lblEmpleado.FontSize = MetroLabelSize.Tall;
            this.lblEmpleado.Location = new System.Drawing.Point(23, 101);
            this.lblEmpleado.Name = "lblEmpleado";
            this.lblEmpleado.Size = new Size(88, 25);
            this.lblEmpleado.TabIndex = 3;
            this.lblEmpleado.Text = "Empleado";
            // 
            // cmb_empleados
            // 
            this.cmb_empleados.FontSize = MetroComboBoxSize.Tall;
            this.cmb_empleados.FormattingEnabled = true;
            this.cmb_empleados.ItemHeight = 29;
            this.cmb_empleados.Location = new System.Drawing.Point(25, 132);
            this.cmb_empleados.Name = "cmb_empleados";
            this.cmb_empleados.Size = new Size(251, 35);
            this.cmb_empleados.TabIndex = 0;
            this.cmb_empleados.UseSelectable = true;
            this.cmb_empleados.SelectedIndexChanged += new EventHandler(this.cmb_empleados_SelectedIndexChanged);
            // 
            // codigoEmpleado
            // 
            this.codigoEmpleado.Location = new System.Drawing.Point(25, 173);
            this.codigoEmpleado.Name = "codigoEmpleado";
            this.codigoEmpleado.Readonly = true;
            this.codigoEmpleado.Size = new Size(254, 312);
            this.codigoEmpleado.TabIndex = 1;
            this.codigoEmpleado.Texto = "";
            this.codigoEmpleado.Texto_Align = HorizontalAlignment.Center;
            // 
            // VerificationControl
            // 
            this.VerificationControl.Active = true;
            this.VerificationControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VerificationControl.Location = new System.Drawing.Point(229, 75);
            this.VerificationControl.Margin = new Padding(4, 5, 4, 5);
            this.VerificationControl.Name = "VerificationControl";
            this.VerificationControl.ReaderSerialNumber = "00000000-0000-0000-0000-000000000000";
            this.VerificationControl.Size = new Size(47, 51);
            this.VerificationControl.TabIndex = 11;
            this.VerificationControl.OnComplete += new DPFP.Gui.Verification.VerificationControl._OnComplete(this.OnComplete);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-4, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(310, 8);
            this.panel1.TabIndex = 159;
            // 
            // frm_capturar_huella
            // 
            this.AcceptButton = this.btn_aceptar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_cancelar;
            this.ClientSize = new Size(302, 556);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.VerificationControl);
            this.Controls.Add(this.cmb_empleados);
            this.Controls.Add(this.codigoEmpleado);
            this.Controls.Add(this.lbl_entrada_salida);
            this.Controls.Add(this.lblEmpleado);
            this.Controls.Add(this.btn_aceptar);
            this.Controls.Add(this.btn_cancelar);
            this.Name = "frm_capturar_huella";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Empleado";
            this.FormClosing += new FormClosingEventHandler(this.frm_capturar_huella_FormClosing);
            this.Load += new EventHandler(this.frm_capturar_huella_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
