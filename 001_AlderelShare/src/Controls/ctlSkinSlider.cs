/*
 * A horizontal slider whose thumb is a PictureBox moved across the control to stand for an integer
 * from MinValue to MaxValue. Pressing the thumb starts a drag that follows the cursor until
 * release or until it leaves the control. Pressing the track jumps the thumb there. Both paths go
 * through ChangePosition, which turns the pixel offset into a value and assigns Value; the Value
 * setter raises ValueChanged and places the thumb.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alderel.Share.Controls
{
	public class ctlSkinSlider : System.Windows.Forms.UserControl
	{
		#region local members
		private bool _mouseDown;
		private Point _downPoint;
		private int _maxValue= 100;
		private int _minValue;
		private Int32 _value;
		private EventHandler _valueChanged;
		#endregion

		#region designer members
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox _slider;
		#endregion
		#region properties
		public int MinValue
		{
			get{ return _minValue; }
			set{ _minValue = value;}
		}
		public int MaxValue
		{
			get{ return _maxValue; }
			set{ _maxValue = value;}
		}
		public Int32 Value
		{
			get{ return _value; }
			set
			{
				if(_value != value)
				{
					this._value = value;
					if(ValueChanged != null)
					{
						ValueChanged(this,new System.EventArgs());
					}
				}
				// Maps the value back onto the free track width. With a 227-pixel control, a
				// 26-pixel thumb and a range of 0 to 100, value 50 gives 201*50/100 = 100. Integer
				// division throws when MaxValue equals MinValue.
				Int32 nPos = (ClientSize.Width - _slider.Width) * (value-MinValue)/(MaxValue-MinValue);
				_slider.Left = nPos;
			}
		}
		public Image SliderImage
		{
			get{ return _slider.Image; }
			set
			{
				_slider.Image = value;
				if(value != null)
				{
					Height = value.Height + 2;
					_slider.Top = 0;
					_slider.Height = value.Height;
					_slider.Width = value.Width;
				}
			}
		}
		public EventHandler ValueChanged
		{
			get{ return _valueChanged; }
			set{ _valueChanged = value;}
		}
		#endregion

		public ctlSkinSlider()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();
		}

		#region event callers
		private void _slider_MouseDown(object sender, MouseEventArgs e)
		{
			if(Enabled)
			{
				_mouseDown = true;
				Point pt = PointToScreen(new Point(0,0));
				Point ptm = Cursor.Position;
				_downPoint.X = ptm.X - pt.X;
			}
		}

		private void _slider_MouseMove(object sender, MouseEventArgs e)
		{
			if(_mouseDown == true)
			{
				Point pt = Cursor.Position;
				pt = ChangePosition(pt);
			}
		}
		private Point ChangePosition(Point pt)
		{
			Point ptLoc = PointToScreen(new Point(0,0));
			// Centres the thumb on the cursor. Offsets past either end are ignored, not clamped.
			// With the control's left edge at screen X 300 and the cursor at 400, pos = 400-13-300
			// = 87, and the value becomes 87*100/201 = 43.
			pt.X -= (_slider.Width/2);
			Int32 pos = pt.X-ptLoc.X;
			if(pos >= 0)
			{
				if(pos <= (ClientSize.Width - _slider.Width) )
				{
					_slider.Left = pos;
					int new_value = MinValue + pos * (MaxValue - MinValue)/(ClientSize.Width - _slider.Width);
					if(new_value != Value)
					{
						// The setter raises ValueChanged.
						Value = new_value;
					}
				}
			}
			return pt;
		}
		private void _slider_MouseUp(object sender, MouseEventArgs e)
		{
			if(Enabled)
			{
				_mouseDown = false;
			}
		}
		private void ctlSkinSlider_MouseLeave(object sender, System.EventArgs e)
		{
			if(Enabled)
			{
				_mouseDown = false;
			}
		}

		private void ctlSkinSlider_MouseDown(object sender, MouseEventArgs e)
		{
			//slider change
			{
				Point pt = Cursor.Position;
				ChangePosition(pt);
			}
		}
		#endregion
		#region Designer Code

		private void InitializeComponent()
		{
			this._slider = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this._slider)).BeginInit();
			this.SuspendLayout();
			// 
			// _slider
			// 
			this._slider.Location = new System.Drawing.Point(59, 0);
			this._slider.Name = "_slider";
			this._slider.Size = new System.Drawing.Size(26, 26);
			this._slider.TabIndex = 0;
			this._slider.TabStop = false;
			this._slider.MouseDown += new System.Windows.Forms.MouseEventHandler(this._slider_MouseDown);
			this._slider.MouseMove += new System.Windows.Forms.MouseEventHandler(this._slider_MouseMove);
			this._slider.MouseUp += new System.Windows.Forms.MouseEventHandler(this._slider_MouseUp);
			// 
			// ctlSkinSlider
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._slider);
			this.Name = "ctlSkinSlider";
			this.Size = new System.Drawing.Size(227, 26);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctlSkinSlider_MouseDown);
			this.MouseLeave += new System.EventHandler(this.ctlSkinSlider_MouseLeave);
			((System.ComponentModel.ISupportInitialize)(this._slider)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
