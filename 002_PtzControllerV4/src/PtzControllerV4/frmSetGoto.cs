/*
 * Provides a modal dialog for setting a preset. The caller sets Pan, Tilt, Zoom and the three Use
 * flags, shows the dialog, and reads them back when the result is OK. Each property converts
 * between double and its NumericUpDown's decimal. The OK button sets the result to OK, while
 * Cancel, or Escape through CancelButton, closes with the Cancel result.
 */
using System;
using System.Windows.Forms;

namespace PtzControllerV4
{
    /// <summary>
    /// The Set Preset dialog.
    /// </summary>
    public class frmSetGoto : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.CheckBox chkPan;
        private System.Windows.Forms.CheckBox chkTilt;
        private System.Windows.Forms.CheckBox chkZoom;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.NumericUpDown numZoom;
        private System.Windows.Forms.NumericUpDown numTilt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numPan;

        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the control's
        /// range, and Convert.ToDecimal throws OverflowException for NaN or infinity, so a caller
        /// must pass an in-range value.
        /// </summary>
        public double Pan
        {
            set { numPan.Value = Convert.ToDecimal(value); }
            get { return Convert.ToDouble(numPan.Value); }
        }

        public double Tilt
        {
            set { numTilt.Value = Convert.ToDecimal(value); }
            get { return Convert.ToDouble(numTilt.Value); }
        }

        /// <summary>
        /// No Maximum is set for numZoom, so NumericUpDown's default range of 0 to 100 applies,
        /// which matches the label beside it.
        /// </summary>
        public double Zoom
        {
            set { numZoom.Value = Convert.ToDecimal(value); }
            get { return Convert.ToDouble(numZoom.Value); }
        }

        /// <summary>
        /// All three check boxes start checked, so every axis is used unless the caller clears a
        /// flag.
        /// </summary>
        public bool UsePan
        {
            set { chkPan.Checked = value; }
            get { return chkPan.Checked; }
        }

        public bool UseTilt
        {
            set { chkTilt.Checked = value; }
            get { return chkTilt.Checked; }
        }

        public bool UseZoom
        {
            set { chkZoom.Checked = value; }
            get { return chkZoom.Checked; }
        }
        public frmSetGoto()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        private void frmSetGoto_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// AcceptButton points to this button, so Enter also ends here. Setting DialogResult is
        /// what ShowDialog returns to the caller.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetGoto));
            this.chkPan = new System.Windows.Forms.CheckBox();
            this.chkTilt = new System.Windows.Forms.CheckBox();
            this.chkZoom = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numZoom = new System.Windows.Forms.NumericUpDown();
            this.numTilt = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numPan = new System.Windows.Forms.NumericUpDown();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPan)).BeginInit();
            this.SuspendLayout();
            // 
            // chkPan
            // 
            this.chkPan.AutoSize = true;
            this.chkPan.Checked = true;
            this.chkPan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPan.Location = new System.Drawing.Point(23, 30);
            this.chkPan.Name = "chkPan";
            this.chkPan.Size = new System.Drawing.Size(45, 17);
            this.chkPan.TabIndex = 0;
            this.chkPan.Text = "Pan";
            this.chkPan.UseVisualStyleBackColor = true;
            // 
            // chkTilt
            // 
            this.chkTilt.AutoSize = true;
            this.chkTilt.Checked = true;
            this.chkTilt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTilt.Location = new System.Drawing.Point(23, 76);
            this.chkTilt.Name = "chkTilt";
            this.chkTilt.Size = new System.Drawing.Size(40, 17);
            this.chkTilt.TabIndex = 1;
            this.chkTilt.Text = "Tilt";
            this.chkTilt.UseVisualStyleBackColor = true;
            // 
            // chkZoom
            // 
            this.chkZoom.AutoSize = true;
            this.chkZoom.Checked = true;
            this.chkZoom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZoom.Location = new System.Drawing.Point(23, 120);
            this.chkZoom.Name = "chkZoom";
            this.chkZoom.Size = new System.Drawing.Size(53, 17);
            this.chkZoom.TabIndex = 2;
            this.chkZoom.Text = "Zoom";
            this.chkZoom.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numZoom);
            this.groupBox1.Controls.Add(this.numTilt);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numPan);
            this.groupBox1.Controls.Add(this.chkPan);
            this.groupBox1.Controls.Add(this.chkZoom);
            this.groupBox1.Controls.Add(this.chkTilt);
            this.groupBox1.Location = new System.Drawing.Point(19, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(253, 153);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // numZoom
            // 
            this.numZoom.DecimalPlaces = 2;
            this.numZoom.Location = new System.Drawing.Point(84, 117);
            this.numZoom.Name = "numZoom";
            this.numZoom.Size = new System.Drawing.Size(79, 20);
            this.numZoom.TabIndex = 13;
            // 
            // numTilt
            // 
            this.numTilt.DecimalPlaces = 2;
            this.numTilt.Location = new System.Drawing.Point(84, 75);
            this.numTilt.Maximum = new decimal(new int[] {
            35999,
            0,
            0,
            131072});
            this.numTilt.Name = "numTilt";
            this.numTilt.Size = new System.Drawing.Size(79, 20);
            this.numTilt.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(169, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "(0 - 100.00)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(169, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "(0 - 360.00)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(169, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "(0 - 360.00)";
            // 
            // numPan
            // 
            this.numPan.DecimalPlaces = 2;
            this.numPan.Location = new System.Drawing.Point(84, 29);
            this.numPan.Maximum = new decimal(new int[] {
            35999,
            0,
            0,
            131072});
            this.numPan.Name = "numPan";
            this.numPan.Size = new System.Drawing.Size(79, 20);
            this.numPan.TabIndex = 6;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(42, 183);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(174, 183);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmSetGoto
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(289, 218);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetGoto";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Preset";
            this.Load += new System.EventHandler(this.frmSetGoto_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPan)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
