/*
 * Builds a clickable button from a JSON description and turns each click into a sequence of
 * events. Setting JButton deserializes the model and replaces the children with an optional
 * picture and an optional label. Clicks on those children are forwarded to OnClick, which walks
 * the model's actions and raises the matching event for each one, so a host subscribes to these
 * events rather than to Click.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Point_POS_Navy.Views
{
    public class uc_NavyButton : UserControl
    {
        public string JButton
        {
            set
            {
                createButton(value);
            }
        }

        public Models.BotonNavy Button { get; set; }

        private bool selected;
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                this.BorderStyle = value ? BorderStyle.Fixed3D : BorderStyle.None;
            }
        }

        public event EventHandler gotoScreen;
        public event EventHandler addProduct;
        public event EventHandler addtoList;
        public event EventHandler reset;
        public event EventHandler rewind;
        public event EventHandler sendList;
        public event EventHandler finish;

        private void createButton(string json)
        {
            // Button keeps the model that OnClick reads later. The loop below disposes the
            // previous children; each disposal removes a child from Controls, so the count falls
            // to zero.
            Button = JsonConvert.DeserializeObject<Models.BotonNavy>(json);
            while (this.Controls.Count > 0) this.Controls[0].Dispose();
            this.Cursor = Cursors.Hand;
            if (Button.Icon != null)
                this.Controls.Add(new PictureBox
                {
                    Width = (int)Button.Icon.Width,
                    Height = (int)Button.Icon.Height,
                    Location = new Point((int)Button.Icon.X, (int)Button.Icon.Y),
                    Image = Button.Icon._Imagen,
                    SizeMode = Button.Icon._SizeMode
                });

            if (Button.Text != null)
            {
                // The background comes from the text section, so without a Text section the button
                // keeps its current back color.
                this.BackColor = Button.Text._BackColor;
                // A Width or Height of zero or less in the model falls back to the button's
                // current size. The label is transparent so the button's color shows through it.
                this.Controls.Add(new Label
                {
                    Text = Button.Text.Text,
                    ForeColor = Button.Text._Color,
                    BackColor = Color.Transparent,
                    Font = Button.Text.Font != null ? Button.Text.Font.Font : this.Font,
                    AutoSize = false,
                    Width = Button.Text.Width > 0 ? (int)Button.Text.Width : this.Width,
                    Height = Button.Text.Height > 0 ? (int)Button.Text.Height : this.Height,
                    Location = new Point((int)Button.Text.X, (int)Button.Text.Y),
                    TextAlign = Button.Text._TextAlign
                });
            }

            // Without this, clicks on a child would stay with that child. Only the children
            // created above get the handler, because the old ones were disposed.
            foreach (Control c in this.Controls)
                c.Click += (s, e) => this.OnClick(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Without a parsed model or an action list, a click only raises the base Click event.
            if (Button == null || Button.Actions == null) return;
            // OrderBy is stable, so actions that share an Index run in their JSON order. A type
            // listed twice raises its event twice.
            foreach (var a in Button.Actions.OrderBy(x => x.Index))
            {
                // GetType is the model's own ActionType property, not object.GetType().
                // ActionType.none and any unlisted value raise nothing.
                switch (a.GetType)
                {
                    case Models.ActionType.gotoScreen: gotoScreen?.Invoke(this, e); break;
                    case Models.ActionType.addProduct: addProduct?.Invoke(this, e); break;
                    case Models.ActionType.addtoList: addtoList?.Invoke(this, e); break;
                    case Models.ActionType.resets: reset?.Invoke(this, e); break;
                    case Models.ActionType.rewind: rewind?.Invoke(this, e); break;
                    case Models.ActionType.sendList: sendList?.Invoke(this, e); break;
                    case Models.ActionType.finish: finish?.Invoke(this, e); break;
                }
            }
        }
    }
}
