#region Using Directives

using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace DorviNor.Services
{
    /// <summary>
    /// Handles local files, i.e. saves and loads raw file bytes
    /// </summary>
    class FileSystemService
    {
        /// <summary>
        /// Simply writes the bytes into a file.
        /// </summary>
        /// <param name="filePathName"></param>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static bool Save(string filePathName, byte[] bytes)
        {
            try
            {
                // FileMode.Create replaces an existing file, and FileShare.None blocks other
                // access while writing.
                using (FileStream fs = File.Open(filePathName, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    fs.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and reported only as false, so callers get no
                // exception.
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the bytes from the given file into memory.
        /// </summary>
        /// <param name="filePathName"></param>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static bool Load(string filePathName, out byte[] bytes)
        {
            bytes = null;

            // A missing file returns false with no message, unlike other failures.
            if (File.Exists(filePathName) == false)
                return false;

            try
            {
                // FileShare.ReadWrite lets the file be read while another process still has it
                // open for writing.
                using (FileStream fs = File.Open(filePathName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // The cast limits files to int range; one Read call is assumed to fill the
                    // whole buffer.
                    bytes = new Byte[(int)fs.Length];
                    fs.Read(bytes, 0, bytes.Length);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }
    }
}
