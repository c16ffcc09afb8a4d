/*
 * Fetches a JSON list of update files for Program.code, downloads each file into the temp folder,
 * resuming with range requests when a transfer comes up short, checks every file against its
 * SHA-1, and then hands over to Program.gestionaCierre. pruebaInstall later starts the downloaded
 * command with parameters whose ${key} placeholders are filled from Program.ht. The work is split
 * into two MyBackgroundWorker runs that follow one another: the constructor calls pruebaCheck,
 * check_back runs off the UI thread, check_finish starts pruebaDescarga, dBack downloads while
 * reporting through dNoty, and dFinish checks the results. The static arrays downloadUrl, sha1Sum,
 * size and name run in parallel, one entry per file; check_back fills them and dBack and
 * checkFiles read them, while exceptionMsg holds the last error from either worker. A tray icon
 * cycles through eight frames, and moving the window is blocked while Moveable is false.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.CodeDom.Compiler;
using System.Text;
using Actualizador.Properties;
using Jayrock.Json;
using Org.Melrotor.MisaTo;
using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Actualizador
{
    public partial class InfoForm : Form
    {
        /// <summary>
        /// Last error message from either worker; when it is neither null nor empty, dFinish
        /// reports a failure instead of hashing the files.
        /// </summary>
        public static string exceptionMsg = null;
        /// <summary>
        /// These four arrays run in parallel and are indexed by position in the JSON "files" array;
        /// a key missing from an entry leaves "" at that index. If the response has no "files",
        /// they stay null and dBack downloads nothing.
        /// </summary>
        public static string[] downloadUrl = null;
        public static string[] sha1Sum = null;
        public static string[] size = null;
        public static string[] name = null;
        /// <summary>
        /// comand is a file name inside the temp folder, which pruebaInstall runs and
        /// SaveSetupUpdate copies; param is its argument template with ${key} placeholders.
        /// </summary>
        public static string comand = null;
        public static string param = null;

        public InfoForm()
        {
            InitializeComponent();
            // Removes whatever item is last in the window's system menu, counted by position.
            IntPtr hMenu = Exports.GetSystemMenu(this.Handle, false);
            int MenuItemCount = Exports.GetMenuItemCount(hMenu);
            Exports.RemoveMenu(hMenu, MenuItemCount - 1, Exports.MF_BYPOSITION);

            Lang.changeFormLang(this);
            this.Text = Lang.getString("Update process - MisaTo");
            // Starts hidden; clicking the tray icon toggles it.
            this.Visible = false;

            //Iconos
            icons.Add(Actualizador.Properties.Resources.anim1);
            icons.Add(Actualizador.Properties.Resources.anim2);
            icons.Add(Actualizador.Properties.Resources.anim3);
            icons.Add(Actualizador.Properties.Resources.anim4);
            icons.Add(Actualizador.Properties.Resources.anim5);
            icons.Add(Actualizador.Properties.Resources.anim6);
            icons.Add(Actualizador.Properties.Resources.anim7);
            icons.Add(Actualizador.Properties.Resources.anim8);

            // 125 ms per frame over eight frames gives one full cycle per second.
            timeIco = new Timer();
            timeIco.Interval = 125;
            timeIco.Tick += new EventHandler(timeIco_Tick);
            timeIco.Start();

            pruebaCheck();
        }


        private System.Collections.Generic.List<System.Drawing.Icon> icons = new System.Collections.Generic.List<System.Drawing.Icon>();
        private int icon_pos = 0;
        public Timer timeIco;

        void timeIco_Tick(object sender, EventArgs e)
        {
            // The next line keeps icon_pos within 0..Count-1, so after index 7 it wraps to 0;
            // setting Visible on each tick shows the tray icon only once it has a frame.
            notifyIcon1.Icon = icons[icon_pos % icons.Count];
            icon_pos = (icon_pos + 1) % icons.Count;
            notifyIcon1.Visible = true;
        }

        /// <summary>
        /// Only read in this class; while it is false, WndProc greys out Move and drops caption
        /// drags and SC_MOVE commands.
        /// </summary>
        private bool Moveable = false;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == Exports.WM_INITMENUPOPUP)
            {
                IntPtr status = m.LParam;
                // For this message the high word of LParam, taken by dividing by 65536, is nonzero
                // when the popup is the window menu, so only that menu's Move entry is changed.
                int low = status.ToInt32() / 65536;

                if (low != 0)
                {
                    int flags = Exports.MF_ENABLED;
                    if (!Moveable)
                    {
                        flags = Exports.MF_GRAYED | Exports.MF_DISABLED;
                    }

                    Exports.EnableMenuItem(m.WParam, Exports.SC_MOVE, flags);
                }
            }
            
            if (!Moveable)
            {
                // A left-button press on the caption starts a drag; returning before base.WndProc
                // drops the message, so the drag never begins.
                if (m.Msg == Exports.WM_NCLBUTTONDOWN)
                {
                    IntPtr btns = m.WParam;
                    if (btns.ToInt32() == Exports.HTCAPTION)
                    {
                        return;
                    }
                }

                if (m.Msg == Exports.WM_SYSCOMMAND)
                {
                    // Windows uses the low four bits of SC_ values internally, so they are masked
                    // off before the comparison; this catches Move chosen by mouse or keyboard.
                    if ((m.WParam.ToInt32() & 0xFFF0) == Exports.SC_MOVE)
                    {
                        return;
                    }
                }
            }

            base.WndProc(ref m);
        }

        public void pruebaCheck()
        {
            label1.Text = Lang.getString("Obtaining information for the update process...");
            // MyBackgroundWorker runs the end delegate on the UI thread, which lets check_finish
            // set labels.
            bw = new MyBackgroundWorker(new MyBackgroundWorker.MyBackStartDelegate(check_back),
                                                         new MyBackgroundWorker.MyBackEndDelegate(check_finish));

            bw.RunWorkerAsync(null);
        }

        public MyBackgroundWorker bw; 

        /// <summary>
        /// Runs off the UI thread, so it touches no controls and writes only to the static fields.
        /// Any network, parse or cast exception is stored in exceptionMsg, and the chain still
        /// moves on to the download step.
        /// </summary>
        private void check_back(MyBackgroundWorker me)
        {            
            try
            {                
                Connection connection = new Connection();                
                                         
                byte[] response = connection.DoGet("https://www.updates.example/cgi-bin/products/downloads.php?id=" + Program.code);

                string s = System.Text.Encoding.ASCII.GetString(response);
                JsonReader reader = new JsonTextReader(new StringReader(s));

                // Moves the reader onto the first token so that Import can consume the whole
                // object.
                reader.Read();
                JsonObject myObject = new JsonObject();
                
                myObject.Import(reader);

                if (myObject.Contains("files"))
                {
                    JsonArray files = (JsonArray)myObject["files"];
                    // All four arrays get files.Count slots, so index i names the same file in
                    // each.
                    InfoForm.downloadUrl = new string[files.Count];
                    InfoForm.sha1Sum = new string[files.Count];
                    InfoForm.size = new string[files.Count];
                    InfoForm.name = new string[files.Count];

                    for (int i = 0; i < files.Count; i++)
                    {
                        JsonObject file = (JsonObject)files[i];
                        if (file.Contains("downloadURL"))
                        {
                            InfoForm.downloadUrl[i] = file["downloadURL"].ToString();
                        }
                        else
                        {
                            InfoForm.downloadUrl[i] = "";
                        }

                        if (file.Contains("SHA1"))
                        {
                            InfoForm.sha1Sum[i] = file["SHA1"].ToString();
                        }
                        else
                        {
                            InfoForm.sha1Sum[i] = "";
                        }

                        if (file.Contains("size"))
                        {
                            InfoForm.size[i] = file["size"].ToString();
                        }
                        else
                        {
                            InfoForm.size[i] = "";
                        }

                        if (file.Contains("name"))
                        {
                            // GetFileName drops any directory part, so "a/b/setup.exe" is saved as
                            // "setup.exe" in the temp folder.
                            InfoForm.name[i] = System.IO.Path.GetFileName(file["name"].ToString());
                        }
                        else
                        {
                            InfoForm.name[i] = "";
                        }
                    }
                }
                // "command" and "params" are read whether or not "files" is present; when either
                // is absent, the field keeps its previous value, which starts as null.
                if (myObject.Contains("command"))
                {
                    InfoForm.comand = myObject["command"].ToString();
                }
                if (myObject.Contains("params"))
                {
                    InfoForm.param = myObject["params"].ToString();
                }
            }
            catch (Exception e)
            {
                exceptionMsg = e.Message;
            }
        }

        private void check_finish(MyBackgroundWorker me)
        {
            label1.Text = Lang.getString("Update process required information obtained");
            // The download step starts even if check_back recorded an error; dFinish is where that
            // error is reported.
            pruebaDescarga();
        }

        public void pruebaDescarga()
        {
            label2.Text = Lang.getString("Downloading required files...");
            bw = new MyBackgroundWorker(new MyBackgroundWorker.MyBackStartDelegate(dBack),
                                                         new MyBackgroundWorker.MyBackEndDelegate(dFinish));

            // dBack receives the worker through its delegate parameter and uses it for NotifyLock.
            bw.RunWorkerAsync(bw);
        }

        private static int PercentProgress;
        /// <summary>
        /// As dBack uses them, localDir holds the download URL and remoteDir the local path in the
        /// temp folder.
        /// </summary>
        private static string remoteDir = null;
        private static string localDir = null;
        private System.IO.Stream strResponse;
        private System.IO.Stream strLocal;
        private HttpWebRequest webRequest;
        private HttpWebResponse webResponse;

        /// <summary>
        /// For each file, streams the response into the temp file, reports progress after each
        /// chunk, and when fewer bytes than ContentLength have arrived, waits two seconds and
        /// requests the remaining range into the same open stream. The loop for a file ends when a
        /// pass finishes without an exception and the byte count is complete, or when retryCounts
        /// reaches 100.
        /// </summary>
        public void dBack(MyBackgroundWorker me)
        {            
            if (downloadUrl == null)
                return;
            for (int i = 0; i < downloadUrl.Length; i++)
            {
                localDir = downloadUrl[i];
                remoteDir = System.IO.Path.GetTempPath() + name[i];

                try
                {
                    webRequest = (HttpWebRequest)WebRequest.Create(localDir);

                    // The proxy comes from the shared connection settings and the credentials from
                    // the current user.
                    webRequest.Proxy = Connection.defaultConnectionConfig.getWebProxy();


                    webRequest.Credentials = CredentialCache.DefaultCredentials;

                    webResponse = (HttpWebResponse)webRequest.GetResponse();

                    long contentLength;
                    contentLength = webResponse.ContentLength;


                    strResponse = webResponse.GetResponseStream();
                    strLocal = new FileStream(remoteDir,
                                        FileMode.Create,
                                        FileAccess.Write, FileShare.None);

                    int bytesSize = 0;
                    // 204800 bytes, 200 KiB, per read.
                    byte[] downBuffer = new byte[204800];
                    long ReceivedBytes = 0;
                    int retryCounts = 0;
                    bool retry = false;
                    do
                    {
                        retry = false;
                        try
                        {
                            // A status outside 2xx throws into the catch below, where it counts as
                            // a failed attempt; the 206 Partial Content that answers a range
                            // request passes.
                            int status = (int)webResponse.StatusCode;
                            if (status < 200 || status >= 300)
                            {
                                throw new Exception("Error in server. Code_" + status);
                            }

                            retry = false;
                            while ((bytesSize = strResponse.Read(downBuffer, 0, downBuffer.Length)) > 0)
                            {
                                ReceivedBytes += bytesSize;

                                strLocal.Write(downBuffer, 0, bytesSize);
                                if (bytesSize > 0)
                                {
                                    retryCounts = 0;
                                }
                                // NotifyLock waits until dNoty has run on the UI thread;
                                // strLocal.Length is the number of bytes written so far.
                                me.NotifyLock(new MyBackgroundWorker.MyBackNotifyCallbackDelegate(dNoty), new object[] { i, strLocal.Length, contentLength });
                            }
                        }
                        catch (Exception e)
                        {
                            // Counts failures in a row, since any chunk received resets the
                            // counter; 100 failures without progress stop retrying.
                            retryCounts++;
                            if (retryCounts < 100)
                            {
                                retry = true;
                            }
                        }

                        try
                        {
                            // A ContentLength of -1, when the server sends none, is never larger
                            // than the received count, so no resume is attempted. For example,
                            // with 300,000 of 1,000,000 bytes received, the range request asks for
                            // bytes 300000 to 999999.
                            if (ReceivedBytes < contentLength)
                            {
                                System.Threading.Thread.Sleep(2000);
                                if (retryCounts < 100)
                                {
                                    retry = true;
                                }
                                webResponse.Close();
                                webRequest = (HttpWebRequest)WebRequest.Create(localDir);
                                webRequest.Proxy = Connection.defaultConnectionConfig.getWebProxy();
                                webRequest.Credentials = CredentialCache.DefaultCredentials;
                                webRequest.AddRange((int)ReceivedBytes, (int)contentLength - 1);
                                webResponse = (HttpWebResponse)webRequest.GetResponse();
                                strResponse = webResponse.GetResponseStream();
                            }
                        }
                        catch (Exception ex)
                        {
                            retryCounts++;
                            if (retryCounts < 100)
                            {
                                retry = true;
                            }
                        }
                    } while (retry);
                }
                catch (Exception e)
                {
                    // A failure outside the read loop, such as in the first request or in creating
                    // the file, records the message, and the loop moves on to the next file.
                    exceptionMsg = e.Message;
                }

                try
                {
                    // Closing flushes the written bytes, so checkFiles reads each file complete.
                    strLocal.Close();
                }
                catch (Exception e)
                {
                    exceptionMsg = e.Message;
                }
            }
        }

        private void dNoty(MyBackgroundWorker me, object O)
        {
            object[] oo = (object[]) O;

            int i = (int)oo[0];
            long bytes = (long)oo[1];
            long totalBytes = (long)oo[2];
            // Actualizamos el progreso

            if (totalBytes > 0)
                PercentProgress = Convert.ToInt32((bytes * 100) / (totalBytes));
            // The percent uses integer division: 512,000 of 2,048,000 bytes gives 51,200,000 /
            // 2,048,000 = 25. When the total is not positive, the value from the previous call is
            // kept.
            prgDownload.Value = PercentProgress;
            lblProgress.Text = "File: " + (i + 1) + ".  " + bytes + " of " + totalBytes + " (" + PercentProgress + "%)";
        }

        public void dFinish(MyBackgroundWorker m)
        {
            label2.Text = Lang.getString("Completed Download. Checking downloaded files");
            Refresh();

            // An error recorded by either worker skips hashing, and the form stays open with the
            // message shown.
            if (!InfoForm.isEmpty(exceptionMsg))
            {
                MessageBox.Show(Lang.getString("An error happened during update process. Try again later."), Lang.getString("Operation failed"), MessageBoxButtons.OK);
                label3.Text = Lang.getString("An error happened during update process. Can't complete the update process Try again later.");
            }
            else
            {
                if (checkFiles())
                {
                    label3.Text = Lang.getString("Downloaded files correctly checked");
                    button1.Enabled = false;
                    Program.gestionaCierre();
                }
                else
                {
                    label3.Text = Lang.getString("Invalid or corrupt downloaded files. Can't complete update process. Try again later");
                    System.Windows.Forms.MessageBox.Show(label3.Text, Lang.getString("Operation failed"), System.Windows.Forms.MessageBoxButtons.OK);
                    Program.Close();
                }
            }
        }

        /// <summary>
        /// Hashes every downloaded file, even after a mismatch, and compares the hex digest
        /// case-insensitively with the expected value; any mismatch gives false. An entry without
        /// "SHA1" holds "" and so never matches.
        /// </summary>
        private bool checkFiles()
        {
            bool res = true;
            for (int i = 0; i < name.Length; i++)
            {
                FileStream fs = new FileStream(System.IO.Path.GetTempPath() + name[i], FileMode.Open);

                SHA1 mySHA1 = SHA1.Create();
                byte[] result = mySHA1.ComputeHash(fs);

                if (!ToHex(result).ToLower().Equals(sha1Sum[i].ToLower()))
                {
                    res = false;
                }

                fs.Close();
            }

            return res;
        }

        public void pruebaInstall()
        {
            label4.Text = Lang.getString("Update install process is beginning");
            Refresh();


            string ejecutable = System.IO.Path.GetTempPath() + comand;

            // A null destination with delay-until-reboot schedules the file for deletion at the
            // next restart; the file stays in place, so it can still be run now.
            Exports.MoveFileEx(System.IO.Path.GetTempPath() + comand, null, Exports.MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);


            string argumentos = resolve_expression(param, Program.ht);






            if (System.IO.File.Exists(ejecutable))
            {
                // Process.Start may return null when no new process is started; the form hides and
                // closes in either case.
                System.Diagnostics.Process process = System.Diagnostics.Process.Start(ejecutable, argumentos);
                if (process == null)
                {
                    MessageBox.Show(Lang.getString("An error happened launching install process. Try again later."), Lang.getString("Operation failed"), MessageBoxButtons.OK);
                }

                Hide();
                Program.Close();
            }
            else
            {
                label4.Text = Lang.getString("Install process failed. Try again later.");

                MessageBox.Show(Lang.getString("An error happened during install process. Try again later."), Lang.getString("Operation failed"), MessageBoxButtons.OK);
            }

        }

        public static string ToHex(byte[] bytes)
        {
            // Two uppercase hex digits per byte, so {0x0A, 0xFF} becomes "0AFF"; checkFiles
            // lowercases both sides before comparing.
            StringBuilder hex = new StringBuilder(bytes.Length);
            for (int i = 0; i < bytes.Length; i++)
            {
                hex.Append(bytes[i].ToString("X2"));
            }

            return hex.ToString();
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
        /// The pattern matches the first ${key} and everything after it. The text before the match
        /// is kept, the key's value is appended if ht has that key, and the loop goes on with the
        /// rest. For example, "/q ${dir} /l ${log}" with only dir = C:\x gives "/q C:\x /l ",
        /// because an unknown key vanishes. The loop stops when nothing matches or no text is left.
        /// </summary>
        private string resolve_expression(string expr, System.Collections.Hashtable ht)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            System.Text.RegularExpressions.Regex VAR =
                new System.Text.RegularExpressions.Regex(@"\$\{([^}]+)\}(.*)$",
                                                         System.Text.RegularExpressions.RegexOptions.None);
            do
            {
                System.Text.RegularExpressions.Match m = VAR.Match(expr, 0);
                if (!m.Success)
                {
                    break;
                }
                builder.Append(expr.Substring(0, expr.Length - m.Groups[0].Length));

                expr = expr.Substring(expr.Length - m.Groups[2].Length, m.Groups[2].Length);

                string key = m.Groups[1].ToString();
                if (ht.ContainsKey(key))
                {
                    builder.Append(ht[key]);
                }
            } while (expr.Length > 0);

            builder.Append(expr);

            return builder.ToString();
        }

        /// <summary>
        /// Both click handlers end the updater through Program.Close.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Program.Close();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            Program.Close();
        }
        /// <summary>
        /// Lets the user save a copy of the downloaded installer, overwriting a file already at the
        /// chosen path. Any failure, including a missing temp file, shows one message.
        /// </summary>
        public void SaveSetupUpdate()
        {
            try
            {
                System.Windows.Forms.SaveFileDialog save = new System.Windows.Forms.SaveFileDialog();
                save.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                save.DefaultExt = ".exe";
                save.Filter = "Install files (*.exe)|*.exe";

                // Brings the form, which may be hidden in the tray, to the front so the dialog
                // does not open behind other windows.
                Exports.SetForegroundWindow(this.Handle.ToInt32());
                DialogResult result = save.ShowDialog(this);

                if (!result.Equals(DialogResult.Cancel))
                {
                    System.IO.File.Copy(System.IO.Path.GetTempPath() + InfoForm.comand, save.FileName, true);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Lang.getString("An error happened during the copy of install file. Try again later"), Lang.getString("Operation failed"), MessageBoxButtons.OK);
            }
        }
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {

            // Any mouse button toggles the form's visibility.
            if (this.Visible)
            {
                this.Visible = false;
            }
            else
                this.Visible = true;
        }
    }
}
