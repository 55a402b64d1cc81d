// Escrito para la compilación: frm_selecciona_mesa (Cajero › Mapa de mesas, restaurante) no está en el primer
// commit: el mapa de las mesas (uc_mesa_contenedor de 002). Se agrega una mesa con nombre y tipo; las mesas libres se
// arrastran a su lugar (se guarda la posición) o se eliminan (se desactivan).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using Newtonsoft.Json;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_selecciona_mesa : MetroForm
    {
        public frm_selecciona_mesa()
        {
            InitializeComponent();
            CambiarLenguaje lang = new CambiarLenguaje(this, false);
            // The item order matters: btn_Add stores SelectedIndex as the table type, and
            // carga_mesas maps that number back to images. Reordering these items would change the
            // meaning of saved types.
            cmb_tipo.Items.AddRange(new object[] {
                lang.TraducirTexto(Name + "_cmb_tipo_Barra", "Barra"),
                lang.TraducirTexto(Name + "_cmb_tipo_Chica", "Chica"),
                lang.TraducirTexto(Name + "_cmb_tipo_Grande", "Grande") });
            cmb_tipo.SelectedIndex = 1;
        }

        private void frm_selecciona_mesa_Load(object sender, EventArgs e)
        {
            carga_mesas();
        }

        /// <summary>
        /// Encodes an image as PNG bytes. ToArray copies the stream's contents before the using
        /// block disposes it.
        /// </summary>
        private static byte[] png(Image imagen)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                imagen.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Rebuilds the map from scratch. It clears the container, reloads tables and drops
        /// duplicates by MesasComparer. It then updates the total and occupied counts and hands
        /// each table to the container. It runs after every add and delete, so the map and the
        /// counts follow the database.
        /// </summary>
        private void carga_mesas()
        {
            uc_mesa_contenedor.Remove_mesas();
            var mesas = new DB_Querys().getMesas().Distinct(new MesasComparer()).ToList();
            lbl_totales.Text = mesas.Count.ToString();
            lbl_ocupadas.Text = mesas.Count(m => m.Ocupado).ToString();
            // For each table, a type other than 0 or 1 falls through to the large-table images in
            // all three states.
            foreach (Mesa m in mesas)
            {
                // el tipo de mesa es el índice del combo: 0 barra, 1 chica, 2 grande (como en frm_seleccionar_mesas)
                m.Imagen = png(m.FK_TipoMesa == 0 ? Properties.Resources.bar : m.FK_TipoMesa == 1 ? Properties.Resources.mesa2 : Properties.Resources.mesa);
                m.Imagen_Moviendo = png(m.FK_TipoMesa == 0 ? Properties.Resources.bar_moving : m.FK_TipoMesa == 1 ? Properties.Resources.mesa2_moving : Properties.Resources.mesa_moving);
                m.Imagen_Ocupado = png(m.FK_TipoMesa == 0 ? Properties.Resources.bar_ocupado : m.FK_TipoMesa == 1 ? Properties.Resources.mesa2_ocupada : Properties.Resources.mesa_ocupada);
                // Images travel inside the JSON as byte arrays, which Json.NET writes as base64
                // strings.
                uc_mesa_contenedor.Add_mesa(JsonConvert.SerializeObject(m));
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name only moves focus to the text box and adds nothing.
            if (txt_nombre.Text.Trim().Length == 0)
            {
                txt_nombre.Focus();
                return;
            }
            new DB_Querys().mesa_new(txt_nombre.Text.Trim(), cmb_tipo.SelectedIndex);
            txt_nombre.Text = string.Empty;
            carga_mesas();
        }

        private void uc_mesa_contenedor_Mesa_UP(object sender, MouseEventArgs e)
        {
            // Raised on mouse-up after a drag. The container exposes the dragged table's key and
            // its new point, which are saved without reloading the map.
            new DB_Querys().mesa_updateLocation(uc_mesa_contenedor.PK_Mesa_Update, uc_mesa_contenedor.NuevoPoint);
        }

        private void uc_mesa_contenedor_Mesa_eliminar(object sender, EventArgs e)
        {
            // Deactivates the table under the container's current key, then reloads so it leaves
            // the map and the counts.
            new DB_Querys().mesa_desactivar(uc_mesa_contenedor.PK_Mesa_Update);
            carga_mesas();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown as a dialog; ControlBox is off in the
            // designer.
            DialogResult = DialogResult.OK;
        }
    }
}
