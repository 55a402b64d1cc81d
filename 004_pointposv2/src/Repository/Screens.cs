/*
 * Stores and reads a screens.pdtd file in a folder under the user's local application data.
 * JsonScreens returns the file's lines joined without separators, or an empty string when the file
 * is absent. Setting Save copies the given file path over it.
 */
using System.IO;
using System.Linq;

namespace welretec.Repository
{
    public static class Screens
    {

        #region | Propiedades |
        public static string JsonScreens
        {
            get
            {
                string[] files = Directory.GetFiles(userFilePath, "screens.pdtd");
                if (files.Length > 0)
                    return string.Join("", File.ReadAllLines(files.FirstOrDefault()));
                else
                    return string.Empty;
            }
        }
        public static string Save
        {
            set
            {
                if (File.Exists(Path.Combine(userFilePath, "screens.pdtd")))
                    File.Delete(Path.Combine(userFilePath, "screens.pdtd"));
                File.Copy(value, Path.Combine(userFilePath, "screens.pdtd"));
            }
        }

        #endregion | Propiedades | 

        #region | locals |

        /// <summary>
        /// userFilePath reads localAppData, so it must stay declared after it, because static
        /// initializers run in textual order.
        /// </summary>
        private static string
        localAppData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
        userFilePath = Path.Combine(localAppData, "SybeRo DATABASE");

        #endregion | locals |


    }
}
