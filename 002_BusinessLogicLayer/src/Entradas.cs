/*
 * A family of text entry controls, each wrapping a WinForms TextBox in a UserControl and exposing
 * the box's properties and key events under Texto names. The protected constructor lets a subclass
 * supply its own inner box, which is how MetroTextBox uses a MetroFramework box. Every text change
 * calls the virtual TextoCambio. TextoValidado overrides it to color the box with an abstract
 * Valido check, which Email and Telefono each define.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace welretecUserControls
{
    /// <summary>Caja de texto: un TextBox de WinForms dentro de un UserControl, con sus propiedades como Texto_*.</summary>
    public class TextBox : UserControl
    {
        protected readonly System.Windows.Forms.TextBox txt;

        public TextBox() : this(new System.Windows.Forms.TextBox()) { }

        protected TextBox(System.Windows.Forms.TextBox caja)
        {
            txt = caja;
            txt.Dock = DockStyle.Fill;
            txt.BorderStyle = BorderStyle.FixedSingle;
            // TextoPress handlers run before this control's OnKeyPress and share the same event
            // args. A handler that sets Handled therefore keeps the character out of the inner
            // box.
            txt.KeyPress += (s, e) => { TextoPress?.Invoke(this, e); OnKeyPress(e); };
            txt.KeyUp += (s, e) => TextoUp?.Invoke(this, e);
            txt.TextChanged += (s, e) => TextoCambio();
            Controls.Add(txt);
            Size = new Size(150, 28);
        }

        public event KeyPressEventHandler TextoPress;
        public event KeyEventHandler TextoUp;

        public string Texto { get { return txt.Text; } set { txt.Text = value; } }
        public HorizontalAlignment Texto_Align { get { return txt.TextAlign; } set { txt.TextAlign = value; } }
        public Color Texto_BackColor { get { return txt.BackColor; } set { txt.BackColor = value; } }
        public CharacterCasing Texto_CharacterCasing { get { return txt.CharacterCasing; } set { txt.CharacterCasing = value; } }
        public Font Texto_Font { get { return txt.Font; } set { txt.Font = value; } }
        public Color Texto_ForeColor { get { return txt.ForeColor; } set { txt.ForeColor = value; } }
        public int Texto_MaxLength { get { return txt.MaxLength; } set { txt.MaxLength = value; } }
        public char Texto_PasswordChar { get { return txt.PasswordChar; } set { txt.PasswordChar = value; } }
        public bool multiline { get { return txt.Multiline; } set { txt.Multiline = value; } }
        public System.Windows.Forms.TextBox TextBox_Control { get { return txt; } }

        public void select_all_text() { txt.SelectAll(); }

        public new bool Focus() { return txt.Focus(); }

        protected virtual void TextoCambio() { }
    }

    /// <summary>La caja de texto con la letra de MetroFramework.</summary>
    public class MetroTextBox : TextBox
    {
        public MetroTextBox() : base(new MetroFramework.Controls.MetroTextBox()) { }

        public MetroFramework.MetroTextBoxSize Texto_FontSize
        {
            // The cast holds only because this type's constructor passes a MetroFramework box to
            // the base.
            get { return ((MetroFramework.Controls.MetroTextBox)txt).FontSize; }
            set { ((MetroFramework.Controls.MetroTextBox)txt).FontSize = value; }
        }

        public bool Readonly { get { return txt.ReadOnly; } set { txt.ReadOnly = value; } }
    }

    /// <summary>Entrada que se pinta con ColorBien o ColorMal según sea válido lo escrito (vacía: su color de fondo).</summary>
    public abstract class TextoValidado : TextBox
    {
        private Color fondo = SystemColors.Window;

        public Color ColorBien { get; set; } = Color.LightGreen;
        public Color ColorMal { get; set; } = Color.FromArgb(255, 128, 128);
        public int MaxLength { get { return Texto_MaxLength; } set { Texto_MaxLength = value; } }
        public abstract bool Valido { get; }

        protected Color Fondo
        {
            get { return fondo; }
            // Calling TextoCambio again applies a new base color at once, instead of at the next
            // change.
            set { fondo = value; TextoCambio(); }
        }

        protected override void TextoCambio()
        {
            // Empty text always shows the base color, so a blank field is never marked invalid.
            // Otherwise Valido chooses between the two colors, and it is checked again on every
            // change.
            Texto_BackColor = Texto.Length == 0 ? fondo : Valido ? ColorBien : ColorMal;
        }
    }

    public class Email : TextoValidado
    {
        private static readonly Regex formato = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        public HorizontalAlignment TextoAlign { get { return Texto_Align; } set { Texto_Align = value; } }
        public Color Email_BackColor { get { return Fondo; } set { Fondo = value; } }
        public override bool Valido { get { return formato.IsMatch(Texto.Trim()); } }
    }

    /// <summary>Teléfono de 10 dígitos (México): sólo admite dígitos.</summary>
    public class Telefono : TextoValidado
    {
        public Telefono()
        {
            Texto_MaxLength = 10;
            // Control characters such as Backspace still pass, so editing keys work. Any other
            // keystroke that is not a digit is discarded.
            TextoPress += (s, e) => { if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true; };
        }

        public HorizontalAlignment TextAlign { get { return Texto_Align; } set { Texto_Align = value; } }
        public Color Telefono_BackColor { get { return Fondo; } set { Fondo = value; } }
        /// <summary>
        /// Only digits count, so characters that arrive without a keystroke, such as pasted ones,
        /// are skipped. For example, "55-123-456" gives "55123456", which has 8 digits, so Valido
        /// is false.
        /// </summary>
        public string Value { get { return new string(Texto.Where(char.IsDigit).ToArray()); } }
        public override bool Valido { get { return Value.Length == 10; } }
    }
}
