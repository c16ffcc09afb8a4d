// Stand-in for System.Security.Cryptography.X509Certificates.X509Certificate2UI (the Windows
// certificate picker and viewer), which Mono does not implement: plain WinForms dialogs.
using System;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Org.Melrotor.MisaTo
{
    /// <summary>
    /// Builds plain WinForms dialogs through NewDialog: SelectFromCollection lists the certificates
    /// with each row's certificate kept in its Tag and returns the rows selected when the dialog
    /// ends with OK, and DisplayCertificate shows the certificate's fields as read-only text.
    /// </summary>
    public static class X509Certificate2UI
    {
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag)
        {
            return SelectFromCollection(certificates, title, message, selectionFlag, IntPtr.Zero);
        }

        /// <summary>
        /// Lists the certificates (subject, issuer, expiry); returns the chosen ones, or an empty
        /// collection on cancel.
        /// </summary>
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag, IntPtr hwndParent)
        {
            X509Certificate2Collection chosen = new X509Certificate2Collection();
            using (Form f = NewDialog(title, message))
            {
                ListView list = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, Dock = DockStyle.Fill, Name = "certificates" };
                list.MultiSelect = selectionFlag == X509SelectionFlag.MultiSelection;
                list.Columns.Add("Subject", 200);
                list.Columns.Add("Issuer", 160);
                list.Columns.Add("Expires", 90);
                foreach (X509Certificate2 c in certificates)
                {
                    ListViewItem item = new ListViewItem(new string[] { c.GetNameInfo(X509NameType.SimpleName, false), c.GetNameInfo(X509NameType.SimpleName, true), c.NotAfter.ToShortDateString() });
                    item.Tag = c;
                    list.Items.Add(item);
                }
                list.DoubleClick += delegate { f.DialogResult = DialogResult.OK; };
                f.Controls.Add(list);
                list.BringToFront();
                if (f.ShowDialog(Owner(hwndParent)) == DialogResult.OK)
                    foreach (ListViewItem item in list.SelectedItems)
                        chosen.Add((X509Certificate2)item.Tag);
            }
            return chosen;
        }

        /// <summary>Shows the certificate's fields.</summary>
        public static void DisplayCertificate(X509Certificate2 certificate, IntPtr hwndParent)
        {
            // A null certificate fails here with a NullReferenceException, while the framework's
            // DisplayCertificate rejects it with an ArgumentNullException.
            using (Form f = NewDialog(certificate.GetNameInfo(X509NameType.SimpleName, false), null))
            {
                TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };
                text.Text = string.Join(Environment.NewLine, new string[] {
                    "Subject: " + certificate.Subject, "Issuer: " + certificate.Issuer,
                    "Serial number: " + certificate.SerialNumber,
                    "Valid from: " + certificate.NotBefore, "Valid to: " + certificate.NotAfter,
                    "Thumbprint: " + certificate.Thumbprint, "Private key: " + certificate.HasPrivateKey });
                f.Controls.Add(text);
                text.BringToFront();
                f.ShowDialog(Owner(hwndParent));
            }
        }

        private static IWin32Window Owner(IntPtr hwnd)
        {
            return hwnd == IntPtr.Zero ? null : Control.FromHandle(hwnd);
        }

        private static Form NewDialog(string title, string message)
        {
            Form f = new Form { Text = title, ClientSize = new Size(480, 300), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Name = "ok" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "cancel" };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            f.AcceptButton = ok;
            f.CancelButton = cancel;
            f.Controls.Add(buttons);
            if (message != null)
                f.Controls.Add(new Label { Text = message, Dock = DockStyle.Top, Height = 24 });
            return f;
        }
    }
}
