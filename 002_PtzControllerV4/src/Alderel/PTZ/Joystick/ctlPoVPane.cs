using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.DirectX.DirectInput;

namespace Alderel.PTZ.Joystick
{
	/// <summary>
	/// Shows the current point-of-view (hat switch) direction.
	/// </summary>
	public class ctlPoVPane : System.Windows.Forms.UserControl
	{
		private const int CircleUnit = 8;

		private System.ComponentModel.IContainer components;

		private int _value = -1;

		public ctlPoVPane()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		public void SetValue(int value)
		{
			// The pane is drawn straight away instead of waiting for the next Paint message, so
			// the dot follows the hat as soon as a new value is set.
			_value = value;
			// Force a redraw of the image
			Graphics g = this.CreateGraphics();
			DoDraw(g);
			g.Dispose();
		}

		private void ctlPoVPane_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			DoDraw(g);
		}


		/// <summary>
		/// The pane is drawn into an off-screen bitmap and copied across in a single step to avoid
		/// flicker. The bitmap is the client size, so a zero-sized control makes the Bitmap
		/// constructor throw.
		/// </summary>
		private void DoDraw(Graphics g)
		{
			// Startup the Bitmap, and pass in the size of the Control
			Bitmap bmp = new Bitmap(this.ClientSize.Width,this.ClientSize.Height);
			// Now create the Graphics object from the Empty Bitmap
			Graphics buffer = Graphics.FromImage(bmp);
			// Call My Draw function and pass in the Graphics Object
			DrawPane(buffer);
			// Draw the image
			g.DrawImage(bmp, new Point(0, 0));
			// Dispose of everything
			buffer.Dispose();
			bmp.Dispose();
		}


		private void DrawPane(Graphics g)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Rectangle rcClient = this.ClientRectangle;
			rcClient.Inflate(-4,-4);
			// Shrinking by one keeps the right and bottom edge positions inside the area that was
			// inset by 4.
			--rcClient.Width;		// I know, but if you draw (0,0,100,100), you actually get 101x101
			--rcClient.Height;

			// fill the region with a light yellow to represent the pane
			SolidBrush uyBrush = new SolidBrush(Color.LightYellow);
			g.FillRectangle(uyBrush, this.ClientRectangle);
			uyBrush.Dispose();

			float markX = -1;
			float markY = -1;

			// Hat values are hundredths of a degree clockwise from up, with -1 meaning centred.
			// For example, 9000 is 90 degrees, which is right.
			switch(_value)
			{
				case -1:
				{
					// center
					markX = rcClient.X + (rcClient.Width / 2);
					markY = rcClient.Y + (rcClient.Height / 2);
					break;
				}
				case 0:
				{
					// top
					markX = rcClient.X + (rcClient.Width / 2);
					markY = rcClient.Y;
					break;
				}
				case 9000:
				{
					// right
					markX = rcClient.Right;
					markY = rcClient.Y + (rcClient.Height / 2);
					break;
				}
				case 18000:
				{
					// bottom
					markX = rcClient.X + (rcClient.Width / 2);
					markY = rcClient.Bottom;
					break;
				}
				case 27000:
				{
					// left
					markX = rcClient.Left;
					markY = rcClient.Y + (rcClient.Height / 2);
					break;
				}
			}

			// Only the five listed directions move the marker off -1, so any other hat value, such
			// as a diagonal like 4500, draws no dot. The test also drops a legitimate mark at 0,
			// which needs the client area to be 4 pixels or less wide or high.
			if((markX > 0) && (markY > 0))
			{
				// The marker grows from a zero-size rectangle at the mark, so it is an 8x8 circle
				// centred on the direction point.
				RectangleF marker = new RectangleF(markX, markY, 0, 0);
				marker.Inflate(4, 4);

				g.FillEllipse(Brushes.Red, marker);
				g.DrawEllipse(Pens.Black, marker);
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ctlPoVPane
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ctlPoVPane";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ctlPoVPane_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
