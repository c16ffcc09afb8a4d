/*
 * Lays out a picture on the left and a column of NewsControl rows beside it. The picture sizes
 * itself to the image, and clicking it opens url through WinExports.ShellOpen, ignoring any
 * failure. Each row of news.Datos becomes a 300-wide NewsControl placed to the right of the
 * picture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.ACenter
{
    /// <summary>
    /// The themed box of the control panel: the theme's image, which opens the theme's URL, and
    /// the theme's news rows beside it.
    /// </summary>
    public class PanelPersonalizado : Panel
    {
        public PanelPersonalizado(DatosNoticias news, string url, Image image)
        {
            PictureBox logo = new PictureBox();
            logo.Image = image;
            logo.SizeMode = PictureBoxSizeMode.AutoSize;
            logo.Cursor = Cursors.Hand;
            logo.Click += delegate
            {
                try
                {
                    WinExports.ShellOpen(url);
                }
                catch (Exception)
                {
                }
            };
            Controls.Add(logo);
            int y = 0;
            // With no news, or no rows, the panel holds only the picture.
            if (news != null && news.Datos != null)
            {
                foreach (Dictionary<string, string> row in news.Datos)
                {
                    NewsControl item = new NewsControl(300, NewsControl.TipoViñeta.rojo);
                    // Every row must have both "title" and "link" keys; the dictionary indexer
                    // throws for a missing one.
                    item.SetNewsInfo(row["title"], row["link"]);
                    // Rows sit 4 pixels right of the picture and stack down by each row's 20-pixel
                    // height: y is 0, 20, 40 and so on.
                    item.Location = new Point(logo.Width + 4, y);
                    y += item.Height;
                    Controls.Add(item);
                }
            }
        }
    }
}
