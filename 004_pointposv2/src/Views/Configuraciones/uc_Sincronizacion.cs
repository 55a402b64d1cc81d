/*
 * Lets the user choose how often each of four sync areas runs, choose whether three of them sync
 * at startup, and start one sync by hand. On Load, each combo box is bound to a list of interval
 * items whose values are seconds, and the stored settings pick the starting selection. When the
 * user commits a choice, the seconds are written into application settings, and a restart notice
 * is shown for two seconds from a background thread. The toggles write booleans to settings. Each
 * manual button disables all four buttons, shows its own spinner and runs one Sync method on a
 * background thread; when that method returns, the worker re-enables the controls through
 * SynchronizedInvoke.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using welretec.Consultas;

namespace welretec.Views.Configuraciones
{
    public partial class uc_Sincronizacion : UserControl
    {
        public uc_Sincronizacion()
        {
            InitializeComponent();
        }
        #region Programar Sync
        private void cbo_TickClientes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is the boxed int seconds of the bound cboScheduleItem, for example 300
            // for "5 minutos". The unboxing cast relies on Load having bound the list with
            // ValueMember "Value".
            int val = (int)cbo_TickClientes.SelectedValue;
            Properties.Settings.Default["syncClientesTick"] = val;
            // The notice runs on its own background thread so that the two-second wait does not
            // block the UI thread, and the thread does not keep the process alive on exit.
            var cambiosUI = new Thread(cambiosDespues)
            {
                IsBackground = true
            };
            cambiosUI.Start();
        }

        /// <summary>
        /// Runs off the UI thread, so both visibility changes go through SynchronizedInvoke. Each
        /// committed selection starts its own thread, so when choices overlap, an earlier thread
        /// can hide the label before a later thread's two seconds are up.
        /// </summary>
        private void cambiosDespues()
        {
            lbl_cambios.SynchronizedInvoke(() => lbl_cambios.Visible = true);
            Thread.Sleep(2000);
            lbl_cambios.SynchronizedInvoke(() => lbl_cambios.Visible = false);
        }
        private void cbo_TickProductos_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int val = (int)cbo_TickCatalogos.SelectedValue;
            Properties.Settings.Default["syncCatalogosTick"] = val;
            var cambiosUI = new Thread(cambiosDespues)
            {
                IsBackground = true
            };
            cambiosUI.Start();
        }
        private void cbo_TickPrecios_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int val = (int)cbo_TickInventarios.SelectedValue;
            // The inventory combo writes the syncPreciosTick key, which is the same key that Load
            // reads back into valPre.
            Properties.Settings.Default["syncPreciosTick"] = val;
            var cambiosUI = new Thread(cambiosDespues)
            {
                IsBackground = true
            };
            cambiosUI.Start();
        }
        private void cbo_TickVentas_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int val = (int)cbo_TickVentas.SelectedValue;
            Properties.Settings.Default["syncNotasTick"] = val;
            var cambiosUI = new Thread(cambiosDespues)
            {
                IsBackground = true
            };
            cambiosUI.Start();
        }
        private void tgl_Clientes_CheckedChanged(object sender, EventArgs e)
        {
            // When Load sets Checked to true from settings, this event fires and writes the same
            // value back.
            bool val = tgl_Clientes.Checked;
            Properties.Settings.Default["syncClientesIni"] = val;
        }

        private void tgl_Productos_CheckedChanged(object sender, EventArgs e)
        {
            bool val = tgl_Productos.Checked;
            Properties.Settings.Default["syncCatalogosIni"] = val;
        }

        private void tgl_Precios_CheckedChanged(object sender, EventArgs e)
        {
            bool val = tgl_Precios.Checked;
            Properties.Settings.Default["syncPreciosIni"] = val;
        }
        #endregion

        #region Ejecutar a manita
        /// <summary>
        /// Holds the most recent manual sync thread. Each click replaces the reference, and it is
        /// only used to start the thread.
        /// </summary>
        Thread sincronizarIndividual
        {
            get => hiloIndividual;
            set => hiloIndividual = value;
        }
        Thread hiloIndividual;
        //Individuales
        private void btn_clientes_Click(object sender, EventArgs e)
        {
            // All four buttons are disabled on the UI thread before the worker starts, so no
            // second manual sync can start until activaBotones runs.
            desactivaBotones(0);
            sincronizarIndividual = new Thread(() => sincronizaUno(0))
            {
                IsBackground = true
            };
            sincronizarIndividual.Start();
        }

        /// <summary>
        /// Runs on the worker thread. Index 0 runs clients, 1 catalogs, 2 SNC_Otros (the inventory
        /// button) and 3 sales, matching the spinner order in desactivaBotones. An index outside
        /// 0–3 runs nothing and only re-enables the controls.
        /// </summary>
        private void sincronizaUno(int i)
        {
            Sync sinc = new Sync();

            switch (i)
            {
                case 0:
                    sinc.SNC_Clientes();
                    break;
                case 1:
                    sinc.SNC_Catalogos();
                    break;
                case 2:
                    sinc.SNC_Otros();
                    break;
                case 3:
                    sinc.SNC_Ventas();
                    break;
            }
            activaBotones();
        }

        private void desactivaBotones(int i)
        {
            // Only the click handlers call this, on the UI thread, so the properties are set
            // directly without invoking.
            btn_catalogos.Enabled = false;
            btn_clientes.Enabled = false;
            btn_ventas.Enabled = false;
            btn_inventarios.Enabled = false;
            switch (i)
            {
                case 0:
                    spinner_clientes.Visible = true;
                    break;
                case 1:
                    spinner_catalogos.Visible = true;
                    break;
                case 2:
                    spinner_inventarios.Visible = true;
                    break;
                case 3:
                    spinner_ventas.Visible = true;
                    break;
            }
        }

        private void activaBotones()
        {
            // Called from the worker thread, so each change is marshalled to the UI thread. All
            // four spinners are hidden instead of tracking which one was shown.
            btn_catalogos.SynchronizedInvoke(() => btn_catalogos.Enabled = true);
            btn_clientes.SynchronizedInvoke(() => btn_clientes.Enabled = true);
            btn_ventas.SynchronizedInvoke(() => btn_ventas.Enabled = true);
            btn_inventarios.SynchronizedInvoke(() => btn_inventarios.Enabled = true);

            spinner_catalogos.SynchronizedInvoke(() => spinner_catalogos.Visible = false);
            spinner_clientes.SynchronizedInvoke(() => spinner_clientes.Visible = false);
            spinner_inventarios.SynchronizedInvoke(() => spinner_inventarios.Visible = false);
            spinner_ventas.SynchronizedInvoke(() => spinner_ventas.Visible = false);
        }

        private void btn_catalogos_Click(object sender, EventArgs e)
        {
            desactivaBotones(1);
            sincronizarIndividual = new Thread(() => sincronizaUno(1))
            {
                IsBackground = true
            };
            sincronizarIndividual.Start();
        }

        private void btn_inventarios_Click(object sender, EventArgs e)
        {
            desactivaBotones(2);
            sincronizarIndividual = new Thread(() => sincronizaUno(2))
            {
                IsBackground = true
            };
            sincronizarIndividual.Start();
        }

        private void btn_ventas_Click(object sender, EventArgs e)
        {
            desactivaBotones(3);
            sincronizarIndividual = new Thread(() => sincronizaUno(3))
            {
                IsBackground = true
            };
            sincronizarIndividual.Start();
        }
        #endregion

        /// <summary>
        /// Values are seconds: 300 = 5 × 60 and 14400 = 4 × 3600. Each combo gets its own list
        /// instance. Lists bound to two combos would share one CurrencyManager through the
        /// BindingContext, so a selection in one combo would move the other.
        /// </summary>
        List<cboScheduleItem> schedule5minTo4hr = new List<cboScheduleItem>()
        {
            new cboScheduleItem(text: "5 minutos", 300),
            new cboScheduleItem(text: "10 minutos", 600),
            new cboScheduleItem(text: "30 minutos", 1800),
            new cboScheduleItem(text: "1 hora", 3600),
            new cboScheduleItem(text: "4 horas", 14400)
        };
        List<cboScheduleItem> schedule1hrTo8hr = new List<cboScheduleItem>()
        {
            new cboScheduleItem(text: "1 hora", 3600),
            new cboScheduleItem(text: "4 horas", 14400),
            new cboScheduleItem(text: "8 horas", 28800)
        };
        List<cboScheduleItem> schedule1hrTo8hrV2 = new List<cboScheduleItem>()
        {
            new cboScheduleItem(text: "1 hora", 3600),
            new cboScheduleItem(text: "4 horas", 14400),
            new cboScheduleItem(text: "8 horas", 28800)
        };
        List<cboScheduleItem> schedule5minTo4hrV2 = new List<cboScheduleItem>()
        {
            new cboScheduleItem(text: "5 minutos", 300),
            new cboScheduleItem(text: "10 minutos", 600),
            new cboScheduleItem(text: "30 minutos", 1800),
            new cboScheduleItem(text: "1 hora", 3600),
            new cboScheduleItem(text: "4 horas", 14400)
        };

        /// <summary>
        /// DataSource and ValueMember are set before any selection is restored, because
        /// SelectedValue can only be matched once the list is bound.
        /// </summary>
        private void uc_Sincronizacion_Load(object sender, EventArgs e)
        {
            cbo_TickClientes.DataSource = schedule5minTo4hr;
            cbo_TickClientes.ValueMember = "Value";
            cbo_TickClientes.DisplayMember = "Text";
            
            cbo_TickCatalogos.DataSource = schedule1hrTo8hr;
            cbo_TickCatalogos.ValueMember = "Value";
            cbo_TickCatalogos.DisplayMember = "Text";

            cbo_TickInventarios.DataSource = schedule1hrTo8hrV2;
            cbo_TickInventarios.ValueMember = "Value";
            cbo_TickInventarios.DisplayMember = "Text";

            cbo_TickVentas.DataSource = schedule5minTo4hrV2;
            cbo_TickVentas.ValueMember = "Value";
            cbo_TickVentas.DisplayMember = "Text";

            //Poner valores
            int valCat, valCtes, valPre, valVen;
            // ToString with TryParse turns a missing-number or non-numeric setting into 0, which
            // the checks below treat as "select the first entry".
            int.TryParse(Properties.Settings.Default["syncCatalogosTick"].ToString(), out valCat);
            int.TryParse(Properties.Settings.Default["syncClientesTick"].ToString(), out valCtes);
            int.TryParse(Properties.Settings.Default["syncPreciosTick"].ToString(), out valPre);
            int.TryParse(Properties.Settings.Default["syncNotasTick"].ToString(), out valVen);

            // These direct casts require the settings to hold bool values; any other type throws
            // InvalidCastException.
            var catIni = (bool)Properties.Settings.Default["syncCatalogosIni"];
            var ctesIni = (bool)Properties.Settings.Default["syncClientesIni"];
            var preIni = (bool)Properties.Settings.Default["syncPreciosIni"];

            // Setting SelectedIndex or SelectedValue from code does not raise
            // SelectionChangeCommitted, so restoring the selection neither writes settings nor
            // shows the notice. A nonzero value is matched against each item's Value, both as
            // boxed ints. For example, 14400 selects "4 horas".
            if (valCat == 0)
                cbo_TickCatalogos.SelectedIndex = 0;
            else
                cbo_TickCatalogos.SelectedValue = valCat;

            if (valCtes == 0)
                cbo_TickClientes.SelectedIndex = 0;
            else
                cbo_TickClientes.SelectedValue = valCtes;

            if (valPre == 0)
                cbo_TickInventarios.SelectedIndex = 0;
            else
                cbo_TickInventarios.SelectedValue = valPre;

            if (valVen == 0)
                cbo_TickVentas.SelectedIndex = 0;
            else
                cbo_TickVentas.SelectedValue = valVen;

            tgl_Clientes.Checked = ctesIni;
            tgl_Productos.Checked = catIni;
            tgl_Precios.Checked = preIni;
        }

        /// <summary>
        /// Binding item for the interval combos. Text is what the combo displays, and Value holds
        /// the seconds that the handlers read back through SelectedValue.
        /// </summary>
        class cboScheduleItem
        {
            string _text;

            public string Text 
            {
                get => _text;
                set => _text = value;
            }
            object _value;

            public object Value { get => _value; set => _value = value; }

            public cboScheduleItem(string text, object value)
            {
                Text  = text;
                Value = value;
            }
            public override string ToString()
            {
                // Returning Text keeps the displayed label correct even where DisplayMember is not
                // used.
                return Text;
            }
        }
    }
}
