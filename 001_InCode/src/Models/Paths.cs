/*
 * Resolves image file names to paths under the "SybeRo DATABASE\Images" folder inside the current
 * user's local application data directory.
 */
using System.IO;

namespace Point_POS_Navy.Models
{
    public static class Paths
    {
        public static string Images
        {
            get
            {
                var path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                var carpetaData = Path.Combine(path, "SybeRo DATABASE");
                return Path.Combine(carpetaData, "Images");
            }
        }

        public static string GetPath(string imageName)
        {
            // Combine does not check that the file exists; Icono and Navy test File.Exists
            // themselves.
            return Path.Combine(Images, imageName);
        }
    }
}
