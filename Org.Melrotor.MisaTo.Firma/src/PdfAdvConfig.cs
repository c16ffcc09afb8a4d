/*
 * A modal dialog with four numeric boxes loaded from the rel_x, rel_y, rel_w and rel_h fields of
 * the given SignConfig's pdfConfig. Only the Accept button's click handler writes the box values
 * back, into that same object, so Cancel or closing the window leaves the fields as they were.
 */
using System.Drawing;
using System.Windows.Forms;

using Org.Melrotor.MisaTo.API_Firma;

namespace Org.Melrotor.MisaTo.Firma
{
    /// <summary>
    /// The stamp placed by hand (position ADVANCED): left, bottom, width and height in percent of
    /// the crop box, kept in pdfConfig.rel_x, rel_y, rel_w, rel_h on OK.
    /// </summary>
    public class PdfAdvConfig : Form
    {
        public PdfAdvConfig(SignConfig sc)
        {
            Text = Lang.getString("Signature stamp position");
            ClientSize = new Size(260, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            string[] labels = { "Left (%):", "Bottom (%):", "Width (%):", "Height (%):" };
            float[] values = { sc.pdfConfig.rel_x, sc.pdfConfig.rel_y, sc.pdfConfig.rel_w, sc.pdfConfig.rel_h };
            NumericUpDown[] boxes = new NumericUpDown[4];
            for (int i = 0; i < 4; i++)
            {
                Label l = new Label();
                l.Text = Lang.getString(labels[i]);
                l.SetBounds(10, 13 + i * 28, 120, 20);
                boxes[i] = new NumericUpDown();
                boxes[i].Name = "rel" + i;
                // One decimal place: a stored 12.34 shows, and is written back on Accept, as 12.3.
                boxes[i].DecimalPlaces = 1;
                boxes[i].SetBounds(140, 10 + i * 28, 100, 20);
                // NumericUpDown throws when Value lies outside its Minimum and Maximum, which
                // default to 0 and 100. Each stored value is clamped first, so 120 shows as 100
                // and -5 as 0.
                boxes[i].Value = (decimal)System.Math.Max(0f, System.Math.Min(100f, values[i]));
                Controls.Add(l);
                Controls.Add(boxes[i]);
            }
            Button ok = new Button();
            ok.Text = Lang.getString("Accept");
            ok.SetBounds(60, 130, 90, 26);
            ok.DialogResult = DialogResult.OK;
            // The values are written into sc itself, not into a copy, just before the OK result
            // closes the dialog.
            ok.Click += delegate
            {
                sc.pdfConfig.rel_x = (float)boxes[0].Value;
                sc.pdfConfig.rel_y = (float)boxes[1].Value;
                sc.pdfConfig.rel_w = (float)boxes[2].Value;
                sc.pdfConfig.rel_h = (float)boxes[3].Value;
            };
            Button cancel = new Button();
            cancel.Text = Lang.getString("Cancel");
            cancel.SetBounds(160, 130, 90, 26);
            cancel.DialogResult = DialogResult.Cancel;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
