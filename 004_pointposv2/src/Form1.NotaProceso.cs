/*
 * Reopens notes that were set aside as "in process" and sets the current note aside in that state.
 * enProcesoToolStripMenuItem_Click lets the user pick one such note. It then selects the note if
 * it is already loaded, or otherwise rebuilds it in the active container from its details, totals,
 * payments, client and address. uc_nota_estandar_contenedor_EnProceso saves the current standard
 * note as in process and removes it from the screen.
 */
using MetroFramework;
using MetroFramework.Forms;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using PointSyncFunctions;
using Point_TriPos;
using welretecUserControls;
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using AutoUpdaterDotNET;
using welretec.Properties;
using welretec.Lang;
using System.Net.NetworkInformation;
using QRCoder;
using Microsoft.Reporting.WinForms;
using System.Drawing.Text;

namespace welretec
{
    public partial class Form1 : MetroForm
    {
        private void enProcesoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // Needs an open shift; without one an error is shown and nothing is loaded.
            if (!ExistOpenTurn)
            {
                Resultados.MensajeTraducido mt = lang.TraducirMensaje("Form1_msg_noNotaSinTurno");
                MetroMessageBox.Show(this,
                   mt.Mensaje,
                   mt.Titulo,MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1
                   );
                return;
            }

            // typeAction 4 and single selection restrict the picker to choosing exactly one
            // in-process note.
            var inProceso = new frm_notas_seleccionar()
            {
                typeAction = 4,
                multiSelect = false,
                Text = lang.TraducirTexto("Form1_frm_nota_textNotaProceso", "Nota en proceso"),
                Dock = DockStyle.Fill,
                BorderStyle = MetroFormBorderStyle.None,
                Owner = this
            };
           
