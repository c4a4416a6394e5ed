/*
 * Edits a StaySpan as a number plus a unit; the list order Second, Minute, Hour matches SpanUnit,
 * so indexes are cast directly. On load it shows 5 seconds. The Span getter copies the controls
 * into the stored object before returning it. The setter only stores, so ApplyValue must be called
 * to show an assigned span.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alderel.Share.Data;

namespace Alderel.Share.Controls
{
	public class ctlTimeSpanEdit : System.Windows.Forms.UserControl
	{
		const int DefaultStayTime = 5;
		#region designer members
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.NumericUpDown _valueSpin;
		private System.Windows.Forms.ComboBox _unitCombo;
		#endregion
		#region local members
		StaySpan _span = new StaySpan();

		#endregion
		public ctlTimeSpanEdit()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();
		}
		public void Relayout()
		{
			_valueSpin.Left = 0;
			_valueSpin.Width = (int)(Width * 0.4); 
			_unitCombo.Left = _valueSpin.Width + 2;
			_unitCombo.Width = Width - _unitCombo.Left;
		}
		private void ctlTimeSpanEdit_Load(object sender, EventArgs e)
		{
            _valueSpin.Value = DefaultStayTime;
			_unitCombo.SelectedIndex = (int)SpanUnit.Second;
		}

		public StaySpan Span
		{
			set
			{
				_span = value;
			}
			get
			{
                _span.Value = (int)_valueSpin.Value;
                _span.Unit = (SpanUnit)_unitCombo.SelectedIndex;
				return _span;
			}
		}
		public void ApplyValue()
		{
			// A number outside the spin range is skipped and the old number stays. The unit is
			// always applied, and SpanUnit.Invalid (-1) clears the selection.
			if(_span.Value >= _valueSpin.Minimum && _span.Value <= _valueSpin.Maximum)
			{
				_valueSpin.Value = _span.Value;
			}
			_unitCombo.SelectedIndex = (int)_span.Unit;
		}

		private void _valueSpin_ValueChanged(object sender, EventArgs e)
		{
			// Zero is replaced by 5 with a message; setting Value runs this handler once more with
			// the valid value.
			if(_valueSpin.Value <= 0)
			{
				MessageBox.Show("Stay time should be a positive value.");
				_valueSpin.Value = DefaultStayTime;
				Focus();
			}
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

		#region Designer Code

		private void InitializeComponent()
		{
			this._valueSpin = new System.Windows.Forms.NumericUpDown();
			this._unitCombo = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this._valueSpin)).BeginInit();
			this.SuspendLayout();
			// 
			// _valueSpin
			// 
			this._valueSpin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._valueSpin.Location = new System.Drawing.Point(0, 3);
			this._valueSpin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._valueSpin.Name = "_valueSpin";
			this._valueSpin.Size = new System.Drawing.Size(63, 26);
			this._valueSpin.TabIndex = 4;
			this._valueSpin.ValueChanged += new System.EventHandler(this._valueSpin_ValueChanged);
			// 
			// _unitCombo
			// 
			this._unitCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._unitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._unitCombo.FormattingEnabled = true;
			this._unitCombo.Items.AddRange(new object[] {
            "Second",
            "Minute",
            "Hour"});
			this._unitCombo.Location = new System.Drawing.Point(71, 3);
			this._unitCombo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._unitCombo.Name = "_unitCombo";
			this._unitCombo.Size = new System.Drawing.Size(108, 28);
			this._unitCombo.TabIndex = 5;
			// 
			// ctlTimeSpanEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._unitCombo);
			this.Controls.Add(this._valueSpin);
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "ctlTimeSpanEdit";
			this.Size = new System.Drawing.Size(183, 35);
			this.Load += new System.EventHandler(this.ctlTimeSpanEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this._valueSpin)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
