/*
 * Builds a fixed licence dialog whose read-only, scrolling text box shows LICENSE.txt from the
 * application's base folder. One Accept button answers both Enter and Escape.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>The user licence: the text of LICENSE.txt beside the suite (empty when missing).</summary>
    public class License : Form
    {
        public License()
        {
            Text = "User license";
            ClientSize = new Size(520, 400);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Bounds = new Rectangle(10, 10, 500, 345) };
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LICENSE.txt");
            if (File.Exists(file))
            {
                // A missing file leaves the box empty. A file that exists but cannot be read makes
                // ReadAllText throw out of the constructor, since nothing catches it here.
                text.Text = File.ReadAllText(file);
            }
            Button ok = new Button { Text = "Accept", DialogResult = DialogResult.OK, Bounds = new Rectangle(410, 365, 100, 26) };
            AcceptButton = CancelButton = ok;
            Controls.AddRange(new Control[] { text, ok });
            // Translation runs after both controls are added.
            Lang.changeFormLang(this);
        }
    }
}
