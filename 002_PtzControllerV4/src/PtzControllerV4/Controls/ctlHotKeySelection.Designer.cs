namespace PtzControllerV4.Controls
{
    partial class ctlHotKeySelection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbxCtrl = new System.Windows.Forms.CheckBox();
            this.cbxAlt = new System.Windows.Forms.CheckBox();
            this.cbxShift = new System.Windows.Forms.CheckBox();
            this.cmbFunctionKey = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbxCtrl
            // 
            this.cbxCtrl.AutoSize = true;
            this.cbxCtrl.Location = new System.Drawing.Point(75, 5);
            this.cbxCtrl.Name = "cbxCtrl";
            this.cbxCtrl.Size = new System.Drawing.Size(48, 16);
            this.cbxCtrl.TabIndex = 0;
            this.cbxCtrl.Text = "Ctrl";
            this.cbxCtrl.UseVisualStyleBackColor = true;
            // 
            // cbxAlt
            // 
            this.cbxAlt.AutoSize = true;
            this.cbxAlt.Location = new System.Drawing.Point(177, 5);
            this.cbxAlt.Name = "cbxAlt";
            this.cbxAlt.Size = new System.Drawing.Size(42, 16);
            this.cbxAlt.TabIndex = 1;
            this.cbxAlt.Text = "Alt";
            this.cbxAlt.UseVisualStyleBackColor = true;
            // 
            // cbxShift
            // 
            this.cbxShift.AutoSize = true;
            this.cbxShift.Location = new System.Drawing.Point(123, 5);
            this.cbxShift.Name = "cbxShift";
            this.cbxShift.Size = new System.Drawing.Size(54, 16);
            this.cbxShift.TabIndex = 2;
            this.cbxShift.Text = "Shift";
            this.cbxShift.UseVisualStyleBackColor = true;
            // 
            // cmbFunctionKey
            // 
            this.cmbFunctionKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunctionKey.FormattingEnabled = true;
            this.cmbFunctionKey.Location = new System.Drawing.Point(0, 3);
            this.cmbFunctionKey.Name = "cmbFunctionKey";
            this.cmbFunctionKey.Size = new System.Drawing.Size(63, 20);
            this.cmbFunctionKey.TabIndex = 3;
            // 
            // ctlHotKeySelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbFunctionKey);
            this.Controls.Add(this.cbxShift);
            this.Controls.Add(this.cbxAlt);
            this.Controls.Add(this.cbxCtrl);
            this.Name = "ctlHotKeySelection";
            this.Size = new System.Drawing.Size(220, 46);
            this.Load += new System.EventHandler(this.ctlHotKeySelection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cbxCtrl;
        private System.Windows.Forms.CheckBox cbxAlt;
        private System.Windows.Forms.CheckBox cbxShift;
        private System.Windows.Forms.ComboBox cmbFunctionKey;
    }
}
