using System;
using System.Diagnostics;
using System.Windows.Forms;
using Org.Melrotor.MisaTo;

namespace Actualizador
{
    /// <summary>The suite must be closed before its update is installed.</summary>
    public static class CheckMisaTo
    {
        /// <summary>
        /// True when MisaTo is running and the user chooses not to close it; on Yes the running
        /// suite is closed and the install may go on.
        /// </summary>
        public static bool checkProgram()
        {
            Process[] running = Process.GetProcessesByName("MisaTo");
            if (running.Length == 0)
                return false;
            if (MessageBox.Show(Lang.getString("\nYour MisaTo is going to be closed and updated.\n\nDo you want to continue?"),
                    Lang.getString("Update Process"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                return true;
            foreach (Process p in running)
            {
                try
                {
                    if (!p.CloseMainWindow() || !p.WaitForExit(10000))
                        p.Kill();
                }
                catch (Exception)
                {
                }
            }
            return false;
        }
    }
}
