/*
 * One control split at its horizontal midpoint into left and right halves that share a single
 * background image. Mouse enter, move, hover and release choose the left or right hover image from
 * the cursor position. Mouse down chooses the pressed image for that half and raises
 * LeftButtonDown or RightButtonDown, release also raises ButtonUp, and leaving restores
 * NormalImage.
 */
using System;
using Alderel.Share.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alderel.Share.Data;


namespace Alderel.Share.Controls
{
	public class ctlSkinButtonPair : System.Windows.Forms.UserControl
	{
		#region local members
		private System.Drawing.Image _normalImage;
		private System.Drawing.Image _hoverLeftImage;
		private System.Drawing.Image _hoverRightImage;
		private System.Drawing.Image _pressedLeftImage;
		private System.Drawing.Image _pressedRightImage;

		[Browsable(true)]
		public event System.EventHandler LeftButtonDown;
		[Browsable(true)]
		public event System.EventHandler RightButtonDown;
		[Browsable(true)]
		public event System.EventHandler ButtonUp;
		#endregion
		#region designer
		private System.ComponentModel.IContainer components= null;
		#endregion
		#region properties
		/// <summary>
		/// Setting NormalImage shows it at once and resizes the control to the image. The other
		/// images are only stored until a mouse event selects one.
		/// </summary>
		public Image NormalImage
		{
			get{ return _normalImage; }
			set
			{
				_normalImage = value;
				this.BackgroundImage = value;
				if(value != null)
				{
					Size = value.Size;
				}
			}
		}
		public Image HoverLeftImage
		{
			get{ return _hoverLeftImage; }
			set{ _hoverLeftImage = value;}
		}
		public Image HoverRightImage
		{
			get{ return _hoverRightImage; }
			set{ _hoverRightImage = value;}
		}
		public Image PressedLeftImage
		{
			get{ return _pressedLeftImage; }
			set{ _pressedLeftImage = value;}
		}
		public Image PressedRightImage
		{
			get{ return _pressedRightImage; }
			set{ _pressedRightImage = value;}
		}
		#endregion
		public ctlSkinButtonPair()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();
		}
		private void ctlSkinButtonPair_MouseHover(object sender, System.EventArgs e)
		{
			CheckHover();
		}
		private void CheckHover()
		{
			// The position is read from the screen cursor because MouseHover and MouseEnter carry
			// none. On a control 120 pixels wide, X from 0 to 59 is the left half and from 60
			// onward the right.
			Point pt = Cursor.Position;
			pt = PointToClient(pt);
			if(pt.X < ClientRectangle.Width/2)
			{
				if(BackgroundImage != _hoverLeftImage)
				{
					BackgroundImage = _hoverLeftImage;
				}
			}
			else
			{
				if(BackgroundImage != _hoverRightImage)
				{
					BackgroundImage = _hoverRightImage;
				}
			}
		}
		private void CheckPressed()
		{
			Point pt = Cursor.Position;
			pt = PointToClient(pt);
			if(pt.X < ClientRectangle.Width/2)
			{
				// The event is raised only when the background actually changes. A half whose
				// pressed image equals the one already shown, such as both being null, raises
				// nothing. Release shows a hover image, so the next press changes it again.
				if(BackgroundImage != _pressedLeftImage)
				{
					BackgroundImage = _pressedLeftImage;
					if(LeftButtonDown != null)
					{
						LeftButtonDown(this,new System.EventArgs());
					}
				}
			}
			else
			{
				if(BackgroundImage != _pressedRightImage)
				{
					BackgroundImage = _pressedRightImage;
					if(RightButtonDown != null)
					{
						RightButtonDown(this,new System.EventArgs());
					}
				}
			}
		}
		#region event callbacks
		private void ctlSkinButtonPair_MouseLeave(object sender, System.EventArgs e)
		{
			BackgroundImage = _normalImage;
		}

		private void ctlSkinButtonPair_MouseDown(object sender, MouseEventArgs e)
		{
			CheckPressed();
		}

		private void ctlSkinButtonPair_MouseUp(object sender, MouseEventArgs e)
		{
			CheckHover();
			// ButtonUp does not say which half was released; CheckHover has already shown the
			// hover image under the cursor.
			if(ButtonUp != null)
			{
				ButtonUp(this,new System.EventArgs());
			}
		}

		private void ctlSkinButtonPair_MouseEnter(object sender, System.EventArgs e)
		{
			CheckHover();
		}

		private void ctlSkinButtonPair_MouseMove(object sender, MouseEventArgs e)
		{
			CheckHover();
		}
		#endregion

		#region Designer Code

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ctlSkinButtonPair
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ctlSkinButtonPair";
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctlSkinButtonPair_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ctlSkinButtonPair_MouseMove);
			this.MouseEnter += new System.EventHandler(this.ctlSkinButtonPair_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.ctlSkinButtonPair_MouseLeave);
			this.MouseHover += new System.EventHandler(this.ctlSkinButtonPair_MouseHover);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ctlSkinButtonPair_MouseUp);
			this.ResumeLayout(false);
		}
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

		#endregion
	}
}
