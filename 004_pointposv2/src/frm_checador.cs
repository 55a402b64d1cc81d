/*
 * Shows a live clock and records attendance. A fingerprint dialog identifies the employee, and the
 * database returns that employee's latest entry and exit times. A one-second timer refreshes the
 * clock from Load until the form closes. The translator lang is created on Load, and the register
 * handler needs it when nothing is returned.
 */
using DPFP;
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;

namespace welretec
{
    public partial class frm_checador : MetroForm
    {
        Lang.CambiarLenguaje lang = null;
        public frm_checador()
        {
            InitializeComponent();
        }

        private void tmr_hora_actual_Tick(object sender, EventArgs e)
        {
            lbl_hora.Text = DateTime.Now.ToLongTimeString().ToUpper();
        }


        private void btn_agregar_empleado_Click(object sender, EventArgs e)
        {
            string ultima_hora = lbl_hora.Text;

            frm_capturar_huella frm_capturar_huella = new frm_capturar_huella();
            // Only an OK result from the fingerprint dialog is treated as an identified employee
            // in Empleado_autoriza. Any other result leaves the labels untouched.
            if (frm_capturar_huella.ShowDialog() == DialogResult.OK)
            {
                EmpleadosbyText empleadoText = frm_capturar_huella.Empleado_autoriza;

                txb_empleado.Text = empleadoText.Nombre + " " + empleadoText.Apellidos;
                List<EmpleadoLastCheck> ultimaEntrada = (new DB_Querys()).RegistraEntrada(empleadoText.PK_Empleado);
                // Only the first returned row is shown. An empty list leaves the previous times on
                // screen and shows a translated warning instead.
                if (ultimaEntrada.Count > 0)
                {
                    lbl_entrada_salida.Text = "" + ultimaEntrada[0].Fecha_entrada;
                    lbl_salida.Text = "" + ultimaEntrada[0].Fecha_salida;
                }
                else
                {
                    var m_entradaSalida = lang.TraducirMensaje("frm_checador_msg_noEntradaSalida");
                    MetroMessageBox.Show(this, m_entradaSalida.Mensaje, m_entradaSalida.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void frm_checador_Load(object sender, EventArgs e)
        {
            lbl_hora.Text = DateTime.Now.ToLongTimeString().ToUpper();
            tmr_hora_actual.Start();
            lang = new CambiarLenguaje(this);
        }

        private void frm_checador_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmr_hora_actual.Stop();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, which raises FormClosing and stops the
            // timer.
            DialogResult = DialogResult.OK;
        }
    }
}
