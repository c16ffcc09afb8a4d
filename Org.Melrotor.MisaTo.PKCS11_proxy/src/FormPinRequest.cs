/*
 * A fixed-size dialog with a masked text box. The caller sets nameModule to fill in the prompt,
 * shows the dialog and, on DialogResult.OK, reads the typed PIN from pin.
 */
using System;
using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.PKCS11_proxy
{
    /// <summary>
    /// Asks for the PIN of a token; OK returns DialogResult.OK with the PIN in pin.
    /// </summary>
    public class FormPinRequest : Form
    {
        private Label label = new Label();
        private TextBox text = new TextBox();

        public FormPinRequest()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 110, Top = 60 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 195, Top = 60 };
            label.SetBounds(10, 10, 260, 20);
            text.SetBounds(10, 32, 260, 20);
            text.UseSystemPasswordChar = true;
            Controls.AddRange(new Control[] { label, text, ok, cancel });
            // Enter triggers OK and Escape triggers Cancel, and each closes the dialog with its
            // own DialogResult.
            AcceptButton = ok;
            CancelButton = cancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(280, 95);
            Text = "PIN";
            // This runs after the controls are added, so they exist when the form's texts are
            // translated.
            Lang.changeFormLang(this);
        }

        public string nameModule
        {
            // The module name is formatted into the resource template, and setting it again
            // replaces the label text.
            set { label.Text = string.Format(Resources.info.Pin_Label, value); }
        }

        public string pin
        {
            get { return text.Text; }
        }
    }
}
