/*
 * Draws a button as one of four images chosen from its focus, hover, press and hit-test state, and
 * lets the pressed look apply only over non-transparent pixels of the centred main image. The
 * focus, key and mouse overrides set the focused, activated and hovered flags and call Invalidate.
 * Mouse moves rerun a hit test that records whether the cursor is over the image and over a pixel
 * with non-zero alpha. OnPaint reads those flags to pick an image, first paints the parent's
 * content behind the button so areas outside the image look see-through, then draws the image
 * centred.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Org.Melrotor.MisaTo.MelrotorCrypto
{
	namespace Graphic
	{
		public class MyButton : System.Windows.Forms.Button
		{
			private System.ComponentModel.IContainer components;

			/// <summary>
			/// Visual focus flag. Real focus changes and forceFocus/forceUnFocus set it, and when
			/// the button is not pressed it makes OnPaint use BackgroundImage2.
			/// </summary>
			private bool focused;
			/// <summary>
			/// Pressed state. Space or a mouse press on an opaque pixel of the image sets it; any
			/// key up or mouse up clears it.
			/// </summary>
			private bool activated;
			private bool hovered;
			/// <summary>
			/// Hit-test results from updateInside. inside means the cursor lies within the centred
			/// BackgroundImage rectangle; alphaNotZero means the pixel under the cursor is not
			/// fully transparent.
			/// </summary>
			private bool inside;
			private bool alphaNotZero;

			private Image _BackgroundImage2 = null;
			private Image _BackgroundImage3 = null;
			private Image _BackgroundImage4 = null;

			private System.Drawing.Brush myBrush;

			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if( components != null )
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}

			/// <summary>
			/// --- WinForm Designer code ---
			/// </summary>
			private void InitializeComponent()
			{
				this.components = new System.ComponentModel.Container();
			}

			/// <summary>
			/// Changes only the drawn focus look; keyboard focus does not move.
			/// </summary>
			public void forceFocus()
			{
				focused = true;
				Invalidate();
			}

			public void forceUnFocus()
			{
				focused = false;
				Invalidate();
			}

			protected override void OnGotFocus(EventArgs e)
			{
				base.OnGotFocus(e);
				focused = true;
				Invalidate();
			}

			protected override void OnLostFocus(EventArgs e)
			{
				base.OnLostFocus(e);
				focused = false;
				Invalidate();
			}

			protected override void OnKeyDown(KeyEventArgs kevent)
			{
				base.OnKeyDown(kevent);
				if (kevent.KeyCode == Keys.Space)
				{
					activated = true;
				}
				Invalidate();


			}

			protected override void OnKeyPress(KeyPressEventArgs e)
			{
				base.OnKeyPress(e);
				if (e.KeyChar == ' ')
				{
					activated = true;
				}
				Invalidate();
			}

			protected override void OnKeyUp(KeyEventArgs kevent)
			{
				base.OnKeyUp(kevent);
				activated = false;
				Invalidate();
			}

			protected override void OnMouseDown(MouseEventArgs mevent)
			{
				base.OnMouseDown(mevent);
				// base.OnMouseDown has already run by this point, so only the drawn pressed state
				// depends on the hit test.
				if (inside && alphaNotZero)
				{
					activated = true;
				}
				Invalidate();
			}

			protected override void OnMouseUp(MouseEventArgs mevent)
			{
				base.OnMouseUp(mevent);
				activated = false;
				Invalidate();
			}

			protected override void OnMouseEnter(EventArgs e)
			{
				hovered = true;
				updateInside();
				Invalidate();
				base.OnMouseEnter(e);
			}

			protected override void OnMouseHover(EventArgs e)
			{
				hovered = true;
				updateInside();
				Invalidate();
				base.OnMouseHover(e);
			}

			protected override void OnMouseLeave(EventArgs e)
			{
				base.OnMouseLeave(e);
				hovered = false;
				Invalidate();
			}

			public Image BackgroundImage2
			{
				get
				{
					return _BackgroundImage2;
				}
				set
				{
					_BackgroundImage2 = value;
				}
			}

			public Image BackgroundImage3
			{
				get
				{
					return _BackgroundImage3;
				}
				set
				{
					_BackgroundImage3 = value;
				}
			}

			public Image BackgroundImage4
			{
				get
				{
					return _BackgroundImage4;
				}
				set
				{
					_BackgroundImage4 = value;
				}
			}

			private void updateInside()
			{
				try
				{
					Point p = PointToClient(Cursor.Position);

					int iSepX, iSepY, preX, preY;

					int buttonWidth = BackgroundImage.Size.Width;
					int buttonHeight = BackgroundImage.Size.Height;

					iSepX = 0;
					iSepY = 0;


					// The image is centred when it is smaller than the button: a 100-pixel-wide
					// button with a 60-pixel image gives iSepX = 20, so a cursor at x = 25 maps to
					// image column 5. A larger image keeps offset 0.
					if (buttonWidth < Size.Width)
						iSepX = (Size.Width - buttonWidth) / 2;

					if (buttonHeight < Size.Height)
						iSepY = (Size.Height - buttonHeight) / 2;

					// The flags are reset only after the sizes are read, so if BackgroundImage is
					// null the exception goes to the empty catch and the previous flag values
					// stay.
					inside = false;
					alphaNotZero = false;
					if ((p.X >= iSepX && p.X
						< iSepX + BackgroundImage.Size.Width
						&& p.Y >= iSepY && p.Y <
						iSepY + BackgroundImage.Size.Height))
					{
						inside = true;

						preX = (int)(p.X - iSepX);
						preY = (int)(p.Y - iSepY);

						// The cast needs BackgroundImage to be a Bitmap; any other Image type
						// throws into the empty catch, leaving inside true and alphaNotZero false.
						Bitmap bm = (Bitmap)this.BackgroundImage;
						Point pp = new Point(preX, preY);
						Size s = new Size(1, 1);

						// Locks just the one pixel under the cursor, converted to 32bpp ARGB. Its
						// bytes sit in memory as blue, green, red, alpha, so offset 3 is the alpha
						// byte.
						System.Drawing.Imaging.BitmapData bmData = bm.LockBits(new Rectangle (pp, s), System.Drawing.Imaging.ImageLockMode.ReadOnly,
							System.Drawing.Imaging.PixelFormat.Format32bppArgb);

						byte alpha = System.Runtime.InteropServices.Marshal.ReadByte(bmData.Scan0, 3);

						if (alpha!=0)
							alphaNotZero = true;
			
						bm.UnlockBits(bmData);

					}

				}
				catch (Exception ) 
				{
				}
			}

			protected override void OnMouseMove(MouseEventArgs mevent)
			{
				bool old_inside = inside;
				bool old_alphaNotZero = alphaNotZero;
				base.OnMouseMove(mevent);

				updateInside();

				// Repaints only when the hit-test result changes, not on every move.
				if (old_inside != inside || old_alphaNotZero != alphaNotZero)
					this.Invalidate();
			}

			protected override void OnPaint(PaintEventArgs pevent)
			{
				if (BackgroundImage == null)
				{
					return;
				}
				
				Point p = PointToClient(Cursor.Position);

				Image ima = null;

				int imageWidth, imageHeight, sepX, sepY;
				
				imageWidth = BackgroundImage.Size.Width;
				imageHeight = BackgroundImage.Size.Height;

				bool old = false;

				// Pressed over the image gives BackgroundImage4, and hovering an opaque pixel
				// gives BackgroundImage3. Hovering a transparent pixel or being outside the image
				// falls to the block below, where pressed gives BackgroundImage4, focus or hover
				// gives BackgroundImage2, and otherwise BackgroundImage is used.
				if (hovered && inside)
				{
					if (activated)
					{
						myBrush = Brushes.MediumVioletRed;
						ima = BackgroundImage4;
					}
					else
					{
						if (alphaNotZero)
						{							
							myBrush = Brushes.Red;
							ima = BackgroundImage3;
						}
						else
						{
							myBrush = Brushes.Orange;
							old = true;
							ima = BackgroundImage;
						}
					}
					
				}
				else
				{
					old = true;
				}
				if (old)
				{
					myBrush = Brushes.PaleGreen;

					if (activated)
					{
						myBrush = Brushes.MediumVioletRed;
						ima = BackgroundImage4;
					}
					else if (focused || hovered)
					{
						ima = BackgroundImage2;
					}
					else
					{
						ima = BackgroundImage;
					}
				}


				sepX = 0;
				sepY = 0;

				if (imageWidth < Size.Width)
					sepX = (Size.Width - imageWidth) / 2;

				if (imageHeight < Size.Height)
					sepY = (Size.Height - imageHeight) / 2;
				
				// The parent is painted first so that transparent parts of the image show the
				// parent's content instead of the button face.
				PaintParentBackground(pevent);
				// Draws at BackgroundImage's size whatever the chosen image's own size is, so all
				// four images line up with the hit test.
				pevent.Graphics.DrawImage(ima, sepX, sepY, BackgroundImage.Size.Width, BackgroundImage.Size.Height);

			}

			private void PaintParentBackground(PaintEventArgs e)
			{
				if (Parent != null)
				{					
					Rectangle r = new Rectangle(Left, Top, Width, Height);

					// Shifts the origin so the parent paints in its own coordinates, with the clip
					// set to the button's rectangle in parent coordinates. The finally block
					// undoes the shift before the button's image is drawn.
					e.Graphics.TranslateTransform(-r.X, -r.Y);

                    try
                    {
                        using (PaintEventArgs pe = new PaintEventArgs(e.Graphics, r))
                        {
                            pe.Graphics.SetClip(r);
                            InvokePaintBackground(Parent, pe);
                            InvokePaint(Parent, pe);
                        }
                    }
                    finally
                    {
                        e.Graphics.TranslateTransform(r.X, r.Y);
                    }
				
				}
				else
				{
					e.Graphics.FillRectangle(SystemBrushes.Control, ClientRectangle);
				}
			}
		}
	}
}
