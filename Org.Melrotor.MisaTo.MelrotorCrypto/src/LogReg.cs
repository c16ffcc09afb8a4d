using System;
using System.IO;

namespace Org.Melrotor.MisaTo
{
    /// <summary>
    /// The program-wide log: while active, each message is appended as a line to the file at path.
    /// </summary>
    public static class LogReg
    {
        public static string path;
        public static bool active;

        public static void Log(string s)
        {
            if (!active || string.IsNullOrEmpty(path))
                return;
            try
            {
                lock (typeof(LogReg))
                    File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + s + Environment.NewLine);
            }
            catch (Exception) { }
        }
    }
}
