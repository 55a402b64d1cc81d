/*
 * Describes a configurable screen layout: a Screen holds header, body and footer Navy sections,
 * each section carries lists of texts, buttons and images, and each button pairs a Texto and an
 * Icono with a list of Acciones. Every placed element inherits float position and size from
 * Dimensiones. Settings are kept as raw strings. The underscore-prefixed read-only properties turn
 * them into System.Drawing and Windows Forms values on each read, and fall back to fixed defaults
 * when a value is empty or not recognised. The image properties load either a file from the Paths
 * image folder or embedded base64 data.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Point_POS_Navy.Models
{
    /// <summary>
    /// Shared base for every placed element; nothing here checks the four float values for sign or
    /// range.
    /// </summary>
    public class Dimensiones
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Fuente
    {
        /// <summary>
        /// Defaults used by Font when Family is empty or Size is missing or not positive.
        /// </summary>
        private string FamilyDefault
        {
            get
            {
                return "Microsoft Sans Serif";
            }
        }
        private float? SizeDefault
        {
            get
            {
                return 12f;
            }
        }

        public string Family { get; set; }
        public float? Size { get; set; }
        public string fontStyle { get; set; }

        /// <summary>
        /// Matches fontStyle exactly and case-sensitively against the literals below; null, other
        /// spellings or casings, and combined styles all yield Regular.
        /// </summary>
        public System.Drawing.FontStyle _FontStyle
        {
            get
            {
                switch (fontStyle)
                {
                    case "Bold":
                        return System.Drawing.FontStyle.Bold;
                    case "Italic":
                        return System.Drawing.FontStyle.Italic;
                    case "Strikeout":
                        return System.Drawing.FontStyle.Strikeout;
                    case "Undeline":
                        return System.Drawing.FontStyle.Underline;
                    default:
                        return System.Drawing.FontStyle.Regular;
                }
            }
        }

        /// <summary>
        /// Builds a new Font on every read. Size falls back to 12 when it is null or not positive,
        /// so Size = 0 or -3 gives 12 while 14 stays 14; a null or empty Family gives Microsoft
        /// Sans Serif.
        /// </summary>
        public System.Drawing.Font Font
        {
            get
            {
                return new System.Drawing.Font(string.IsNullOrEmpty(Family) ? FamilyDefault : Family
                     , Size.HasValue ? (Size.Value > 0 ? Size.Value : SizeDefault.Value) : SizeDefault.Value
                     , _FontStyle);
            }
        }

    }

    /// <summary>
    /// Header, Body and Footer are separate Navy sections; nothing here assigns them, so each may
    /// be null.
    /// </summary>
    public class Screen : Dimensiones
    {
        public int Index { get; set; }
        public string Id { get; set; }
        public Navy Header { get; set; }
        public Navy Body { get; set; }
        public Navy Footer { get; set; }

    }

    public class Texto : Dimensiones
    {
        public string Text { get; set; }
        public Fuente Font { get; set; }
        public string Color { get; set; }
        public string BackColor { get; set; }
        public string TextAlign { get; set; }

        /// <summary>
        /// Upper-cases TextAlign before matching, so "topLeft" and "TOPLEFT" both give TopLeft;
        /// null, empty or unknown values give MiddleCenter.
        /// </summary>
        public System.Drawing.ContentAlignment _TextAlign
        {
            get
            {
                if (string.IsNullOrEmpty(TextAlign))
                    return System.Drawing.ContentAlignment.MiddleCenter;

                switch (TextAlign.ToUpper())
                {
                    case "BOTTOMCENTER":
                        return System.Drawing.ContentAlignment.BottomCenter;
                    case "BOTTOMLEFT":
                        return System.Drawing.ContentAlignment.BottomLeft;
                    case "BOTTOMRIGHT":
                        return System.Drawing.ContentAlignment.BottomRight;
                    case "MIDDLERIGHT":
                        return System.Drawing.ContentAlignment.MiddleRight;
                    case "MIDDLECENTER":
                        return System.Drawing.ContentAlignment.MiddleCenter;
                    case "MIDDLELEFT":
                        return System.Drawing.ContentAlignment.MiddleLeft;
                    case "TOPRIGHT":
                        return System.Drawing.ContentAlignment.TopRight;
                    case "TOPCENTER":
                        return System.Drawing.ContentAlignment.TopCenter;
                    case "TOPLEFT":
                        return System.Drawing.ContentAlignment.TopLeft;
                    default:
                        return System.Drawing.ContentAlignment.MiddleCenter;
                }
            }
        }

        /// <summary>
        /// A value containing '#' goes through ColorTranslator.FromHtml, a comma list of exactly
        /// three parts is read as red, green and blue integers, and anything else is treated as a
        /// color name. For example "0,128,255" gives that RGB color, while "300,0,0" makes FromArgb
        /// throw and the catch returns the same dark gray (79,79,79) used for an empty value.
        /// </summary>
        public System.Drawing.Color _Color
        {
            get
            {
                try
                {
                    if (string.IsNullOrEmpty(Color))
                        return System.Drawing.Color.FromArgb(79, 79, 79);

                    if (Color.IndexOf('#') == -1)
                    {
                        // Only exactly three parts count as RGB; "255,0" or "255,0,0,128" fall
                        // through to FromName with the whole string.
                        var c = Color.Split(',');
                        if (c.Length == 3)
                            return System.Drawing.Color.FromArgb(int.Parse(c[0]), int.Parse(c[1]), int.Parse(c[2]));
                        else
                            return System.Drawing.Color.FromName(Color);
                    }
                    else
                    {
                        var color = System.Drawing.ColorTranslator.FromHtml(Color);
                        return color;
                    }
                }
                catch
                {
                    return System.Drawing.Color.FromArgb(79, 79, 79);
                }
            }
        }

        /// <summary>
        /// Same parsing as _Color, but an empty value or any parse failure gives Transparent
        /// instead of gray.
        /// </summary>
        public System.Drawing.Color _BackColor
        {
            get
            {
                try
                {
                    if (string.IsNullOrEmpty(BackColor))
                        return System.Drawing.Color.Transparent;

                    if (BackColor.IndexOf('#') == -1)
                    {
                        var c = BackColor.Split(',');
                        if (c.Length == 3)
                            return System.Drawing.Color.FromArgb(int.Parse(c[0]), int.Parse(c[1]), int.Parse(c[2]));
                        else
                            return System.Drawing.Color.FromName(BackColor);
                    }
                    else
                    {
                        var color = System.Drawing.ColorTranslator.FromHtml(BackColor);
                        return color;
                    }
                }
                catch
                {
                    return System.Drawing.Color.Transparent;
                }
            }
        }

    }

    public class Icono : Dimensiones
    {
        /// <summary>
        /// Base64 image data, used only when ImagenName is empty.
        /// </summary>
        public string Imagen { get; set; }
        public string ImagenName { get; set; }
        public string SizeMode { get; set; }

        /// <summary>
        /// ImagenName takes priority: when it is set, the file under Paths.Images is loaded and
        /// Imagen is ignored, and a missing file returns null without trying the base64 data. Any
        /// exception, such as bad base64 or an unreadable image, also returns null.
        /// </summary>
        public System.Drawing.Image _Imagen
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(ImagenName))
                    {
                        var path = Paths.GetPath(ImagenName);
                        if (!File.Exists(path))
                            return null;

                        return System.Drawing.Image.FromFile(path);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(Imagen))
                            return null;

                        byte[] bytes = System.Convert.FromBase64String(Imagen);
                        // The stream is not disposed, because GDI+ needs the stream behind an
                        // Image from FromStream to stay open for the image's lifetime.
                        MemoryStream ms = new MemoryStream(bytes, 0, bytes.Length);
                        return System.Drawing.Image.FromStream(ms);
                    }
                }
                catch (System.Exception)
                {
                    return null;
                }

            }
        }
        /// <summary>
        /// Case-sensitive match on SizeMode; null or unlisted values give Zoom, so "Tile" and
        /// "None", which _LayoutMode accepts, give Zoom here.
        /// </summary>
        public PictureBoxSizeMode _SizeMode
        {
            get
            {
                switch (SizeMode)
                {
                    case "Strech":
                        return PictureBoxSizeMode.StretchImage;
                    case "Center":
                        return PictureBoxSizeMode.CenterImage;
                    case "Auto":
                        return PictureBoxSizeMode.AutoSize;
                    case "Zoom":
                        return PictureBoxSizeMode.Zoom;
                    case "Normal":
                        return PictureBoxSizeMode.Normal;
                    default:
                        return PictureBoxSizeMode.Zoom;
                }

            }
        }
        /// <summary>
        /// Reads the same SizeMode string as _SizeMode; "Auto" and "Normal" have no case here and
        /// give Zoom. One value can therefore behave differently depending on which property a
        /// caller reads.
        /// </summary>
        public System.Windows.Forms.ImageLayout _LayoutMode
        {
            get
            {
                switch (SizeMode)
                {
                    case "Strech":
                        return System.Windows.Forms.ImageLayout.Stretch;
                    case "Center":
                        return System.Windows.Forms.ImageLayout.Center;
                    case "Tile":
                        return System.Windows.Forms.ImageLayout.Tile;
                    case "Zoom":
                        return System.Windows.Forms.ImageLayout.Zoom;
                    case "None":
                        return System.Windows.Forms.ImageLayout.None;
                    default:
                        return System.Windows.Forms.ImageLayout.Zoom;
                }
            }
        }
    }

    public class Navy : Dimensiones
    {
        public string BackColor { get; set; }

        /// <summary>
        /// Same color formats as Texto._Color; empty or unparseable values fall back to White.
        /// </summary>
        public System.Drawing.Color _BackColor
        {
            get
            {
                try
                {
                    if (string.IsNullOrEmpty(BackColor))
                        return System.Drawing.Color.White;

                    if (BackColor.IndexOf('#') == -1)
                    {
                        var c = BackColor.Split(',');
                        if (c.Length == 3)
                            return System.Drawing.Color.FromArgb(int.Parse(c[0]), int.Parse(c[1]), int.Parse(c[2]));
                        else
                            return System.Drawing.Color.FromName(BackColor);
                    }
                    else
                    {
                        var color = System.Drawing.ColorTranslator.FromHtml(BackColor);
                        return color;
                    }
                }
                catch
                {
                    return System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Base64 image data, used only when BackImageName is empty.
        /// </summary>
        public string BackImage { get; set; }
        public string BackImageName { get; set; }

        /// <summary>
        /// Same lookup order as Icono._Imagen, name before base64, but without a try/catch, so
        /// invalid base64 or an unreadable file throws to the caller instead of returning null.
        /// </summary>
        public System.Drawing.Image _BackImage
        {
            get
            {
                if (!string.IsNullOrEmpty(BackImageName))
                {
                    var path = Paths.GetPath(BackImageName);
                    if (!File.Exists(path))
                        return null;

                    return System.Drawing.Image.FromFile(path);
                }
                else
                {
                    if (string.IsNullOrEmpty(BackImage))
                        return null;

                    byte[] bytes = System.Convert.FromBase64String(BackImage);
                    MemoryStream ms = new MemoryStream(bytes, 0, bytes.Length);
                    return System.Drawing.Image.FromStream(ms);
                }
            }
        }

        public string SizeMode { get; set; }

        /// <summary>
        /// Unlike Icono, null or unknown values default to Stretch rather than Zoom.
        /// </summary>
        public System.Windows.Forms.ImageLayout _SizeMode
        {
            get
            {
                switch (SizeMode)
                {
                    case "Strech":
                        return ImageLayout.Stretch;
                    case "Center":
                        return ImageLayout.Center;
                    case "Tile":
                        return ImageLayout.Tile;
                    case "Zoom":
                        return ImageLayout.Zoom;
                    case "None":
                        return ImageLayout.None;
                    default:
                        return ImageLayout.Stretch;
                }
            }
        }

        /// <summary>
        /// The three lists have no initializer and stay null unless assigned, so code that iterates
        /// them must check for null.
        /// </summary>
        public List<Texto> Texts { get; set; }
        public List<BotonNavy> Buttons { get; set; }
        public List<Icono> Images { get; set; }

    }

    /// <summary>
    /// Text, Icon and Actions may each be null, since nothing here assigns them.
    /// </summary>
    public class BotonNavy : Dimensiones
    {
        public Texto Text { get; set; }
        public Icono Icon { get; set; }

        public List<Acciones> Actions { get; set; }

    }

    public class Acciones
    {
        public int Index { get; set; }
        public string Type { get; set; }

        /// <summary>
        /// Maps Type case-sensitively; "reset" maps to the member named resets, and any other
        /// value, null included, gives none.
        /// </summary>
        public ActionType GetType
        {
            get
            {
                switch (Type)
                {
                    case "reset":
                        return ActionType.resets;
                    case "rewind":
                        return ActionType.rewind;
                    case "gotoScreen":
                        return ActionType.gotoScreen;
                    case "addProduct":
                        return ActionType.addProduct;
                    case "addtoList":
                        return ActionType.addtoList;
                    case "sendList":
                        return ActionType.sendList;
                    case "finish":
                        return ActionType.finish;

                    default:
                        return ActionType.none;
                }
            }
        }

        /// <summary>
        /// Kept as a raw string; this type does not interpret it.
        /// </summary>
        public string Value { get; set; }
    }

}
