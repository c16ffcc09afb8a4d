/*
 * Lets the user gather file paths in a list, hands them all at once to
 * Verification.DoSmartVerification on the UI thread, and renders the returned VerificationResult
 * as a tree. Each file gets one node, with one child per signer entry; under each signer are its
 * CA, validity, times, four graded checks, signed file name and optional policy. The busy field is
 * true only while verify runs, and it is what VerifyPlugin reports to the host as its lock state.
 * Clear empties both the list and the tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Org.Melrotor.MisaTo.PluginBase;
using Org.Melrotor.MisaTo.API_verificacion.Common;

namespace Org.Melrotor.MisaTo.API_verificacion
{
    /// <summary>
    /// The verify plugin's form: the files to verify, and after a smart verification each file
    /// with its type and, under it, each signer's report, coloured by its grade.
    /// </summary>
    public class VerifyForm : FormPlugin
    {
        private ListBox listFiles = new ListBox();
        private TreeView tree = new TreeView();
        private Button buttonAdd = new Button(), buttonVerify = new Button(), buttonClear = new Button();
        /// <summary>
        /// One Verification instance is reused for every run of verify.
        /// </summary>
        private Verification verification = new Verification();
        /// <summary>
        /// Set by verify around the verification call; the isLocked property of VerifyPlugin reads
        /// it.
        /// </summary>
        internal bool busy;

        public VerifyForm()
        {
            // TopLevel false and no border let the host embed this form as a child control, since
            // VerifyPlugin.getMainForm hands it out as a Control.
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Text = Lang.getString("Verify");
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Top;
            buttons.Height = 34;
            buttonAdd.Text = Lang.getString("Add files...");
            buttonVerify.Text = Lang.getString("Verify");
            buttonClear.Text = Lang.getString("Clear");
            foreach (Button b in new Button[] { buttonAdd, buttonVerify, buttonClear })
            {
                b.AutoSize = true;
                buttons.Controls.Add(b);
            }
            buttonAdd.Click += delegate { chooseFiles(); };
            buttonVerify.Click += delegate { verify(); };
            buttonClear.Click += delegate { listFiles.Items.Clear(); tree.Nodes.Clear(); };
            listFiles.Dock = DockStyle.Top;
            listFiles.Height = 90;
            listFiles.HorizontalScrollbar = true;
            tree.Dock = DockStyle.Fill;
            // Docking follows the reverse of add order: buttons, added last, docks at the very
            // top, listFiles goes below it, and the tree, added first, fills what is left.
            Controls.Add(tree);
            Controls.Add(listFiles);
            Controls.Add(buttons);
        }

        public override void startAfterShow()
        {
            Visible = true;
        }

        private void chooseFiles()
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                d.Multiselect = true;
                if (d.ShowDialog(this) == DialogResult.OK) addFiles(d.FileNames);
            }
        }

        /// <summary>
        /// A path already in the list is skipped, compared as an exact, case-sensitive string, so
        /// "C:\a.pdf" and "c:\a.pdf" are both kept.
        /// </summary>
        public void addFiles(params string[] paths)
        {
            foreach (string p in paths)
            {
                if (!listFiles.Items.Contains(p)) listFiles.Items.Add(p);
            }
        }

        /// <summary>
        /// Runs a smart verification of the listed files and shows the results.
        /// </summary>
        public void verify()
        {
            // With nothing listed, nothing runs and the tree keeps its previous contents.
            if (listFiles.Items.Count == 0) return;
            List<string> paths = new List<string>();
            foreach (object o in listFiles.Items) paths.Add((string)o);
            // busy and the wait cursor are reset in finally, so they clear even when verification
            // throws.
            busy = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                // The whole verification runs synchronously here, so the form does not repaint
                // until it returns.
                show(verification.DoSmartVerification(paths.ToArray()));
            }
            catch (Exception e)
            {
                // If DoSmartVerification throws, show is never reached and the tree keeps the
                // previous results.
                MessageBox.Show(this, e.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
                busy = false;
            }
        }

        private void show(VerificationResult r)
        {
            // BeginUpdate and EndUpdate hold back repainting while the tree is rebuilt from
            // scratch.
            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (KeyValuePair<string, VerificationResultFile> f in r.fileResults)
            {
                // Each typeResult maps to a label that is then localized; anything other than
                // Document or Sign shows as Unknown.
                string type = f.Value.type == typeResult.Document ? "Document" : f.Value.type == typeResult.Sign ? "Signature" : "Unknown";
                TreeNode fileNode = tree.Nodes.Add(Path.GetFileName(f.Key) + " - " + Lang.getString(type));
                foreach (DatosVerificacion d in f.Value.data)
                {
                    TreeNode s = fileNode.Nodes.Add(d.textFormat + " - " + d.textName + ": " + d.gradoGeneral.textShort);
                    s.BackColor = DatosVerificacion.getColor(d.gradoGeneral.estado);
                    s.Nodes.Add(d.textTipo);
                    s.Nodes.Add(Lang.getString("Certification authority") + ": " + d.textCA);
                    s.Nodes.Add(Lang.getString("Validity") + ": " + d.textPeriodo);
                    foreach (KeyValuePair<DatosVerificacion.origenTime, DatosVerificacion.MiTiempo> t in d.dic_tiempo)
                    {
                        // An entry keyed NONE is shown only when it is the sole entry. For
                        // example, NONE plus a signing time shows just the signing time, while
                        // NONE alone shows NONE. Without a value, the long title stands in for the
                        // time.
                        if (t.Key != DatosVerificacion.origenTime.NONE || d.dic_tiempo.Count == 1)
                            s.Nodes.Add(t.Value.tittleTimeShort + ": " + (t.Value.tiempo.HasValue ? t.Value.tiempo.Value.ToString() : t.Value.tittleTimeLong));
                    }
                    // The four grades appear in a fixed order, each coloured by its own estado.
                    foreach (DatosVerificacion.ValorCRIC v in new DatosVerificacion.ValorCRIC[] { d.gradoIntegridad, d.gradoCorrespondencia, d.gradoConfianza, d.gradoRevocacion })
                    {
                        TreeNode g = s.Nodes.Add(v.textShort);
                        g.BackColor = DatosVerificacion.getColor(v.estado);
                        // The long text is split into one child node per non-empty line. It is
                        // skipped when it is empty or equal to the short text already shown.
                        if (!string.IsNullOrEmpty(v.textLong) && v.textLong != v.textShort)
                            foreach (string line in v.textLong.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                                g.Nodes.Add(line);
                    }
                    s.Nodes.Add(Lang.getString("Signed file") + ": " + d.nameOfFile);
                    if (d.gradoEpes.hasPolicy)
                        s.Nodes.Add(Lang.getString("Policy") + ": " + d.gradoEpes.policyIdText);
                }
            }
            // All levels are expanded, so every signer's details are visible without clicking.
            tree.ExpandAll();
            tree.EndUpdate();
        }
    }
}
