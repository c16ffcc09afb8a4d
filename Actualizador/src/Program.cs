/*
 * Runs an updater in two stages chosen by command-line switches. On a first launch without
 * -download, Main copies the running executable and its two helper DLLs into the temp folder,
 * schedules those copies for deletion at the next reboot, starts the copy with the original
 * options plus -download=ok, and exits. The relaunched copy either shows InfoForm in the
 * lower-right corner or runs DeleteComponent, depending on -delete. The static fields are the
 * state shared by these steps: they are filled from the arguments and passed on to the relaunch,
 * and Close ends the process with exit code 0 on every path through Main.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using Actualizador.Properties;
using System.Collections;
using Org.Melrotor.MisaTo;
using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Actualizador
{
    static class Program
    {
        /// <summary>
        /// Lower-cased file name of the running assembly. It is used both as the copy's name in the
        /// temp folder and as the -nameSetup value passed on the relaunch.
        /// </summary>
        static public string nameSetup;

        public static string language;
        public static string idChannel;
        /// <summary>
        /// Set only on the download path before Application.Run, so dNotyInstall and Close depend
        /// on that path having run.
        /// </summary>
        public static InfoForm info2;
        private static bool isEmpty(string cad)
        {
            if (cad == null || cad.Equals(""))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stays null unless -rerun is given. Only a non-null value is passed on, wrapped in double
        /// quotes.
        /// </summary>
        public static string rerun = null;

        public static bool download = false;
        /// <summary>
        /// Main adds "LANG" once. A second Add with the same key would throw, since Hashtable
        /// rejects duplicate keys.
        /// </summary>
        public static Hashtable ht = new Hashtable();
        [STAThread]
        public static void Main(string[] argv)
        {
            Arguments Args = new Arguments(argv);

            // Language falls back to "en" when -lang is absent or empty. setupCulture then applies
            // its own fallback for codes it doesn't know.
            if (!InfoForm.isEmpty(Args["lang"]))
            {
                language = Args["lang"];
            }
            else
                language = "en";

            // Culture is set before the first Lang.getString call, so every later string,
            // including the error box, uses the selected language.
            Utils.setupCulture(language);
            string str = Lang.getString("Start");

            if (!InfoForm.isEmpty(Args["channel"]))
            {
                idChannel = Args["channel"];
            }

            if (!InfoForm.isEmpty(Args["code"]))
            {
                code = Args["code"];
            }

            if (!InfoForm.isEmpty(Args["rerun"]))
            {
                rerun = Args["rerun"];
            }

            // The raw proxy text is kept in proxyST and forwarded even if parsing fails. A parse
            // failure is swallowed and leaves Connection.defaultConnectionConfig unchanged.
            if (!InfoForm.isEmpty(Args["proxy"]))
            {
                proxyST = Args["proxy"];

                try
                {
                    ConnectionConfig proxy = new ConnectionConfig();

                    proxy.UnSerializeAsString(Args["proxy"]);

                    Connection.defaultConnectionConfig = proxy;
                }
                catch
                {
                }
            }

            nameSetup = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).Name.ToLower();

            if (!InfoForm.isEmpty(Args["download"]))
            {
                download = true;
            }

            if (Args["delete"] == "true")
            {
                delete = true;
            }

            ht.Add("LANG", language);
            
            // Second stage: reached only when the process was started with -download, normally by
            // the relaunch at the bottom of Main.
            if (download)
            {
                download = false;
                try
                {
                    if (!delete)
                    {
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        info2 = new InfoForm();

                        // Places the form at the bottom-right of the primary working area. For
                        // example, with a 1920x1040 area and a 400x150 form, the location is
                        // (1520, 890).
                        info2.SetDesktopLocation(Screen.PrimaryScreen.WorkingArea.Width - info2.Width, Screen.PrimaryScreen.WorkingArea.Height - info2.Height);
                        info2.Icon = Resources.configuracion;


                        // Blocks until the form closes. Any exception thrown by the form or by
                        // DeleteComponent.start lands in the catch below, which shows a localized
                        // failure box before Close.
                        Application.Run(info2);
                    }
                    else
                    {
                        // gestion de borrado del actualizador
                        DeleteComponent.start();
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(Lang.getString("An error happened during update process. Try again later"), Lang.getString("Operation failed"), MessageBoxButtons.OK);

                }
            }
            else
            {
                // First stage: if copying fails, nothing is started and the process just exits.
                // Otherwise the copy runs from the temp folder, so this process no longer has the
                // original executable open once it exits.
                if (CloneApp(nameSetup))
                {
                    // Builds the command line by plain concatenation. For example, with setup.exe,
                    // lang es, channel 5, code abc, an empty proxy, delete false and no rerun, the
                    // result is "-download=ok -nameSetup=setup.exe -lang=es -channel=5 -code=abc
                    // -proxy=". A missing channel gives an empty "-channel=" value.
                    Process myProcess = Process.Start(System.IO.Path.GetTempPath() + nameSetup, "-download=ok" + " -nameSetup=" + nameSetup + " -lang=" + language + " -channel=" + idChannel + " -code=" + code + " -proxy=" + proxyST + (delete ? " -delete" : "") + (rerun != null ? " -rerun=\"" + rerun + "\"" : ""));
                }
            }

            // Close calls Environment.Exit, so the process ends here whichever branch ran.
            Close();
        }

        public static string code = "00000000-0000-0000-0000-000000000000";
        public static string proxyST = "";
        public static bool delete = false;

        /// <summary>
        /// Runs gestionaCierreBack on a MyBackgroundWorker and registers gestionaCierreDone as its
        /// end callback. The worker passes itself as the argument so the callbacks receive it.
        /// </summary>
        public static void gestionaCierre()
        {
            MyBackgroundWorker bw = new MyBackgroundWorker(new MyBackgroundWorker.MyBackStartDelegate(Program.gestionaCierreBack),
                                                         new MyBackgroundWorker.MyBackEndDelegate(Program.gestionaCierreDone));

            bw.RunWorkerAsync(bw);
        }

        public static void gestionaCierreDone(MyBackgroundWorker my)
        {
        }

        public static void closeOnThread(MyBackgroundWorker my)
        {
        }

        public static void endThread(MyBackgroundWorker my)
        {
        }
        /// <summary>
        /// Hands dNotyInstall to the worker's NotifyLock, then calls Close. Close terminates the
        /// process, so nothing scheduled after this point runs.
        /// </summary>
        public static void gestionaCierreBack(MyBackgroundWorker my)
        {
            my.NotifyLock(new MyBackgroundWorker.MyBackNotifyCallbackDelegate(Program.dNotyInstall), false);
            Close();
        }

        /// <summary>
        /// Calls info2.pruebaInstall only when CheckMisaTo.checkProgram reports false. info2 must
        /// already exist, which holds only on the download path.
        /// </summary>
        private static void dNotyInstall(MyBackgroundWorker me, object O)
        {
            bool res = CheckMisaTo.checkProgram();

              if(!res) {
                  info2.pruebaInstall();   
	       }
        }

        /// <summary>
        /// Treats any failure to open the file as "in use", including a missing file or denied
        /// access. The FileMode.Open constructor asks for read and write access, so a file that is
        /// only readable also counts as in use.
        /// </summary>
        private static bool programInUse(string path)
        {
            try
            {
                FileStream fs = new FileStream(path, FileMode.Open);
                fs.Close();
                return false;
            }
            catch (Exception ex)
            {
            }

            return true;            
        }        


        /// <summary>
        /// Hides and disposes the tray icon first, so its image does not linger in the notification
        /// area after the process is killed. Environment.Exit(0) then ends the process immediately,
        /// even if Application.Exit has not finished its message loop.
        /// </summary>
        public static void Close()
        {
            // For avoid the notifyIcon in System tray
            if (info2 != null && info2.notifyIcon1 != null)
            {
                info2.notifyIcon1.Visible = false;
                info2.notifyIcon1.Dispose();
            }
            Application.Exit();
            System.Environment.Exit(0);            
        }

        /// <summary>
        /// Clone current application to another name
        /// </summary>
        public static bool CloneApp(string name)
        {

            System.IO.DirectoryInfo dir;

            // Copiamos el programa principal
            try
            {
                // Overwrites any earlier copy of the same name. GetTempPath returns a path that
                // ends with a separator, so plain concatenation yields a valid file path.
                System.IO.File.Copy(Application.ExecutablePath, System.IO.Path.GetTempPath() + name, true);

                // With a null destination and MOVEFILE_DELAY_UNTIL_REBOOT, MoveFileEx registers
                // the file for deletion at the next restart. Its return value is ignored, so a
                // failed registration does not fail CloneApp.
                Exports.MoveFileEx(System.IO.Path.GetTempPath() + name, null, Exports.MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);

                dir = System.IO.Directory.GetParent(Application.ExecutablePath);

                //Copiamos el modulo de JSon
                System.IO.File.Copy(dir + @"" + System.IO.Path.DirectorySeparatorChar + "Jayrock.Json.dll", System.IO.Path.GetTempPath() + "Jayrock.Json.dll", true);

                Exports.MoveFileEx(System.IO.Path.GetTempPath() + "Jayrock.Json.dll", null, Exports.MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);

                dir = System.IO.Directory.GetParent(Application.ExecutablePath);

                //Copiamos el modulo de Internacionalización
                System.IO.File.Copy(dir + @"" + System.IO.Path.DirectorySeparatorChar + "GNU.Gettext.dll", System.IO.Path.GetTempPath() + "GNU.Gettext.dll", true);

                Exports.MoveFileEx(System.IO.Path.GetTempPath() + "GNU.Gettext.dll", null, Exports.MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);
            }
            catch (Exception e)
            {
                // Any copy failure, such as a missing DLL or a locked target, aborts the remaining
                // copies and returns false, which stops Main from relaunching.
                return false;
            }

            return true;
        }
    }

    public class Utils
    {
        /// <summary>
        /// Each Func variant puts the return type X first and then the parameter types, the reverse
        /// of System.Func, which lists the result type last. Proc variants return nothing and take
        /// up to six parameters.
        /// </summary>
        public delegate X Func<X>();

        public delegate X Func<X, A>(A a);
        public delegate X Func<X, A, B>(A a, B b);
        public delegate X Func<X, A, B, C>(A a, B b, C c);
        public delegate X Func<X, A, B, C, D>(A a, B b, C c, D d);
        public delegate X Func<X, A, B, C, D, E>(A a, B b, C c, D d, E e);
        public delegate X Func<X, A, B, C, D, E, F>(A a, B b, C c, D d, E e, F f);

        public delegate void Proc();
        public delegate void Proc<A>(A a);
        public delegate void Proc<A, B>(A a, B b);
        public delegate void Proc<A, B, C>(A a, B b, C c);
        public delegate void Proc<A, B, C, D>(A a, B b, C c, D d);
        public delegate void Proc<A, B, C, D, E>(A a, B b, C c, D d, E e);
        public delegate void Proc<A, B, C, D, E, F>(A a, B b, C c, D d, E e, F f);

        public static string oldCulture = "";
        public static string oldCountry = "";

        /// <summary>
        /// Resolves the language in three steps: empty or "auto" uses the thread's current
        /// two-letter culture, and a code not in the table becomes "en". Keys compare
        /// case-sensitively, so "ES" also falls back to "en". For example, "auto" on a German
        /// system gives UI culture "de" and culture "de-DE", while "ru" gives "en" and "en-US".
        /// </summary>
        public static void setupCulture(String selectedLanguage)
        {
            System.Collections.Generic.Dictionary<string, Language> ll = getLanguageList();

            // Saved before the thread culture is replaced, so these static fields keep the
            // machine's original language and region.
            oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToString();
            oldCountry = System.Globalization.RegionInfo.CurrentRegion.ThreeLetterISORegionName;

            if (isEmpty(selectedLanguage) || selectedLanguage.ToLower().Equals("auto"))
            {
                selectedLanguage = oldCulture;
            }

            if (!ll.ContainsKey(selectedLanguage))
            {
                selectedLanguage = "en";
            }

            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(ll[selectedLanguage].uiCulture);
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(ll[selectedLanguage].culture);
        }

        public static bool isEmpty(string cad)
        {
            if (cad == null)
            {
                return true;
            }
            if (cad.Equals(""))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds a new dictionary on every call. If two entries share a code, the first one kept
        /// wins, because later ones are skipped rather than added.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<String, Language> getLanguageList()
        {
            System.Collections.Generic.Dictionary<String, Language> res = new System.Collections.Generic.Dictionary<String, Language>();
            System.Collections.Generic.List<Language> languageList = new System.Collections.Generic.List<Language>();

            languageList.Add(new Language { lang = "ca", name = "Català", culture = "ca-ES", uiCulture = "ca" });
            languageList.Add(new Language { lang = "de", name = "Deutsch", culture = "de-DE", uiCulture = "de" });
            languageList.Add(new Language { lang = "en", name = "English", culture = "en-US", uiCulture = "en" });
            languageList.Add(new Language { lang = "es", name = "Español", culture = "es-ES", uiCulture = "es" });
            languageList.Add(new Language { lang = "fr", name = "Français", culture = "fr-FR", uiCulture = "fr" });
            languageList.Add(new Language { lang = "it", name = "Italiano", culture = "it-IT", uiCulture = "it" });
            languageList.Add(new Language { lang = "pt", name = "Português", culture = "pt-PT", uiCulture = "pt" });

            foreach (Language l in languageList)
            {
                if (!res.ContainsKey(l.lang))
                {
                    res.Add(l.lang, l);
                }
            }

            return res;
        }

    }
    /// <summary>
    /// P/Invoke declarations for user32 and kernel32 calls, with constants and enums that mirror
    /// the Win32 flag values those calls expect.
    /// </summary>
    internal class Exports
    {
        public const int MF_BYPOSITION = 0x0400;
        public const int HTCAPTION = 0x0002;
        public const int MF_BYCOMMAND = 0x00000000;

        public const int MF_ENABLED = 0x00000000;
        public const int MF_GRAYED = 0x00000001;
        public const int MF_DISABLED = 0x00000002;

        public const int SC_MOVE = 0xF010;
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int WM_SYSCOMMAND = 0x112;
        public const int WM_INITMENUPOPUP = 0x117;

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern int GetMenuItemCount(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern int SetForegroundWindow(int hWnd);

        /// <summary>
        /// Returning SafeFileHandle means the native handle is closed when the handle object is
        /// disposed. SetLastError lets callers read the Win32 error code through
        /// Marshal.GetLastWin32Error after a failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern Microsoft.Win32.SafeHandles.SafeFileHandle CreateFile(
            string lpFileName,
            uint dwDesiredAccess,
            uint dwShareMode,
            IntPtr SecurityAttributes,
            uint dwCreationDisposition,
            uint dwFlagsAndAttributes,
            IntPtr hTemplateFile);

        [Flags()]
        public enum EFileAccess : uint
        {
            GenericRead = 0x80000000,
            GenericWrite = 0x40000000,
            GenericExecute = 0x20000000,
            GenericAll = 0x10000000,
        }

        [Flags()]
        public enum EFileShare : uint
        {
            None = 0x00000000,
            Read = 0x00000001,
            Write = 0x00000002,
            Delete = 0x00000004,
        }

        public enum ECreationDisposition : uint
        {
            New = 1,
            CreateAlways = 2,
            OpenExisting = 3,
            OpenAlways = 4,
            TruncateExisting = 5,
        }

        [Flags()]
        public enum EFileAttributes : uint
        {
            Readonly = 0x00000001,
            Hidden = 0x00000002,
            System = 0x00000004,
            Directory = 0x00000010,
            Archive = 0x00000020,
            Device = 0x00000040,
            Normal = 0x00000080,
            Temporary = 0x00000100,
            SparseFile = 0x00000200,
            ReparsePoint = 0x00000400,
            Compressed = 0x00000800,
            Offline = 0x00001000,
            NotContentIndexed = 0x00002000,
            Encrypted = 0x00004000,
            Write_Through = 0x80000000,
            Overlapped = 0x40000000,
            NoBuffering = 0x20000000,
            RandomAccess = 0x10000000,
            SequentialScan = 0x08000000,
            DeleteOnClose = 0x04000000,
            BackupSemantics = 0x02000000,
            PosixSemantics = 0x01000000,
            OpenReparsePoint = 0x00200000,
            OpenNoRecall = 0x00100000,
            FirstPipeInstance = 0x00080000
        }

        [Flags]
        public enum MoveFileFlags
        {
            MOVEFILE_REPLACE_EXISTING = 0x00000001,
            MOVEFILE_COPY_ALLOWED = 0x00000002,
            MOVEFILE_DELAY_UNTIL_REBOOT = 0x00000004,
            MOVEFILE_WRITE_THROUGH = 0x00000008,
            MOVEFILE_CREATE_HARDLINK = 0x00000010,
            MOVEFILE_FAIL_IF_NOT_TRACKABLE = 0x00000020,
        }

        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern bool MoveFileEx(string lpExistingFileName, string lpNewFileName, MoveFileFlags dwFlags);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int EnableMenuItem(IntPtr hMenu, int uIDEnableItem, int uEnable);
    }
}
