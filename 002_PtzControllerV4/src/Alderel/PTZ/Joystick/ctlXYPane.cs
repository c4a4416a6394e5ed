using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.DirectX.DirectInput;

namespace Alderel.PTZ.Joystick
{
	/// <summary>
	/// Shows the current X/Y axis position.
	/// </summary>
	public class ctlXYPane : System.Windows.Forms.UserControl
	{
		private const int CircleUnit = 8;
		private const int AxisMin = 0;
		private const int AxisMax = 65535;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Both axes start at the midpoint of 0..65535, so the dot sits centred before any input
		/// arrives.
		/// </summary>
		private int _valueX = 32767;
		private int _valueY = 32767;

		public ctlXYPane()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		public void SetValues(int x, int y)
		{
			// No clamping is done here. Values outside AxisMin..AxisMax place the dot beyond the
			// inset area.
			_valueX = x;
			_valueY = y;
			// Force a redraw of the image
			Graphics g = this.CreateGraphics();
			DoDraw(g);
			g.Dispose();
		}

		private void ctlXYPane_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			DoDraw(g);
		}


		/// <summary>
		/// The pane is rendered off-screen and then blitted once to avoid flicker. A zero-size
		/// client area makes the Bitmap constructor throw.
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
			// fill the region with a light yellow to represent the pane
			g.SmoothingMode = SmoothingMode.AntiAlias;
			SolidBrush uyBrush = new SolidBrush(Color.LightYellow);
			g.FillRectangle(uyBrush, this.ClientRectangle);
			uyBrush.Dispose();
			
			Rectangle rcArea = this.ClientRectangle;
			rcArea.Inflate(-4, -4);

			// The drawing area is not square (it is the same size as the control
			// to make it look best).

			rcArea.Width--;			// I know, but if you draw (0,0,100,100), you actually get 101x101
			rcArea.Height--;
			// The crosshair is centred on the full client rectangle, not the inset area. The two
			// centres can differ by about half a pixel.
			int xCenter = this.ClientRectangle.Width / 2;
			int yCenter = this.ClientRectangle.Height / 2;

			// Draw a crosshair through the center.
			Pen uyPen = new Pen(Color.Black, 1.0F);
			uyPen.DashStyle = DashStyle.DashDot;
			g.DrawLine(uyPen, rcArea.Left, yCenter, rcArea.Right, yCenter);
			g.DrawLine(uyPen, xCenter, rcArea.Top, xCenter, rcArea.Bottom);
			uyPen.Dispose();

			// draw a red ball at the current position
			float x = (float)rcArea.X + ((float)_valueX * (float)rcArea.Width / (float)AxisMax);
			float y = (float)rcArea.Y + ((float)_valueY * (float)rcArea.Height / (float)AxisMax);

			RectangleF marker = new RectangleF(x, y, 0, 0);
			// Inflating by 4 on each side gives an 8-pixel circle centred on the mapped position.
			marker.Inflate(4, 4);

			g.FillEllipse(Brushes.Red, marker);
			g.DrawEllipse(Pens.Black, marker);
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
			// ctlXYPane
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ctlXYPane";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ctlXYPane_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
