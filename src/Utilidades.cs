using System.IO;
using System.IO.Compression;

namespace Beat_Saber_Maker
{
    static class Utilidades
    {
        /// <summary>
        /// Packs each file under its own name at the root of a new zip file at zipPath, replacing
        /// a file already there.
        /// </summary>
        public static void ZipFile(string[] filenames, string zipPath)
        {
            using (ZipArchive zip = new ZipArchive(File.Create(zipPath), ZipArchiveMode.Create))
            {
                foreach (string archivo in filenames)
                {
                    // The code builds its paths with backslashes, which are no separator outside Windows.
                    zip.CreateEntryFromFile(archivo, Path.GetFileName(archivo.Replace('\\', Path.DirectorySeparatorChar)));
                }
            }
        }
    }
}
