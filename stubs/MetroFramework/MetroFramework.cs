// Stand-in for the MetroFramework (MetroModernUI) WinForms UI library, written from its callers in
// 002_BusinessLogicLayer and 004_pointposv2 (not from the maker's code): the enums, MetroMessageBox,
// the components and MetroForm, with only the members the callers use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Default, Black, White, Silver, Blue, Green, Lime, Teal, Orange, Brown, Pink, Magenta, Purple, Red, Yellow }
    public enum MetroThemeStyle { Light, Dark }
    public enum MetroLabelSize { Small, Medium, Tall }
    public enum MetroLabelWeight { Light, Regular, Bold }
    public enum MetroButtonSize { Small, Medium, Tall }
    public enum MetroButtonWeight { Light, Regular, Bold }
    public enum MetroCheckBoxSize { Small, Medium, Tall }
    public enum MetroComboBoxSize { Small, Medium, Tall }
    public enum MetroDateTimeSize { Small, Medium, Tall }
    public enum MetroTextBoxSize { Small, Medium, Tall }
    public enum MetroTextBoxWeight { Light, Regular, Bold }
    public enum MetroTileTextSize { Small, Medium, Tall }

    /// <summary>Shows a real modal WinForms message box over the owner and returns the user's answer.</summary>
    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string message, string title = "",
            MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return MessageBox.Show(owner, message, title, buttons, icon, defaultButton);
        }
    }

    /// <summary>Colours and fonts shared by the controls: the colour of a MetroColorStyle is the one the
    /// callers pair with it (uc_Tematica: Default and Orange are 234,78,47; the rest are the named colours).</summary>
    internal static class MetroLook
    {
        static readonly Dictionary<int, Font> fonts = new Dictionary<int, Font>();
        static readonly float[] pixels = { 12f, 14f, 18f };

        public static Color ColorOf(MetroColorStyle style)
        {
            return style == MetroColorStyle.Default || style == MetroColorStyle.Orange
                ? Color.FromArgb(234, 78, 47) : Color.FromName(style.ToString());
        }

        /// <summary>size: Small/Medium/Tall = 0/1/2; weight: Light/Regular/Bold = 0/1/2.</summary>
        public static Font FontOf(int size, int weight)
        {
            lock (fonts)
            {
                Font f;
                if (!fonts.TryGetValue(size * 3 + weight, out f))
                    fonts[size * 3 + weight] = f = new Font(weight == 0 ? "Segoe UI Light" : "Segoe UI", pixels[size],
                        weight == 2 ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);
                return f;
            }
        }
    }
}

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component
    {
        public MetroStyleManager() { }
        public MetroStyleManager(IContainer container) { container?.Add(this); }
        public ContainerControl Owner { get; set; }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
    }

    public class MetroToolTip : ToolTip
    {
        public MetroToolTip() { }
        public MetroToolTip(IContainer container) : base(container) { }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public MetroStyleManager StyleManager { get; set; }
    }
}

namespace MetroFramework.Panels
{
    // Imported by a caller (Service_REST_Class/Form1.cs) without using any of its types.
    internal static class NamespaceHolder { }
}

namespace MetroFramework.Forms
{
    public enum MetroFormBorderStyle { None, FixedSingle }

    /// <summary>A WinForms Form: Resizable picks a sizable or fixed frame, Movable false keeps the shown
    /// form in place, BorderStyle FixedSingle draws a one-pixel border in the Style colour.</summary>
    public class MetroForm : Form
    {
        bool resizable = true;
        MetroFormBorderStyle borderStyle;
        MetroColorStyle style;
        Point? fixedAt;

        public MetroForm() { SetStyle(ControlStyles.ResizeRedraw, true); }

        public bool Movable { get; set; } = true;

        public bool Resizable
        {
            get { return resizable; }
            set { resizable = value; FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }

        public MetroFormBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        public MetroColorStyle Style
        {
            get { return style; }
            set { style = value; Invalidate(); }
        }

        protected override void OnShown(EventArgs e)
        {
            fixedAt = Location;
            base.OnShown(e);
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            if (!Movable && fixedAt.HasValue && Location != fixedAt.Value)
                Location = fixedAt.Value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle == MetroFormBorderStyle.FixedSingle)
                using (var pen = new Pen(MetroLook.ColorOf(style)))
                    e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
