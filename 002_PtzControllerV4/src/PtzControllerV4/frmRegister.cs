/*
 * Shows whether this copy is registered and lets the user enter a code to register it. The
 * constructor fills the status line once from RegisterCheck. The Register button sends the trimmed
 * code through Register, which records a full registration only when the check answers OK. Only
 * that answer closes the dialog; any other answer shows an error and leaves the form open so the
 * user can try again.
 */
using System;
using System.Windows.Forms;

namespace PtzControllerV4
{
    /// <summary>
    /// Takes a registration code and has it checked; only a code the check accepts registers.
    /// </summary>
    public class frmRegister : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Button cmdRegister;
        private System.Windows.Forms.Button cmdClose;

        public frmRegister()
        {
            InitializeComponent();
            // The trial text uses DaysLeft; for example, 12 gives "Trial version: 12 days left.".
            // The label is not refreshed after a successful registration, because that path closes
            // the form.
            this.lblInfo.Text = RegisterCheck.CheckFullRegistration() ? "This copy is registered."
                : string.Format("Trial version: {0} days left.", RegisterCheck.DaysLeft);
        }

        /// <summary>
        /// Checks code; registers this copy only when the check answers OK. Returns the answer.
        /// </summary>
        public static RegisterCheck.enumRegisterResult Register(string code)
        {
            RegisterCheck.enumRegisterResult result = RegisterCheck.IsCorrectRegistrationCode(code);
            if (result == RegisterCheck.enumRegisterResult.OK)
            {
                // A failed or unreachable check leaves the registration state untouched.
                RegisterCheck.BuildFullRegistration();
            }
            return result;
        }

        private void cmdRegister_Click(object sender, EventArgs e)
        {
            // Trimming lets a code pasted with spaces or a line break around it still match.
            switch (Register(this.txtCode.Text.Trim()))
            {
                case RegisterCheck.enumRegisterResult.OK:
                    MessageBox.Show("Thank you for registering.", ProductInfo.AppShownName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    break;
                case RegisterCheck.enumRegisterResult.FailToConnectServer:
                    MessageBox.Show("The registration server can't be reached.", ProductInfo.AppShownName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // Every result other than OK and FailToConnectServer is reported as an invalid
                // code.
                default:
                    MessageBox.Show("The registration code is not valid.", ProductInfo.AppShownName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.cmdRegister = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(320, 20);
            this.lblInfo.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 44);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(97, 17);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "Registration code:";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(12, 62);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(320, 20);
            this.txtCode.TabIndex = 2;
            // 
            // cmdRegister
            // 
            this.cmdRegister.Location = new System.Drawing.Point(176, 96);
            this.cmdRegister.Name = "cmdRegister";
            this.cmdRegister.Size = new System.Drawing.Size(75, 23);
            this.cmdRegister.TabIndex = 3;
            this.cmdRegister.Text = "Register";
            this.cmdRegister.Click += new System.EventHandler(this.cmdRegister_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Location = new System.Drawing.Point(257, 96);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "Close";
            // 
            // frmRegister
            // 
            this.AcceptButton = this.cmdRegister;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(344, 131);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.cmdRegister);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Register " + ProductInfo.AppShownName;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
