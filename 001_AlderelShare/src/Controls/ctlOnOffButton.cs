/*
 * Draws a two-state switch from images supplied by the caller and passes through a transient
 * Middle state on each change. A click calls ToggleState, which moves Off or On to Middle, records
 * the direction in turningOn, redraws and starts animationTimer. The next tick sets the final
 * state, raises StatusChanged, redraws and stops the timer, so AnimationTime decides how long
 * Middle is shown. Toggles while in Middle are ignored. A disabled control draws only
 * DisabledImage.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alderel.Share.Controls
{
	public class ctlOnOffButton : System.Windows.Forms.UserControl
	{
		#region designer members
		private System.ComponentModel.IContainer components;
		#endregion
		#region local members
		private System.Drawing.Image onImage;
		private System.Drawing.Image offImage;
		private System.Drawing.Image middleImage;
		private System.Drawing.Image disabledImage;
		private System.Windows.Forms.Timer animationTimer;
		/// <summary>
		/// Direction of the pending change; the timer tick reads it to choose On or Off.
		/// </summary>
		bool turningOn = true;
		private ButtonState state;

		public Image OnImage
		{
			get { return onImage; }
			set
			{
				onImage = value;
			}
		}
		public Image OffImage
		{
			get { return offImage; }
			set
			{
				offImage = value;
			}
		}
		public Image MiddleImage
		{
			get { return middleImage; }
			set
			{
				middleImage = value;
			}
		}
		public Image DisabledImage
		{
			get { return disabledImage; }
			set
			{
				disabledImage = value;
			}
		}
		public ButtonState State
		{
			get { return state; }
			set
			{
				state = value;
				// Setting State repaints at once through a temporary Graphics. It raises no
				// StatusChanged and starts no timer, unlike a toggle.
				Graphics g = this.CreateGraphics();
				DrawControl(g);
				g.Dispose();
			}
		}
		public event System.EventHandler StatusChanged;

		public int AnimationTime
		{
			get { return animationTimer.Interval; }
			set { animationTimer.Interval = value; }
		}
		public enum ButtonState
		{
			Off = 0,
			On = 1,
			Middle = 2,
		}
		#endregion

		public ctlOnOffButton()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();
		}
		private void ctlOnOffButton_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			DrawControl(e.Graphics);
		}
		/// <summary>
		/// Each image is stretched over the whole client rectangle; if the image for the current
		/// state is null, nothing is drawn.
		/// </summary>
		private void DrawControl(Graphics g)
		{
			if (!Enabled)
			{
				if (disabledImage != null)
				{
					g.DrawImage(disabledImage, 0, 0, ClientRectangle.Width, ClientRectangle.Height);
				}
			}
			else
			{
				switch (State)
				{
					case ButtonState.Off:
						if (offImage != null)
						{
							g.DrawImage(offImage, 0, 0, ClientRectangle.Width, ClientRectangle.Height);
						}
						break;
					case ButtonState.On:
						if (onImage != null)
						{
							g.DrawImage(onImage, 0, 0, ClientRectangle.Width, ClientRectangle.Height);
						}
						break;
					case ButtonState.Middle:
						if (middleImage != null)
						{
							g.DrawImage(middleImage, 0, 0, ClientRectangle.Width, ClientRectangle.Height);
						}
						break;
					default:
						break;
				}
			}
		}

		private void ctlOnOffButton_Click(object sender, System.EventArgs e)
		{
			ToggleState();
		}
		public void ToggleState()
		{
			// Check for the animation state
			if (State == ButtonState.Middle)
			{
				// No action required
				return;
			}

			if (State == ButtonState.Off)
			{
				// Turn the button ON
				animationTimer.Enabled = true;
				turningOn = true;
				// Writes the field rather than the State property, so the redraw below happens
				// only once.
				state = ButtonState.Middle;
			}
			else
			{
				// Turn the button Off
				animationTimer.Enabled = true;
				turningOn = false;
				state = ButtonState.Middle;
			}

			Graphics g = this.CreateGraphics();
			DrawControl(g);
			g.Dispose();
		}

		private void animationTimer_Tick(object sender, System.EventArgs e)
		{
			if (turningOn)
				state = ButtonState.On;
			else
				state = ButtonState.Off;
			if (StatusChanged != null)
			{
				StatusChanged(this, e);
			}
			Graphics g = this.CreateGraphics();
			DrawControl(g);
			g.Dispose();
			// Stopping the timer here means each toggle produces a single tick and a single
			// StatusChanged.
			animationTimer.Enabled = false;
		}

		#region Designer Code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.animationTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// animationTimer
			// 
			this.animationTimer.Tick += new System.EventHandler(this.animationTimer_Tick);
			// 
			// ctlOnOffButton
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ctlOnOffButton";
			this.Size = new System.Drawing.Size(241, 139);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ctlOnOffButton_Paint);
			this.Click += new System.EventHandler(this.ctlOnOffButton_Click);
			this.ResumeLayout(false);

		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
