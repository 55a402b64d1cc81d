/*
 * Builds a screen panel from a JSON description. Assigning the JSON string deserializes it,
 * applies the background color and an optional background image, disposes the existing child
 * controls, then adds a button, label or picture box for each entry in the description's lists at
 * the given size and position. Each generated button's seven events are wired to handlers here
 * that re-raise the matching event, so a host subscribes once on this control rather than on every
 * button.
 */
using System;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Point_POS_Navy.Views
{
    public partial class uc_Navy : UserControl
    {
        /// <summary>
        /// Write-only: every assignment rebuilds the whole control, and Navy keeps the deserialized
        /// model for later reading.
        /// </summary>
        public string JNavy
        {
            set
            {
                createNavy(value);
            }
        }

        public Models.Navy Navy { get; set; }

        private void createNavy(string json)
        {
            Navy = JsonConvert.DeserializeObject<Models.Navy>(json);
            this.BackColor = Navy._BackColor;
            // The image is applied only when either image field is non-empty; otherwise any
            // previous background image stays in place.
            if (!string.IsNullOrEmpty(Navy.BackImage) || !string.IsNullOrEmpty(Navy.BackImageName))
            {
                this.BackgroundImage = Navy._BackImage;
                this.BackgroundImageLayout = Navy._SizeMode;
            }

            while (this.Controls.Count > 0) this.Controls[0].Dispose();
            // The loop above ends because disposing a child removes it from Controls. A null list
            // is skipped, so a description may omit any of the three kinds.
            if (Navy.Buttons != null)
                Navy.Buttons.ForEach(b =>
                {
                    this.Controls.Add(createNavyButton(b));
                });

            if (Navy.Texts != null)
                Navy.Texts.ForEach(t =>
                {
                    this.Controls.Add(createLabel(t));
                });

            if (Navy.Images != null)
                Navy.Images.ForEach(i =>
                {
                    this.Controls.Add(createPicture(i));
                });
        }

        public uc_Navy()
        {
            InitializeComponent();
        }

        public event EventHandler gotoScreen;
        public event EventHandler addProduct;
        public event EventHandler addtoList;
        public event EventHandler reset;
        public event EventHandler rewind;
        public event EventHandler sendList;
        public event EventHandler finish;

        #region Events
        public void GoToScreen(object sender, EventArgs e)
        {
            // Each re-raising handler does nothing when no subscriber is attached.
            if (gotoScreen != null) gotoScreen(sender, e);
        }
        public void AddProduct(object sender, EventArgs e)
        {
            if (addProduct != null) addProduct(sender, e);
        }

        public void AddToList(object sender, EventArgs e)
        {
            if (addtoList != null) addtoList(sender, e);
        }

        public void Resets(object sender, EventArgs e)
        {
            if (reset != null) reset(sender, e);
        }

        public void Rewind(object sender, EventArgs e)
        {
            if (rewind != null) rewind(sender, e);
        }

        public void SendList(object sender, EventArgs e)
        {
            // SendList and Finish pass this control as sender, while the other five forward the
            // original button, so handlers for these two cannot tell which button was pressed.
            if (sendList != null) sendList(this, e);
        }

        public void Finish(object sender, EventArgs e)
        {
            if (finish != null) finish(this, e);
        }
        #endregion

        private uc_NavyButton createNavyButton(Models.BotonNavy b)
        {
            // Position and size values are cast to int, which truncates fractions, for example
            // 10.7 becomes 10. The button model is serialized back to JSON and handed over through
            // JButton.
            uc_NavyButton nb = new uc_NavyButton
            {
                Size = new System.Drawing.Size((int)b.Width, (int)b.Height),
                JButton = JsonConvert.SerializeObject(b),
                Location = new System.Drawing.Point((int)b.X, (int)b.Y)
            };

            nb.gotoScreen += GoToScreen;
            nb.addProduct += AddProduct;
            nb.addtoList += AddToList;
            nb.reset += Resets;
            nb.rewind += Rewind;
            nb.sendList += SendList;
            nb.finish += Finish;

            return nb;
        }

        private Label createLabel(Models.Texto t)
        {
            // AutoSize is off so the label keeps the given Width and Height instead of resizing to
            // its text.
            Label l = new Label
            {
                Text = t.Text,
                ForeColor = t._Color,
                Font = t.Font.Font,
                AutoSize = false,
                Width = (int)t.Width,
                Height = (int)t.Height,
                Location = new System.Drawing.Point((int)t.X, (int)t.Y),
                BackColor = t._BackColor,
                TextAlign = t._TextAlign
            };

            return l;
        }

        private PictureBox createPicture(Models.Icono i)
        {
            PictureBox p = new PictureBox
            {
                Width = (int)i.Width,
                Height = (int)i.Height,
                Location = new System.Drawing.Point((int)i.X, (int)i.Y),
                Image = i._Imagen,
                SizeMode = i._SizeMode
            };
            return p;
        }
    }
}
