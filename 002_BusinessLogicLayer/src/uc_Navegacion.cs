/*
 * A WinForms control that builds one child screen per entry in a JSON list of screens, shows one
 * at a time, and acts on the events those screens raise. A history of screen Ids drives going
 * back, and a reset returns to the first screen. Product buttons either raise addProduct with a
 * single key in PkProducto or toggle keys in Lista_Productos. That list is handed off through
 * sendList and then emptied.
 */
namespace welretecUserControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Point_POS_Navy.Models;
    using Point_POS_Navy.Views;
    using Newtonsoft.Json;
    using Screen = Point_POS_Navy.Models.Screen;

    public partial class uc_Navegacion : UserControl
    {
        /// <summary>
        /// Buttons now shown as selected, kept in step with Lista_Productos so their highlight can
        /// be cleared on send or reset.
        /// </summary>
        private List<uc_NavyButton> selectedButtons = new List<uc_NavyButton>();
        public uc_Navegacion(string screens)
        {
            this.InitializeComponent();
            this.CargaScreens(screens);
        }

        private List<uc_Screen> Screens { get; set; }

        /// <summary>
        /// Ids of shown screens in visit order; the last item is the screen on display, and
        /// RewindScreen pops from it.
        /// </summary>
        private List<string> Screens_Seguimiento { get; set; }

        public List<long> Lista_Productos { get; set; }

        private void CargaScreens(string screens)
        {
            if (string.IsNullOrEmpty(screens)) return;
            // Turns objects embedded as quoted strings into nested JSON, e.g. "{\"Index\":1}"
            // becomes {"Index":1}.
            screens = screens.Replace(@"\", "").Replace("}\"", "}").Replace("\"{", "{");
            this.Screens = new List<uc_Screen>();
            this.Screens_Seguimiento = new List<string>();
            this.Lista_Productos = new List<long>();
            // Sorting by Index makes the lowest Index the start screen used here and by
            // ResetScreens.
            var jsonScreens = JsonConvert.DeserializeObject<List<Screen>>(screens).OrderBy(x => x.Index).ToList();
            jsonScreens.ForEach(s =>
            {
                this.Screens.Add(CreateScreen(s));
            });

            var firstScreen = this.Screens.FirstOrDefault();
            if (firstScreen == null) return;

            this.Controls.Clear();
            this.Controls.Add(firstScreen);
            this.Visible = true;
            this.Screens_Seguimiento.Add(firstScreen.Screen.Id);
        }

        private void ChangeScreen(object sender, EventArgs e)
        {
            // The gotoScreen action value is matched against a screen Index, not its Id; each
            // visit is appended to the history, even a repeat.
            var uc = this.Screens.FirstOrDefault(x => x.Screen.Index == int.Parse(((uc_NavyButton)sender).Button.Actions.FirstOrDefault(y => y.Type == "gotoScreen").Value));
            if (uc == null) return;
            this.Controls.Clear();
            this.Controls.Add(uc);
            this.Screens_Seguimiento.Add(uc.Screen.Id);
        }

        public long PkProducto { get; set; }

        public event EventHandler addProduct;
        public event EventHandler sendList;
        public event EventHandler finish;

        private void AddProducto(object sender, EventArgs e)
        {
            // Subscribers read PkProducto while handling addProduct.
            this.PkProducto = long.Parse(((uc_NavyButton)sender).Button.Actions.FirstOrDefault(x => x.Type == "addProduct").Value);
            if (this.addProduct != null)
                this.addProduct(this, e);
        }

        private void AddToList(object sender, EventArgs e)
        {
            var selectedButton = (uc_NavyButton)sender;
            var button = selectedButton.Button;
            this.PkProducto = long.Parse(button.Actions.FirstOrDefault(x => x.Type == "addtoList").Value);
            // Toggle by key: with [5, 7], tapping the button for 7 removes it and clears its
            // highlight, while tapping 9 appends it.
            int index = this.Lista_Productos.IndexOf(PkProducto);
            if (index != -1)
            {
                // Se encontró el valor en la lista, así que lo eliminamos.
                this.Lista_Productos.RemoveAt(index);
                selectedButton.Selected = false;
                this.selectedButtons.Remove(selectedButton);
            }
            else
            {
                // El valor no está en la lista, así que lo agregamos.
                this.Lista_Productos.Add(PkProducto);
                selectedButton.Selected = true;
                this.selectedButtons.Add(selectedButton);
            }
        }

        public void SendList(object sender, EventArgs e)
        {
            // Handlers read Lista_Productos during the event, before it is replaced. A new list is
            // assigned rather than cleared, so a reference kept by a subscriber still holds the
            // sent keys.
            if (this.sendList != null)
                this.sendList(this, e);
            this.Lista_Productos = new List<long>();
            this.selectedButtons.ForEach(b => b.Selected = false);
            this.selectedButtons = new List<uc_NavyButton>();
        }

        public void Finish(object sender, EventArgs e)
        {
            if (this.finish != null)
                this.finish(this, e);
            // After finish handlers run, the control goes back to the first screen with empty
            // history and selection.
            ResetScreens();
        }

        private void RewindScreen(object sender, EventArgs e)
        {
            string id = ((uc_Screen)sender).Screen.Id;
            // With only the start screen in history, going back does nothing.
            if (this.Screens_Seguimiento.Count == 1) return;
            // Removes the last occurrence of the sender's Id: history A, B, A rewound from A
            // leaves A, B and shows B.
            this.Screens_Seguimiento.RemoveAt(this.Screens_Seguimiento.LastIndexOf(id));
            this.Controls.Clear();
            var lastScreen = Screens_Seguimiento.Last();
            if (lastScreen == null) return;
            var uc = this.Screens.FirstOrDefault(x => x.Screen.Id == lastScreen);
            if (uc != null) this.Controls.Add(uc);
        }

        private void resetScreens(object sender, EventArgs e)
        {
            this.ResetScreens();
        }

        public void ResetScreens()
        {
            // Clears the lists in place, unlike SendList, which replaces Lista_Productos.
            this.Screens_Seguimiento.Clear();
            this.Lista_Productos.Clear();
            this.selectedButtons.ForEach(b => b.Selected = false);
            this.selectedButtons.Clear();
            this.Controls.Clear();
            var firstScreen = this.Screens.FirstOrDefault();
            if (firstScreen == null) return;
            this.Controls.Add(firstScreen);
            this.Screens_Seguimiento.Add(firstScreen.Screen.Id);
        }

        private uc_Screen CreateScreen(Screen s)
        {
            // Each screen receives its own Screen model as JSON and fills this control.
            var screen = new uc_Screen()
            {
                JScreen = JsonConvert.SerializeObject(s),
                Dock = System.Windows.Forms.DockStyle.Fill
            };

            // Every screen forwards all of its actions to this control's handlers, so navigation
            // and product state live only here.
            screen.gotoScreen += new EventHandler(this.ChangeScreen);
            screen.addProduct += new EventHandler(this.AddProducto);
            screen.addtoList += new EventHandler(this.AddToList);
            screen.reset += new EventHandler(this.resetScreens);
            screen.rewind += new EventHandler(this.RewindScreen);
            screen.sendList += new EventHandler(this.SendList);
            screen.finish += new EventHandler(this.Finish);

            return screen;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // uc_Navegacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_Navegacion";
            this.Size = new System.Drawing.Size(595, 424);
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components = null;
    }
}
