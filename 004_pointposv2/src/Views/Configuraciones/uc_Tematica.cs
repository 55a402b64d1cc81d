/*
 * Lets the user pick one of fourteen Metro color themes, replace or remove the logo image, and
 * assign or clear a navigation screens file. On load, the saved MetroStyle is mapped to a combo
 * index and a preview color; a committed selection maps the index back to a style, saves it and
 * pushes it to ColorChanger. The logo is kept as a Base64 JPEG string in the settings, and
 * cargaLogo decodes it for display. Each theme or logo change starts a background thread that
 * shows a notice label for two seconds. Choosing a screens file also raises ReloadScreens for
 * whoever hosts this control.
 */
using MetroFramework.Controls;
using MetroFramework;
using welretec.Repository;
using welretec.Properties;
using welretecUserControls;
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing;
using System.Threading;

namespace welretec.Views.Configuraciones
{
    public partial class uc_Tematica : UserControl
    {
        /// <summary>
        /// Only btn_EditarScreens_Click sets this, and only after a file is chosen; nothing in this
        /// control sets it back to false.
        /// </summary>
        bool reloadScreens = false;
        public bool ReloadScreens
        {
            get { return reloadScreens; }
            set { reloadScreens = value; }
        }

        public uc_Tematica()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of these items must match the index cases in both switches. For example, Teal
        /// is index 12, which shows as "Aqua". Reordering the items without changing both switches
        /// would save the wrong style.
        /// </summary>
        private void uc_Tematica_Load(object sender, EventArgs e)
        {
            cmb_tematica.Items.Add("Negro");
            cmb_tematica.Items.Add("Azul");
            cmb_tematica.Items.Add("Café");
            cmb_tematica.Items.Add("Original");
            cmb_tematica.Items.Add("Verde");
            cmb_tematica.Items.Add("Lima");
            cmb_tematica.Items.Add("Magenta");
            cmb_tematica.Items.Add("Naranja");
            cmb_tematica.Items.Add("Rosa");
            cmb_tematica.Items.Add("Morado");
            cmb_tematica.Items.Add("Rojo");
            cmb_tematica.Items.Add("Plateado");
            cmb_tematica.Items.Add("Aqua");
            cmb_tematica.Items.Add("Amarillo");

            // A style outside these fourteen cases leaves no item selected and keeps the panel's
            // designer color. Default and Orange both preview as RGB(234, 78, 47).
            switch (Properties.color.Default.MetroStyle)
            {
                case MetroColorStyle.Black:
                    cmb_tematica.SelectedIndex = 0;
                    pnl_tematica.BackColor = Color.Black;
                    break;
                case MetroColorStyle.Blue:
                    cmb_tematica.SelectedIndex = 1;
                    pnl_tematica.BackColor = Color.Blue;
                    break;
                case MetroColorStyle.Brown:
                    cmb_tematica.SelectedIndex = 2;
                    pnl_tematica.BackColor = Color.Brown;
                    break;
                case MetroColorStyle.Default:
                    cmb_tematica.SelectedIndex = 3;
                    pnl_tematica.BackColor = Color.FromArgb(234, 78, 47);
                    break;
                case MetroColorStyle.Green:
                    cmb_tematica.SelectedIndex = 4;
                    pnl_tematica.BackColor = Color.Green;
                    break;
                case MetroColorStyle.Lime:
                    cmb_tematica.SelectedIndex = 5;
                    pnl_tematica.BackColor = Color.Lime;
                    break;
                case MetroColorStyle.Magenta:
                    cmb_tematica.SelectedIndex = 6;
                    pnl_tematica.BackColor = Color.Magenta;
                    break;
                case MetroColorStyle.Orange:
                    cmb_tematica.SelectedIndex = 7;
                    pnl_tematica.BackColor = Color.FromArgb(234, 78, 47);
                    break;
                case MetroColorStyle.Pink:
                    cmb_tematica.SelectedIndex = 8;
                    pnl_tematica.BackColor = Color.Pink;
                    break;
                case MetroColorStyle.Purple:
                    cmb_tematica.SelectedIndex = 9;
                    pnl_tematica.BackColor = Color.Purple;
                    break;
                case MetroColorStyle.Red:
                    cmb_tematica.SelectedIndex = 10;
                    pnl_tematica.BackColor = Color.Red;
                    break;
                case MetroColorStyle.Silver:
                    cmb_tematica.SelectedIndex = 11;
                    pnl_tematica.BackColor = Color.Silver;
                    break;
                case MetroColorStyle.Teal:
                    cmb_tematica.SelectedIndex = 12;
                    pnl_tematica.BackColor = Color.Teal;
                    break;
                case MetroColorStyle.Yellow:
                    cmb_tematica.SelectedIndex = 13;
                    pnl_tematica.BackColor = Color.Yellow;
                    break;
            }
            // Exactly one of the two screens buttons is visible, chosen by the current UseScreens
            // flag.
            lbl_navegacion.Text = Repository.Settings.UseScreens ? "En uso" : "Sin Asignar";
            btn_RemoveScreens.Visible = Repository.Settings.UseScreens;
            btn_EditarScreens.Visible = !Repository.Settings.UseScreens;
        }

