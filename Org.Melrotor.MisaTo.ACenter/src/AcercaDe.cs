/*
 * Builds a fixed About dialog in code, with a bold title, the maker's line and one Accept button.
 * That button is both AcceptButton and CancelButton, so Enter and Escape both close the dialog
 * with OK.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>About: the suite's name, version and maker.</summary>
    public class AcercaDe : Form
    {
        public AcercaDe()
        {
            Text = "About MisaTo";
            ClientSize = new Size(320, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Label name = new Label { Text = "MisaTo", Font = new Font(Font.FontFamily, 16F, FontStyle.Bold), Bounds = new Rectangle(10, 10, 300, 30) };
            Label maker = new Label { Text = "Melrotor Systems, S.A.", Bounds = new Rectangle(10, 75, 300, 20) };
            Button ok = new Button { Text = "Accept", DialogResult = DialogResult.OK, Bounds = new Rectangle(210, 115, 100, 26) };
            AcceptButton = CancelButton = ok;
            Controls.AddRange(new Control[] { name, maker, ok });
            Lang.changeFormLang(this);
            Controls.Add(new Label { Text = Lang.getString("Version ") + Assembly.GetExecutingAssembly().GetName().Version, Bounds = new Rectangle(10, 45, 300, 20) });
        }
    }
}
