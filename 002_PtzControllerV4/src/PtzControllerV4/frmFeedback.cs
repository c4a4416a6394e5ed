/*
 * Builds a feedback e-mail from the user's typed message plus the camera details and log passed in
 * by the caller, and opens it in the system's mail handler. The constructor fills the read-only
 * info box once. MailLink reads both text boxes each time it is read, so the message is taken as
 * it stands when Send is clicked. Send sets DialogResult to OK only if the link could be started;
 * otherwise it shows the error and the form stays open.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PtzControllerV4
{
    /// <summary>
    /// Takes the user's message and hands it, with the camera information and the log, to the
    /// mail client through a mailto: link.
    /// </summary>
    public class frmFeedback : System.Windows.Forms.Form
    {
        public const string FeedbackAddress = "support@prisania.example";

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TextBox txtInfo;
        private System.Windows.Forms.Button cmdSend;
        private System.Windows.Forms.Button cmdCancel;

        public frmFeedback(string cameraInfo, string logs)
        {
            InitializeComponent();
            this.txtInfo.Text = cameraInfo + "\r\n" + logs;
        }

        /// <summary>
        /// The mailto: link carrying the message and the information.
        /// </summary>
        public string MailLink
        {
            get
            {
                string subject = string.Format("{0} feedback ({1})", ProductInfo.AppShownName, Misc.Helper.GetBuildVersion());
                string body = this.txtMessage.Text + "\r\n\r\n" + this.txtInfo.Text;
                // Subject and body are percent-encoded with Uri.EscapeDataString, so line breaks
                // become %0D%0A, and an & or ? typed in the message cannot split the query into
                // extra parameters.
                return string.Format("mailto:{0}?subject={1}&body={2}", FeedbackAddress, Uri.EscapeDataString(subject), Uri.EscapeDataString(body));
            }
        }

        private void cmdSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start hands the mailto: URI to the shell, which opens whatever handles
                // that scheme. DialogResult is set only after this call returns without throwing.
                Process.Start(MailLink);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("No mail client could be started: {0}", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.cmdSend = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(78, 17);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Your message:";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(12, 30);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(400, 100);
            this.txtMessage.TabIndex = 1;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 140);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(168, 17);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "Camera information and log (sent):";
            // 
            // txtInfo
            // 
            this.txtInfo.Location = new System.Drawing.Point(12, 158);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtInfo.Size = new System.Drawing.Size(400, 120);
            this.txtInfo.TabIndex = 3;
            // 
            // cmdSend
            // 
            this.cmdSend.Location = new System.Drawing.Point(256, 290);
            this.cmdSend.Name = "cmdSend";
            this.cmdSend.Size = new System.Drawing.Size(75, 23);
            this.cmdSend.TabIndex = 4;
            this.cmdSend.Text = "Send";
            this.cmdSend.Click += new System.EventHandler(this.cmdSend_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(337, 290);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            // 
            // frmFeedback
            // 
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(424, 325);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.cmdSend);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFeedback";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Feedback";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