        /// <summary>
        /// The chosen image is re-encoded as JPEG whatever its source format, so the stored Base64
        /// string always holds JPEG bytes. The settings are saved right away.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            var openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";
            openFileDialog1.Multiselect = false;
            openFileDialog1.FileName = null;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Image.FromFile keeps the source file locked for as long as this Image is in use,
                // which here is while it is shown in pb_logo_tema.
                var imagen = Image.FromFile(openFileDialog1.FileName);
                var ms = new MemoryStream();
                imagen.Save(ms, ImageFormat.Jpeg);
                pb_logo_tema.Image = imagen;
                Properties.Settings.Default.Logo = Convert.ToBase64String(ms.ToArray());
                Properties.Settings.Default.Save();

                Thread despuesTematica = new Thread(cambiosDespuesTematica);
                despuesTematica.IsBackground = true;
                despuesTematica.Start();

                // This replaces the image set a few lines above with one decoded from the stored
                // setting, so the preview matches what was persisted.
                cargaLogo();
            }
        }

        /// <summary>
        /// With an empty string, cargaLogo falls back to the built-in Logo__r_ resource.
        /// </summary>
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Logo = string.Empty;
            cargaLogo();

            Thread despuesTematica = new Thread(cambiosDespuesTematica);
            despuesTematica.IsBackground = true;
            despuesTematica.Start();
        }

        /// <summary>
        /// style starts as the saved value, so an index outside 0–13, such as -1, keeps the current
        /// style. In that case the panel's existing color is what gets written as Primary.
        /// </summary>
        private void cmb_tematica_SelectionChangeCommitted(object sender, EventArgs e)
        {
            MetroColorStyle style = Properties.color.Default.MetroStyle;

            switch (cmb_tematica.SelectedIndex)
            {
                case 0:
                    style = MetroColorStyle.Black;
                    pnl_tematica.BackColor = Color.Black;
                    break;

                case 1:
                    style = MetroColorStyle.Blue;
                    pnl_tematica.BackColor = Color.Blue;
                    break;

                case 2:
                    style = MetroColorStyle.Brown;
                    pnl_tematica.BackColor = Color.Brown;
                    break;

                case 3:
                    style = MetroColorStyle.Default;
                    pnl_tematica.BackColor = Color.FromArgb(234, 78, 47);
                    break;

                case 4:
                    style = MetroColorStyle.Green;
                    pnl_tematica.BackColor = Color.Green;
                    break;

                case 5:
                    style = MetroColorStyle.Lime;
                    pnl_tematica.BackColor = Color.Lime;
                    break;

                case 6:
                    style = MetroColorStyle.Magenta;
                    pnl_tematica.BackColor = Color.Magenta;
                    break;

                case 7:
                    style = MetroColorStyle.Orange;
                    pnl_tematica.BackColor = Color.FromArgb(234, 78, 47);
                    break;

                case 8:
                    style = MetroColorStyle.Pink;
                    pnl_tematica.BackColor = Color.Pink;
                    break;

                case 9:
                    style = MetroColorStyle.Purple;
                    pnl_tematica.BackColor = Color.Purple;
                    break;

                case 10:
                    style = MetroColorStyle.Red;
                    pnl_tematica.BackColor = Color.Red;
                    break;

                case 11:
                    style = MetroColorStyle.Silver;
                    pnl_tematica.BackColor = Color.Silver;
                    break;

                case 12:
                    style = MetroColorStyle.Teal;
                    pnl_tematica.BackColor = Color.Teal;
                    break;

                case 13:
                    style = MetroColorStyle.Yellow;
                    pnl_tematica.BackColor = Color.Yellow;
                    break;
            }

            // The style is persisted to the color settings first and then set on ColorChanger's
            // static MetroStyle and Primary. Primary takes the panel color, so Default and Orange
            // both store RGB(234, 78, 47).
            Properties.color.Default.MetroStyle = style;
            Properties.color.Default.Primary = pnl_tematica.BackColor;
            Properties.color.Default.Save();

            welretecUserControls.ColorChanger.MetroStyle = style;
            welretecUserControls.ColorChanger.Primary = pnl_tematica.BackColor;

            Thread despuesTematica = new Thread(cambiosDespuesTematica);
            despuesTematica.IsBackground = true;
            despuesTematica.Start();
        }

        /// <summary>
        /// A null or empty Logo uses the embedded resource. Otherwise the Base64 text is decoded
        /// into a MemoryStream. Image.FromStream needs that stream to stay open while the image is
        /// used, and it is not disposed here.
        /// </summary>
        private void cargaLogo()
        {
            if (string.IsNullOrEmpty(Repository.Settings.Logo))
                pb_logo_tema.Image = Resources.Logo__r_;
            else
                pb_logo_tema.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(Repository.Settings.Logo)));
        }

        /// <summary>
        /// This runs on a worker thread, so the two-second sleep does not block the UI, and the
        /// label is touched only through SynchronizedInvoke. Every change starts its own thread.
        /// For changes at t=0 and t=1.5 s, the first thread hides the label at t=2 s, only half a
        /// second after the second notice appears.
        /// </summary>
        private void cambiosDespuesTematica()
        {
            lbl_despuesTematica.SynchronizedInvoke(() => lbl_despuesTematica.Visible = true);
            Thread.Sleep(2000);
            lbl_despuesTematica.SynchronizedInvoke(() => lbl_despuesTematica.Visible = false);
        }

        /// <summary>
        /// Only the flag and the buttons change here. Screens.Save and ReloadScreens are left as
        /// they were.
        /// </summary>
        private void btn_RemoveScreens_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.UseScreens = false;
            lbl_navegacion.Text = "Sin Asignar";
            btn_RemoveScreens.Visible = false;
            btn_EditarScreens.Visible = true;
        }

        /// <summary>
        /// Only a single .pdtd file can be picked. Cancelling leaves the flag, label, buttons and
        /// ReloadScreens unchanged.
        /// </summary>
        private void btn_EditarScreens_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog() { Filter = "(*.pdtd)|*.pdtd", Multiselect = false, FileName = null };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen path goes to Screens.Save before the flag is set. ReloadScreens is
                // then raised so the host can reload the navigation screens.
                Screens.Save = dialog.FileName;
                Properties.Settings.Default.UseScreens = true;
                lbl_navegacion.Text = "En uso";
                btn_RemoveScreens.Visible = true;
                btn_EditarScreens.Visible = false;
                ReloadScreens = true;
            }
        }
    }
}