            if (inProceso.ShowDialog() == DialogResult.OK)
            {
                // Only the first selected note is used, which matches the single-selection setting
                // above.
                long pkinProceso = inProceso.lns[0].PK_NOTA;
                long dialog = long.Parse("1");
                DB_Querys consultas = new DB_Querys();

              
                // The client is optional; FirstOrDefault returns null when the note has no client,
                // and both branches below check for that.
                Resultados.ClienteDataByText cliente = consultas.getClientebyNota(pkinProceso).FirstOrDefault();



                switch (tipoNota)
                {

                    case 1:
                        // A note already open in the container is only brought to the front, so it
                        // is never loaded twice.
                        if (uc_nota_estandar_contenedor.existNota(pkinProceso))
                            uc_nota_estandar_contenedor.selectNota = pkinProceso;

                        else
                        {

                            uc_nota_estandar_contenedor.Visible = true;
                            var detalles_nota = consultas.getDetalleNotas(pkinProceso);


                   
                            // The note's details are passed to the container as a JSON string
                            // along with the employee for that note.
                            uc_nota_estandar_contenedor.addNota(pkinProceso, dialog,
                                JsonConvert.SerializeObject(detalles_nota),consultas.getEmpleadobyNota(pkinProceso));

                             //pagos
                            uc_nota_estandar_contenedor.nota.totales = JsonConvert.SerializeObject(consultas.getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));
                            // contienePagos is true as soon as the note has at least one recorded
                            // payment, and the verification calls below then refresh balances,
                            // payments and items.
                            uc_nota_estandar_contenedor.nota.contienePagos = consultas.getPagosbyNota(uc_nota_estandar_contenedor.nota.PK_Nota).Count > 0;
                              uc_nota_estandar_contenedor.verifica_pagos_saldos();
                            uc_nota_estandar_contenedor.verificaHasPagos();
                            uc_nota_estandar_contenedor.verificaHasConceptos();


                            if (cliente != null)
                            {

                                uc_nota_estandar_contenedor.nota.PK_Cliente = cliente.PK_Cliente;
                                uc_nota_estandar_contenedor.nota.Cliente = cliente.Nombre + " " + cliente.Apellidos;
                                
                                uc_nota_estandar_contenedor.nota.HasCredito = consultas.clienteGetData(cliente.PK_Cliente).isCredito;
                                uc_nota_estandar_contenedor.verificaCredito();
                                
                                uc_nota_estandar_contenedor.nota.buscadorCliente.SelectedClient = true;
                            }

                           

                            //direccion

                            if(consultas.getDireccionbyNota(pkinProceso).Count == 0)
                            {
                                // A note with no address on record is marked as not requiring an
                                // invoice.
                                uc_nota_estandar_contenedor.nota.requiereFactura = false;
                            }

                            uc_nota_estandar_contenedor.nota.NotaEnProceso = consultas.isProceso(pkinProceso);

                            // The note is marked with setVisible only after it has been fully
                            // rebuilt on screen.
                            consultas.setVisible(pkinProceso);
                            uc_nota_estandar_contenedor.verificaCliente();
                        }

                        break;

                    // tipoNota 2 has no handling here, so the selected note is not opened.
                    case 2:

                        break;

                    case 3:// restaurant
                        if (uc_nota_restaurant_contenedor.existNota(pkinProceso))
                            uc_nota_restaurant_contenedor.selectNota = pkinProceso;

                        else
                        {

                            uc_nota_restaurant_contenedor.Visible = true;
                            var detalles_nota = consultas.getDetalleNotas(pkinProceso);



                            // A missing client is passed as a null id and an empty name; the
                            // employee id and name are read from the note.
                            uc_nota_restaurant_contenedor.addNota(pkinProceso, dialog, JsonConvert.SerializeObject(detalles_nota),
                                cliente != null ? cliente.PK_Cliente : (long?)null, cliente != null ? cliente.Nombre + " " + cliente.Apellidos : "", consultas.getPKEmpleadobyNota(pkinProceso), consultas.getEmpleadobyNota(pkinProceso), 0, "S/A");

                            //pagos
                            uc_nota_restaurant_contenedor.nota.totales = JsonConvert.SerializeObject(consultas.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota));
                            uc_nota_restaurant_contenedor.nota.contienePagos = consultas.getPagosbyNota(uc_nota_restaurant_contenedor.nota.PK_Nota).Count > 0;
                            uc_nota_restaurant_contenedor.verificaHasConceptos();

                            if (cliente != null)
                            {

                                uc_nota_restaurant_contenedor.nota.PK_Cliente = cliente.PK_Cliente;
                                uc_nota_restaurant_contenedor.nota.Nombre_Cliente = cliente.Nombre + " " + cliente.Apellidos;
                            }


                      

                            consultas.setVisible(pkinProceso);
                            uc_nota_restaurant_contenedor.verificaCliente();


                        }

                        break;

                }

            }


        }

        /// <summary>
        /// Asks for confirmation, then saves the current standard note as in process. If the save
        /// succeeds, the note is removed from the container, and it can be reopened later from the
        /// in-process menu.
        /// </summary>
        private void uc_nota_estandar_contenedor_EnProceso(object sender, EventArgs e)
        {
            Resultados.MensajeTraducido mt = lang.TraducirMensaje("Form1_msg_confirmarNotaProceso");
            DialogResult dialogResult = MetroMessageBox.Show(this,
                         mt.Mensaje,
                         mt.Titulo,MessageBoxButtons.YesNo,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);

            if(dialogResult == DialogResult.Yes)
            {
                if (new DB_Querys().saveNotaEnProceso(uc_nota_estandar_contenedor.nota.PK_Nota))
                {
                    // The note leaves the screen only after the save reports success; on failure
                    // it stays open and an error is shown.
                    uc_nota_estandar_contenedor.cancelarNota = true;
                }
                else
                {
                    Resultados.MensajeTraducido mt_save = lang.TraducirMensaje("Form1_msg_errorGuardarNota");
                    MetroMessageBox.Show(this,
                      mt_save.Mensaje,
                      mt_save.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                      );
                }
            }

            
        }
    }
}
