/*
 * Builds a fixed support dialog in code, with two explanatory labels, two link labels made by link
 * and an Accept button that answers both Enter and Escape. Each link opens its own target, an
 * e-mail address or a web page, through WinExports.ShellOpen, and a failure to open it is ignored.
 * Translation runs once every control is in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>Technical support: the support e-mail address and the web contact form.</summary>
    public class SupportForm : Form
    {
        public SupportForm()
        {
            Text = "Technical support";
            ClientSize = new Size(460, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "If you have any other question about the operation of MisaTo or find out any incident, you can contact us at the following email address:", Bounds = new Rectangle(10, 10, 440, 48) });
            // Controls stack down the dialog at y 10, 60, 95 and 118, and the Accept button sits
            // at 155 in the 190-pixel client height.
            Controls.Add(link("support@vendor.example", "mailto:support@vendor.example", 60));
            Controls.Add(new Label { Text = "You can also contact through our support form", Bounds = new Rectangle(10, 95, 440, 20) });
            Controls.Add(link("Contact Form", "http://www.vendor.example/", 118));
            Button ok = new Button { Text = "Accept", DialogResult = DialogResult.OK, Bounds = new Rectangle(350, 155, 100, 26) };
            AcceptButton = CancelButton = ok;
            Controls.Add(ok);
            Lang.changeFormLang(this);
        }

        /// <summary>
        /// Every link sits at x 20, 420 wide and 20 high; only y changes.
        /// </summary>
        private static LinkLabel link(string text, string url, int y)
        {
            LinkLabel l = new LinkLabel { Text = text, Bounds = new Rectangle(20, y, 420, 20) };
            // url is captured for each call, so each label opens its own target and not the last
            // one created.
            l.LinkClicked += delegate
            {
                try
                {
                    WinExports.ShellOpen(url);
                }
                catch (Exception)
                {
                }
            };
            return l;
        }
    }
}
