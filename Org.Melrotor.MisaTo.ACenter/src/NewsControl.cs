/*
 * Builds a 20-pixel-high row with a red arrow and a link label filling the rest of the width.
 * SetNewsInfo puts the title in the link text and the URL in its Tag. A click opens that Tag
 * through WinExports.ShellOpen, and any failure to open it is ignored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>One news row: a bullet and the title as a link that opens in the browser.</summary>
    public class NewsControl : UserControl
    {
        /// <summary>The bullet's colour.</summary>
        public enum TipoViñeta { rojo }

        private LinkLabel link = new LinkLabel();

        public NewsControl(int width, TipoViñeta tipo)
        {
            Size = new Size(width, 20);
            Margin = new Padding(0);
            Label bullet = new Label();
            bullet.Text = "►";
            bullet.ForeColor = Color.Red;
            bullet.Location = new Point(4, 3);
            bullet.Size = new Size(14, 16);
            link.Location = new Point(20, 3);
            // The link starts at x 20 and leaves 4 pixels on the right. For a width of 300 that
            // gives 276, and AutoEllipsis shortens longer titles.
            link.Size = new Size(width - 24, 16);
            link.AutoEllipsis = true;
            link.LinkClicked += delegate
            {
                try
                {
                    // Tag stays null until SetNewsInfo has run.
                    WinExports.ShellOpen((string)link.Tag);
                }
                catch (Exception)
                {
                }
            };
            Controls.Add(bullet);
            Controls.Add(link);
        }

        public void SetNewsInfo(string title, string url)
        {
            link.Text = title;
            link.Tag = url;
        }
    }
}
