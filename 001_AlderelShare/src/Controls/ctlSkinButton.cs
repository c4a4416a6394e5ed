/*
 * A PictureBox that swaps between normal, pressed, hover and disabled images as the mouse and
 * Enabled change, and draws an optional caption over them. mCurrentImg records which image is
 * shown, so each handler assigns Image only on a real change. By default it behaves as a momentary
 * button: down shows Pressed, up and enter show Hover, and leave shows Normal. With PressButton
 * set, those mouse moves are ignored and a left click latches PressedFlag on; only the PressedFlag
 * setter turns it off again. The public Do methods run the same changes without real mouse events.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Alderel.Share.Controls
{
	public class ctlSkinButton : PictureBox
	{
		Image m_normal;         //一般画像
		Image m_pressed;        //ボタン押下時画像
		Image m_hover;          //マウスフォーカス画像
		Image m_disable;        //無効時画像
		String m_caption;        //ボタンキャプション
		Font m_textFont;        //テキストフォント

		bool m_pressButton; //ボタンとして押せるようにするかどうか、trueだと、ボタンのように一度押下するとずっと押下状態
		bool m_pressedFlag; //ボタン押下フラグ、Parentからダイレクトにアクセスできない

		/// <summary>
		/// ツールチップ
		/// </summary>
		public string Hint { get; set; }
		/// <summary>
		/// 最終的にマウスが入った時刻を記録する
		/// </summary>
		public DateTime LastEnterTime { get; set; }

		private Color m_textColor = Color.Black;

		private HorizontalAlignment textAlign = HorizontalAlignment.Center;
		public ctlSkinButton()
		{
			MouseEnter += new EventHandler(ImageButton_MouseEnter);
			MouseLeave += new EventHandler(ImageButton_MouseLeave);
			MouseDown += new MouseEventHandler(ImageButton_MouseDown);
			MouseUp += new MouseEventHandler(ImageButton_MouseUp);
			MouseClick += new MouseEventHandler(ImageButton_MouseClick);
			Paint += new PaintEventHandler(ImageButton_Paint);
			EnabledChanged += new EventHandler(ImageButton_EnabledChanged);
			if (m_normal != null)
			{
				this.Width = m_normal.Width;
				this.Height = m_normal.Height;
			}

			mCurrentImg = enumPicture.None;//現在表示画像
		}

		private void ImageButton_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && Enabled)
			{
				if (PressButton)
				{
					if (!PressedFlag)
					{
						// Assigning through the property also shows the pressed image, because the
						// setter updates Image and mCurrentImg while enabled.
						PressedFlag = !PressedFlag;
						enumPicture newImg = PressedFlag ? enumPicture.Pressed : enumPicture.Normal;
						if (mCurrentImg != newImg)
						{
							Image = (PressedFlag) ? m_pressed : m_normal;
							mCurrentImg = PressedFlag ? enumPicture.Pressed : enumPicture.Normal;
						}
					}
				}
			}
		}

		private void ImageButton_Paint(object sender, PaintEventArgs e)
		{
			// The caption is drawn only when TextFont is set. It is centred vertically over the
			// client rectangle, and TextAlign sets the horizontal placement.
			if (m_textFont != null)
			{
				SolidBrush drawBrush = new SolidBrush(m_textColor);
				StringFormat drawFormat = new StringFormat();
				switch (textAlign)
				{
					case HorizontalAlignment.Center:
						drawFormat.Alignment = StringAlignment.Center;
						break;
					case HorizontalAlignment.Left:
						drawFormat.Alignment = StringAlignment.Near;
						break;
					case HorizontalAlignment.Right:
						drawFormat.Alignment = StringAlignment.Far;
						break;
				}
				drawFormat.LineAlignment = StringAlignment.Center;
				e.Graphics.DrawString(m_caption, m_textFont, drawBrush, ClientRectangle, drawFormat);
				drawBrush.Dispose();
				drawFormat.Dispose();
			}
		}

		private void ImageButton_MouseUp(object sender, MouseEventArgs e)
		{
			DoMouseUp();
		}

		private void ImageButton_MouseDown(object sender, MouseEventArgs e)
		{
			DoMouseDown();
		}

		private void ImageButton_MouseLeave(object sender, EventArgs e)
		{
			DoMouseLeave();
		}

		/// <summary>
		/// Shows the pressed image only in momentary mode; in latch mode the image follows clicks
		/// and PressedFlag.
		/// </summary>
		public void DoMouseDown()
		{
			//ボタンのように使用しない場合
			if (Enabled && !PressButton)
			{
				if (mCurrentImg != enumPicture.Pressed)
				{
					Image = m_pressed;
					mCurrentImg = enumPicture.Pressed;
				}
			}
		}
		/// <summary>
		/// Release shows Hover rather than Normal; if the pointer has left, the leave handler has
		/// already shown or later shows Normal.
		/// </summary>
		public void DoMouseUp()
		{
			if (Enabled && !PressButton)
			{//ボタンのように使用しない場合
				if (mCurrentImg != enumPicture.Hover)
				{
					Image = m_hover;
					mCurrentImg = enumPicture.Hover;
				}
			}
		}
		public void DoMouseLeave()
		{
			if (Enabled && !PressButton)
			{//ボタンのように使用しない場合
				if (mCurrentImg != enumPicture.Normal)
				{
					Image = m_normal;
					mCurrentImg = enumPicture.Normal;
				}
			}
		}
		public void DoMouseEnter()
		{
			if (Enabled && !PressButton)
			{//ボタンのように使用しない場合
				if (mCurrentImg != enumPicture.Hover)
				{
					Image = m_hover;
					mCurrentImg = enumPicture.Hover;
				}
			}
		}
		private void ImageButton_MouseEnter(object sender, EventArgs e)
		{
			DoMouseEnter();
			// LastEnterTime is stamped on every real enter, whatever the mode or Enabled state,
			// but not when DoMouseEnter is called directly.
			LastEnterTime = DateTime.Now;
		}

		/// <summary>
		/// Re-enabling shows Pressed or Normal from PressedFlag in latch mode, and Normal in
		/// momentary mode even when the pointer is over the control. Disabling shows the Disable
		/// image.
		/// </summary>
		private void ImageButton_EnabledChanged(object sender, EventArgs e)
		{
			enumPicture newImg;
			if (Enabled)
			{
				if (PressButton)
				{
					newImg = PressedFlag ? enumPicture.Pressed : enumPicture.Normal;
					if (mCurrentImg != newImg)
					{
						Image = PressedFlag ? m_pressed : m_normal;
						mCurrentImg = PressedFlag ? enumPicture.Pressed : enumPicture.Normal;
					}
				}
				else
				{
					newImg = enumPicture.Normal;
					if (mCurrentImg != newImg)
					{
						Image = m_normal;
						mCurrentImg = enumPicture.Normal;
					}
				}
			}
			else
			{
				newImg = enumPicture.Disabled;
				if (mCurrentImg != newImg)
				{
					Image = m_disable;
					mCurrentImg = enumPicture.Disabled;
				}
			}
		}
		public Image Normal
		{
			set
			{
				// Shows the new image at once only while enabled, and leaves mCurrentImg
				// unchanged.
				m_normal = value;
				if (Enabled)
				{
					Image = value;
				}
			}
			get { return m_normal; }
		}

		public Image Pressed
		{
			set { m_pressed = value; }
			get { return m_pressed; }
		}

		public Image Hover
		{
			set { m_hover = value; }
			get { return m_hover; }
		}

		public Image Disable
		{
			set
			{
				// The disabled image appears at once only if the control is already disabled.
				m_disable = value;
				if (!Enabled)
				{
					Image = value;
				}
			}
			get { return m_disable; }
		}
		/// <summary>
		/// Caption and TextColor invalidate only on a real change, which triggers the Paint
		/// overlay. TextFont and TextAlign do not repaint by themselves.
		/// </summary>
		public string Caption
		{
			set
			{
				if (m_caption != value)
				{
					m_caption = value;
					Invalidate();
				}
			}
			get { return m_caption; }
		}

		public Font TextFont
		{
			set { m_textFont = value; }
			get { return m_textFont; }
		}


		public Color TextColor
		{
			set
			{
				if (m_textColor != value)
				{
					m_textColor = value;
					Invalidate();
				}
			}
			get { return m_textColor; }
		}

		public HorizontalAlignment TextAlign
		{
			set { textAlign = value; }
			get { return textAlign; }
		}

		public bool PressButton
		{
			set { m_pressButton = value; }
			get { return m_pressButton; }
		}

		public bool PressedFlag
		{
			// Updates the shown image while enabled, in either mode. While disabled only the flag
			// changes, and EnabledChanged applies it when the control is re-enabled in latch mode.
			set
			{
				m_pressedFlag = value;
				if (Enabled)
				{
					Image = PressedFlag ? m_pressed : m_normal;
					mCurrentImg = PressedFlag ? enumPicture.Pressed : enumPicture.Normal;
				}
			}
			get { return m_pressedFlag; }
		}
		/// <summary>
		/// None is the starting value, so it differs from every target and the first change always
		/// assigns an image.
		/// </summary>
		private enum enumPicture
		{
			Normal,
			Pressed,
			Disabled,
			Hover,
			None
		};
		enumPicture mCurrentImg = enumPicture.None;                                 //現在表示画像
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ctlSkinButton
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
	};
}
