/*
 * Shows a small fixed window with an image and a message, centred on its parent, without control
 * box or taskbar button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.API_Firma.Crypto
{
    /// <summary>
    /// Small window shown while the chosen certificate is being checked.
    /// </summary>
    public class CertWait : Form
    {
        public CertWait(string message, Image image)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ControlBox = false;
            ClientSize = new Size(320, 60);
            Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(10, 14, 32, 32) });
            // The label runs from x 52 to 312 of the 320-pixel width, to the right of the image.
            Controls.Add(new Label { Text = message, Bounds = new Rectangle(52, 10, 260, 40), TextAlign = ContentAlignment.MiddleLeft });
        }
    }
}
