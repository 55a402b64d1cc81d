/*
 * Builds a screen from JSON with an optional header, body and footer. Each section is a uc_Navy,
 * and their events are relayed outward so a host subscribes only to the screen.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Point_POS_Navy.Views
{
    public class uc_Screen : UserControl
    {
        public string JScreen
        {
            set
            {
                createScreen(value);
            }
        }

        public Models.Screen Screen { get; set; }

        public event EventHandler gotoScreen;
        public event EventHandler addProduct;
        public event EventHandler addtoList;
        public event EventHandler reset;
        public event EventHandler rewind;
        public event EventHandler sendList;
        public event EventHandler finish;

        private void createScreen(string json)
        {
            Screen = JsonConvert.DeserializeObject<Models.Screen>(json);
            // The children are copied out before clearing, so they can be disposed without walking
            // a collection that is changing.
            var old = new Control[this.Controls.Count];
            this.Controls.CopyTo(old, 0);
            this.Controls.Clear();
            foreach (var c in old) c.Dispose();
            // Body is added first, which puts it at the front of the z-order. WinForms docks that
            // control last, so Fill gets only the space left by the header and footer.
            addNavy(Screen.Body, DockStyle.Fill);
            addNavy(Screen.Header, DockStyle.Top);
            addNavy(Screen.Footer, DockStyle.Bottom);
        }

        private void addNavy(Models.Navy n, DockStyle dock)
        {
            if (n == null) return;
            var navy = new uc_Navy { Height = (int)n.Height, Dock = dock };
            navy.JNavy = JsonConvert.SerializeObject(n);
            // These three relays keep the original sender. The four below replace the sender with
            // this screen.
            navy.gotoScreen += (s, e) => gotoScreen?.Invoke(s, e);
            navy.addProduct += (s, e) => addProduct?.Invoke(s, e);
            navy.addtoList += (s, e) => addtoList?.Invoke(s, e);
            navy.reset += (s, e) => reset?.Invoke(this, e);
            navy.rewind += (s, e) => rewind?.Invoke(this, e);
            navy.sendList += (s, e) => sendList?.Invoke(this, e);
            navy.finish += (s, e) => finish?.Invoke(this, e);
            this.Controls.Add(navy);
        }
    }
}
