// STAND-IN for the DigitalPersona fingerprint SDK (DPFP), a device library that cannot be had here.
// Only what capturar_huella.cs and frm_registro_huellas use. There is no fingerprint reader: the verification
// and enrolment controls show "no reader" and never raise OnComplete / OnEnroll, so a capture never completes. Not the maker's code.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DPFP
{
    /// <summary>Features of a captured fingerprint (the raw sample bytes).</summary>
    public class FeatureSet
    {
        public FeatureSet(byte[] data) { Data = data ?? new byte[0]; }
        public byte[] Data { get; }
    }

    /// <summary>An enrolled fingerprint, read from the stored bytes.</summary>
    public class Template
    {
        public Template(Stream stream)
        {
            using (var ms = new MemoryStream()) { stream.CopyTo(ms); Data = ms.ToArray(); }
        }
        public byte[] Data { get; }
    }
}

namespace DPFP.Verification
{
    public class Verification
    {
        public class Result
        {
            public bool Verified;
        }

        /// <summary>A feature set matches a template when their bytes are the same.</summary>
        public void Verify(FeatureSet featureSet, Template template, ref Result result)
        {
            result.Verified = featureSet != null && template != null
                && featureSet.Data.Length > 0 && ((System.Collections.IStructuralEquatable)featureSet.Data)
                    .Equals(template.Data, System.Collections.StructuralComparisons.StructuralEqualityComparer);
        }
    }
}

namespace DPFP.Gui
{
    public enum EventHandlerStatus { Success }
}

namespace DPFP.Gui.Verification
{
    /// <summary>The reader's capture control; with no reader attached it only shows that.</summary>
    public class VerificationControl : UserControl
    {
        public delegate void _OnComplete(object Control, FeatureSet FeatureSet, ref EventHandlerStatus EventHandlerStatus);

        public event _OnComplete OnComplete;

        public bool Active { get; set; }

        public string ReaderSerialNumber { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Color.Gainsboro);
            using (var f = new Font(Font.FontFamily, 7f))
                TextRenderer.DrawText(e.Graphics, "Sin lector", f, ClientRectangle, Color.DimGray,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}

namespace DPFP.Gui.Enrollment
{
    /// <summary>The reader's enrolment control; with no reader attached it only shows that.</summary>
    public class EnrollmentControl : UserControl
    {
        public delegate void _OnEnroll(object Control, Template Template, ref EventHandlerStatus EventHandlerStatus);

        public event _OnEnroll OnEnroll;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Color.Gainsboro);
            TextRenderer.DrawText(e.Graphics, "Sin lector", Font, ClientRectangle, Color.DimGray,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
