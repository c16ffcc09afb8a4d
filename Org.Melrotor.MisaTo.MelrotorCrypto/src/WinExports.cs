using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;

namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
    /// <summary>
    /// Shell look-ups for Utils.OpenFile: the program associated with a file and the default
    /// extension of a MIME type; and opening a URL, document or folder with its handler.
    /// </summary>
    public static class WinExports
    {
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr FindExecutable(string lpFile, string lpDirectory, StringBuilder lpResult);

        /// <summary>The program that opens the file, or "" when there is none.</summary>
        public static string FindExecutable(string path)
        {
            try
            {
                StringBuilder result = new StringBuilder(1024);
                if (FindExecutable(Path.GetFileName(path), Path.GetDirectoryName(path), result).ToInt64() > 32)
                    return result.ToString();
            }
            catch (Exception) { }
            return "";
        }

        /// <summary>The registered extension of the MIME type, else the extension of the path.</summary>
        public static string GetDefaultExtension(string mime, string path)
        {
            try
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"MIME\Database\Content Type\" + mime))
                {
                    object ext = key == null ? null : key.GetValue("Extension");
                    if (ext != null)
                        return ext.ToString();
                }
            }
            catch (Exception) { }
            return Path.GetExtension(path) ?? "";
        }

        /// <summary>
        /// Opens a URL, document or folder with the desktop's handler: on Unix through xdg-open
        /// (Mono's shell execute fails there), elsewhere through the shell.
        /// </summary>
        public static void ShellOpen(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + target + "\"");
            else
                Process.Start(target);
        }
    }
}
