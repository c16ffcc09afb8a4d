/*
 * Deletes the setup program and two libraries from the temporary folder, one at a time; a file
 * that is missing or cannot be deleted is skipped and the rest are still tried.
 */
using System;
using System.IO;

namespace Actualizador
{
    /// <summary>Removes the copies that Program.CloneApp made in the temporary folder.</summary>
    public static class DeleteComponent
    {
        public static void start()
        {
            foreach (string file in new string[] { Program.nameSetup, "Jayrock.Json.dll", "GNU.Gettext.dll" })
            {
                try
                {
                    // GetTempPath ends with a directory separator, so plain concatenation gives a
                    // full path.
                    File.Delete(Path.GetTempPath() + file);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
