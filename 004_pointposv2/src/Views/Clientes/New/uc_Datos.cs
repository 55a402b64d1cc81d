/*
 * Collects a new customer's data on one panel. On load it fills the país, estado, sexo and
 * membership-type lists from local queries, and changing país refills estado, and changing estado
 * refills ciudad. Valida checks the required fields and optional contact fields, and Cliente
 * builds a record from the current control values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;

namespace welretec.Views.Clientes.New
{
    public partial class uc_Datos : UserControl
    {
        /// <summary>
        /// Recomputed on every read from the live control values; nothing is cached.
        /// </summary>
        public bool Valida => Valido();

        public Cliente Cliente
        {
            get
            {
                try
                {
                    // Each combo's SelectedValue is unboxed to long, so a null value or one boxed
                    // as another type throws here.
                    return new Cliente
                    {
                        nombre = this.txb_nombre.Texto,
                        apellidos = this.txb_apellidos.Texto,
                        fechaNacimiento = this.mdt_fecha_nac.Value,
                        direccion = this.txb_direccion.Texto,
                        fkPais = (long)this.cmb_pais.SelectedValue,
                        Pais = this.cmb_pais.Text,
                        fkEstado = (long)this.cmb_estado.SelectedValue,
                        estado = this.cmb_estado.Text,
                        fkCiudad = (long)this.cmb_ciudad.SelectedValue,
                        ciudad = this.cmb_ciudad.Text,
                        cp = this.txb_cp.Texto,
                        telefono = this.txb_telefono.Value,
                        email = this.txb_email.Texto,
                        celular = this.txb_celular.Value,
                        fkSexo = (long)this.cmb_sexo.SelectedValue,
                        observaciones = this.txb_observaciones.Texto,
                        fkTipoMembresia = (long)this.cmb_tipo_membresia.SelectedValue
                    };
                }
                catch
                {
                    // Any such failure makes the whole getter return null instead of a partial
                    // Cliente, so callers must handle null.
                    return null;
                }
                
            }
        }

        public uc_Datos ()
        {
            InitializeComponent();
        }

        private bool Valido()
        {
            // Nombre, apellidos and dirección must be non-empty, and every combo must be on an
            // index other than 0.
            if(this.txb_nombre.Texto.Length > 0 && txb_apellidos.Texto.Length > 0 && txb_direccion.Texto.Length > 0
                && this.cmb_ciudad.SelectedIndex != 0 && this.cmb_pais.SelectedIndex != 0 && this.cmb_estado.SelectedIndex != 0 
                && this.cmb_sexo.SelectedIndex != 0 && this.cmb_tipo_membresia.SelectedIndex != 0)
            {
                // Celular, teléfono and email are optional: an empty one passes, and a non-empty
                // one must report Valido. For example, an empty celular with a valid email returns
                // true.
                return (this.txb_celular.Texto.Length == 0 || this.txb_celular.Valido) &&
                       (txb_telefono.Texto.Length == 0 || txb_telefono.Valido) && (this.txb_email.Texto.Length == 0 || this.txb_email.Valido);
            }
            return false;
        }
        
        /// <summary>
        /// KeyPress filters that hand the key event to the shared InternalFunctions routines.
        /// </summary>
        private void SoloLetrasPunto(object sender, KeyPressEventArgs e)
        {
            InternalFunctions.no_caracteres_especiales_RSocial(sender, e);
        }
        private void SoloLetras(object sender, KeyPressEventArgs e)
        {
            InternalFunctions.solo_letras(sender, e);
        }
        private void SoloNumeros(object sender, KeyPressEventArgs e)
        {
            InternalFunctions.solo_numeros(sender, e);
        }

        private void NoCaracteresEspeciales(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            InternalFunctions.no_caracteres_especiales(sender, e);
        }

        private void uc_Datos_Load(object sender, EventArgs e)
        {
            DB_Querys db = new DB_Querys();

            // The handler is attached only after the list is filled, so the fill itself does not
            // start the estado refresh.
            db.comboboxFillByLocal(cmb_pais, "select PK_Pais, Pais from CTL_Paises;", "Pais", "PK_Pais", true, ClienteLang.s_pais);
            cmb_pais.SelectedValueChanged += cmb_pais_SelectedValueChanged;
            // Setting the default país fires the handler just attached, which refills estado.
            cmb_pais.SelectedValue = Properties.Settings.Default.paisDefault;

            // Fills estado explicitly as well, which covers the case where setting the default
            // país did not change the value and so raised no event.
            db.comboboxFillByLocal(cmb_estado, "select PK_Estado, Estado from CTL_Estados where FK_Pais = " + cmb_pais.SelectedValue, "Estado", "PK_Estado", true, ClienteLang.s_estado);
            cmb_estado.SelectedValueChanged += cmb_estado_SelectedValueChanged;
            // Setting the default estado fires cmb_estado_SelectedValueChanged, which loads
            // ciudad.
            cmb_estado.SelectedValue = Repository.Settings.EstadoDefault;

            // This only works if ciudad was loaded by the estado handler just above.
            cmb_ciudad.SelectedValue = Repository.Settings.CiudadDefault;
            
            db.comboboxFillByLocal(this.cmb_sexo, "select PK_Sexo, Sexo from CTL_Sexo;", "Sexo", "PK_Sexo", true, ClienteLang.s_sexo);
            db.comboboxFillByLocal(this.cmb_tipo_membresia, "select PK_tipo_membresia, Nombre from CTL_Tipos_membresias where Activo=1;", "Nombre", "PK_tipo_membresia", true, ClienteLang.s_t_mem);

            // The string reads as 1 January 1900 whether the culture puts day or month first.
            mdt_fecha_nac.MinDate = Convert.ToDateTime("01/01/1900");
        }

        private void cmb_pais_SelectedValueChanged(object sender, EventArgs e)
        {
            // Each change rebuilds the estado list for the país now selected.
            new DB_Querys().comboboxFillByLocal(cmb_estado, "select PK_Estado, Estado from CTL_Estados where FK_Pais = " + cmb_pais.SelectedValue, "Estado", "PK_Estado", true, ClienteLang.s_estado);
        }
        private void cmb_estado_SelectedValueChanged(object sender, EventArgs e)
        {
            new DB_Querys().comboboxFillByLocal(cmb_ciudad, "select PK_Ciudad, Ciudad from CTL_Ciudades where FK_Estado = " + cmb_estado.SelectedValue, "Ciudad", "PK_Ciudad", true, ClienteLang.s_ciudad);
        }
    }
}
