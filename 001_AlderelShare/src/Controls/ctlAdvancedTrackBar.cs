/*
 * Wraps one docked TrackBar so a form can set its maximum, orientation and value, and hear of
 * changes through this control's own ValueChanged event.
 */
using System;
using System.Windows.Forms;

namespace Alderel.Share.Controls
{
	/// <summary>
	/// A track bar running from 1 to MaxValue, horizontal or vertical.
	/// </summary>
	public class ctlAdvancedTrackBar : System.Windows.Forms.UserControl
	{
		#region designer members
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TrackBar _trackBar;
		#endregion

		/// <summary>
		/// Raised on every change of the inner track bar's value, whether the user drags it or code
		/// sets Value, with this control as the sender.
		/// </summary>
		public event EventHandler ValueChanged;

		public int MaxValue
		{
			get { return _trackBar.Maximum; }
			set { _trackBar.Maximum = value; }
		}

		public Orientation Orientation
		{
			get { return _trackBar.Orientation; }
			set { _trackBar.Orientation = value; }
		}

		public int Value
		{
			get { return _trackBar.Value; }
			// Out-of-range values are clamped rather than rejected: with the designer's range
			// 1..10, setting 15 stores 10 and setting 0 stores 1.
			set { _trackBar.Value = Math.Max(_trackBar.Minimum, Math.Min(_trackBar.Maximum, value)); }
		}

		public ctlAdvancedTrackBar()
		{
			InitializeComponent();
		}

		private void _trackBar_ValueChanged(object sender, EventArgs e)
		{
			if (ValueChanged != null)
			{
				ValueChanged(this, e);
			}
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
			this._trackBar = new System.Windows.Forms.TrackBar();
			((System.ComponentModel.ISupportInitialize)(this._trackBar)).BeginInit();
			this.SuspendLayout();
			// 
			// _trackBar
			// 
			this._trackBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this._trackBar.Minimum = 1;
			this._trackBar.Maximum = 10;
			this._trackBar.Value = 5;
			this._trackBar.Name = "_trackBar";
			this._trackBar.TabIndex = 0;
			this._trackBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this._trackBar.ValueChanged += new System.EventHandler(this._trackBar_ValueChanged);
			// 
			// ctlAdvancedTrackBar
			// 
			this.Controls.Add(this._trackBar);
			this.Name = "ctlAdvancedTrackBar";
			this.Size = new System.Drawing.Size(150, 30);
			((System.ComponentModel.ISupportInitialize)(this._trackBar)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
