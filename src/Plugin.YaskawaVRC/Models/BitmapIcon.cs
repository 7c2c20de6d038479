using System;
using System.Collections;
using System.Drawing;
using System.IO;

namespace Plugin.YaskawaVRC.Models
{
    /// <summary>
    /// Class which helps to show icon on a ribbons
    /// </summary>
    class BitmapIcon
    {
        /// <summary>
        /// List of temporary files with ribbon icons 
        /// </summary>
        ArrayList _files;

        public BitmapIcon()
        {
            _files = new ArrayList();
        }

        /// <summary>
        /// Create a temporary file with icon
        /// </summary>
        /// <returns>Path to the file</returns>
        public string CreateFile(Bitmap image)
        {
            // GetTempFileName creates an empty file with a .tmp extension, and Save then
            // overwrites it.
            string vFileName = Path.GetTempFileName();
            image.Save(vFileName);
            _files.Add(vFileName);
            return vFileName;
        }

        /// <summary>
        /// Delete temporary files with ribbon icons 
        /// </summary>
        public bool CleanFiles()
        {
            // Failed deletes are only logged, so a file still locked by the host does not block
            // cleanup.
            foreach (string vFilePath in _files)
            {
                try
                {
                    File.Delete(vFilePath);
                }
                catch (Exception e)
                {
                    System.Console.WriteLine(e.Message);
                }
            }
            _files.Clear();
            // Set to null, so the instance cannot be used again after CleanFiles.
            _files = null;
            return true;
        }
    }
}
