/*
 * Hosts a text box that captures one key combination. Every key press is suppressed. When the key
 * is not in the excluded list, the Control, Alt and Shift state and the key code are written into
 * the HotKey exposed by Key, and the box shows the combination as text. Pressing an excluded key
 * instead sets the code to Keys.None and empties the box.
 */
using System.Windows.Forms;
using Alderel.Share.Data;

namespace Alderel.Share.Controls
{
	public class ctlHotKey : UserControl
	{
		private Keys[] _controlKeys;
		private HotKey _key;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox _keyEdit;

		public HotKey Key
		{
			get { return _key; }
			set { _key = value; }
		}

		public ctlHotKey()
		{
			// Shift, Control and Alt (Menu) alone, plus Escape, Backspace and Delete, are not
			// captured as keys; pressing one clears the binding.
			_controlKeys = new Keys[] { Keys.ShiftKey, Keys.ControlKey, Keys.Menu, Keys.Escape, Keys.Back, Keys.Delete };
			_key = new HotKey();
			InitializeComponent();
		}

		private void _keyEdit_KeyDown(object sender, KeyEventArgs e)
		{
			// Keeps the typed character out of the text box, so the box shows only the text this
			// handler sets.
			e.SuppressKeyPress = true;
			string txt = "";
			if (e.Control)
			{
				Add(ref txt, "Control");
			}
			if (e.Alt)
			{
				Add(ref txt, "Alt");
			}
			if (e.Shift)
			{
				Add(ref txt, "Shift");
			}
			if (!IsControlKey(e.KeyCode))
			{
				Add(ref txt, e.KeyCode.ToString());

                _key.AltKey = e.Alt;
                _key.ShiftKey = e.Shift;
                _key.ControlKey = e.Control;
				_key.Code = e.KeyCode;
				_keyEdit.Text = txt;
			}
			else
			{
				_key.Code = Keys.None;
				_keyEdit.Text = "";
			}
		}

		/// <summary>
		/// Appends word, putting "+" only between words; starting from an empty string, Control and
		/// then F5 give "Control+F5".
		/// </summary>
		private void Add(ref string text, string word)
		{

			if (text.Length > 0)
			{
				text += "+";
			}
			text += word;
		}
		/// <summary>
		/// エディットキーの場合は、処理中止
		/// </summary>
		private bool IsControlKey(Keys key)
		{
			bool isContorlKey = false;
			foreach (Keys ck in _controlKeys)
			{
				if (ck == key)
				{
					isContorlKey = true;
					break;
				}
			}
			return isContorlKey;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer Code

		private void InitializeComponent()
		{
			this._keyEdit = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// _keyEdit
			// 
			this._keyEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._keyEdit.Location = new System.Drawing.Point(2, 2);
			this._keyEdit.Margin = new System.Windows.Forms.Padding(0);
			this._keyEdit.Name = "_keyEdit";
			this._keyEdit.Size = new System.Drawing.Size(147, 20);
			this._keyEdit.TabIndex = 0;
			this._keyEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this._keyEdit_KeyDown);
			// 
			// ctlHotKey
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._keyEdit);
			this.Name = "ctlHotKey";
			this.Size = new System.Drawing.Size(150, 24);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
