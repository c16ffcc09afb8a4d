using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>
    /// Starts the updater (Actualizador.exe, beside the suite), which looks for updates itself.
    /// </summary>
    public static class Updater
    {
        /// <summary>Update channel and product code the updater asks the update server about.</summary>
        private const string channel = "suite";
        private const string code = "00000000-0000-0000-0000-000000000000";
        private static string updaterPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Actualizador.exe");

        /// <summary>Tells the user, over owner, when the updater cannot be started.</summary>
        public static void searchForUpdates(Form owner)
        {
            try
            {
                start();
            }
            catch (Exception)
            {
                MessageBox.Show(owner, Lang.getString("Could not complete the operation. Please try again later."), Lang.getString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The silent check: a failure to start the updater is ignored.</summary>
        public static void searchForUpdates()
        {
            try
            {
                start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The arguments the updater's Program reads: UI language, channel, code and the proxy
        /// settings in use.
        /// </summary>
        private static void start()
        {
            string lang = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            Process.Start(updaterPath, "-lang=" + lang + " -channel=" + channel + " -code=" + code + " -proxy=" + Connection.defaultConnectionConfig.SerializeAsString());
        }
    }
}
