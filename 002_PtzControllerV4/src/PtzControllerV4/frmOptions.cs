/*
 * Lets the user edit the Configure object in Setting, which must be assigned before the form is
 * shown because Load reads it and throws if it is null. Load copies each option into its control,
 * and OK copies the controls back into that same object and then closes the dialog. Cancel never
 * writes anything back, so the caller's settings are changed only when ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using PtzControllerV4.Data;

namespace PtzControllerV4
{
    /// <summary>
    /// Edits the program options of Configure: the HTTP server, the auto scan at start, the tray,
    /// the function keys and the stream player.
    /// </summary>
    public class frmOptions : System.Windows.Forms.Form
    {
        private System.Windows.Forms.CheckBox chkHttpServer;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.NumericUpDown numPort;
        private System.Windows.Forms.CheckBox chkStartAutoScan;
        private System.Windows.Forms.CheckBox chkMinimizeToTray;
        private System.Windows.Forms.CheckBox chkKeyboard;
        private System.Windows.Forms.Label lblPlayer;
        private System.Windows.Forms.TextBox txtPlayer;
        private System.Windows.Forms.Button cmdBrowse;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;

        /// <summary>
        /// The form edits this instance directly rather than a copy, so after OK the caller reads
        /// the new values from the object it passed in.
        /// </summary>
        public Configure Setting { get; set; }

        public frmOptions()
        {
            InitializeComponent();
        }

        private void frmOptions_Load(object sender, EventArgs e)
        {
            this.chkHttpServer.Checked = Setting.EnableHttpServer;
            // NumericUpDown throws if HttpServePort lies outside the 1 to 65535 range set in
            // InitializeComponent, so a stored port of 0 would stop the form from loading.
            this.numPort.Value = Setting.HttpServePort;
            this.chkStartAutoScan.Checked = Setting.StartAutoScan;
            this.chkMinimizeToTray.Checked = Setting.MinimizeToTray;
            this.chkKeyboard.Checked = Setting.KeyboardHookEanbled;
            this.txtPlayer.Text = Setting.PlayerPath;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Setting.EnableHttpServer = this.chkHttpServer.Checked;
            // The cast never truncates, because the control holds whole numbers only, from 1 to
            // 65535.
            Setting.HttpServePort = (int)this.numPort.Value;
            Setting.StartAutoScan = this.chkStartAutoScan.Checked;
            Setting.MinimizeToTray = this.chkMinimizeToTray.Checked;
            Setting.KeyboardHookEanbled = this.chkKeyboard.Checked;
            Setting.PlayerPath = this.txtPlayer.Text;
            // Setting DialogResult closes the modal form; the settings were already written in the
            // lines above.
            this.DialogResult = DialogResult.OK;
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // Opens the dialog at the current path so the user can start from the file already
            // chosen.
            dlg.FileName = this.txtPlayer.Text;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Only an accepted dialog replaces the path; cancelling keeps whatever was typed.
                this.txtPlayer.Text = dlg.FileName;
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.chkHttpServer = new System.Windows.Forms.CheckBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.numPort = new System.Windows.Forms.NumericUpDown();
            this.chkStartAutoScan = new System.Windows.Forms.CheckBox();
            this.chkMinimizeToTray = new System.Windows.Forms.CheckBox();
            this.chkKeyboard = new System.Windows.Forms.CheckBox();
            this.lblPlayer = new System.Windows.Forms.Label();
            this.txtPlayer = new System.Windows.Forms.TextBox();
            this.cmdBrowse = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).BeginInit();
            this.SuspendLayout();
            // 
            // chkHttpServer
            // 
            this.chkHttpServer.AutoSize = true;
            this.chkHttpServer.Location = new System.Drawing.Point(12, 12);
            this.chkHttpServer.Name = "chkHttpServer";
            this.chkHttpServer.Size = new System.Drawing.Size(160, 17);
            this.chkHttpServer.TabIndex = 0;
            this.chkHttpServer.Text = "Run custom functions by HTTP";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(30, 38);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(29, 17);
            this.lblPort.TabIndex = 1;
            this.lblPort.Text = "Port:";
            // 
            // numPort
            // 
            this.numPort.Location = new System.Drawing.Point(80, 36);
            this.numPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPort.Name = "numPort";
            this.numPort.Size = new System.Drawing.Size(80, 20);
            this.numPort.TabIndex = 2;
            this.numPort.Value = new decimal(new int[] { 8080, 0, 0, 0 });
            // 
            // chkStartAutoScan
            // 
            this.chkStartAutoScan.AutoSize = true;
            this.chkStartAutoScan.Location = new System.Drawing.Point(12, 66);
            this.chkStartAutoScan.Name = "chkStartAutoScan";
            this.chkStartAutoScan.Size = new System.Drawing.Size(220, 17);
            this.chkStartAutoScan.TabIndex = 3;
            this.chkStartAutoScan.Text = "Start the default auto scan track at start";
            // 
            // chkMinimizeToTray
            // 
            this.chkMinimizeToTray.AutoSize = true;
            this.chkMinimizeToTray.Location = new System.Drawing.Point(12, 90);
            this.chkMinimizeToTray.Name = "chkMinimizeToTray";
            this.chkMinimizeToTray.Size = new System.Drawing.Size(133, 17);
            this.chkMinimizeToTray.TabIndex = 4;
            this.chkMinimizeToTray.Text = "Minimize to the tray";
            // 
            // chkKeyboard
            // 
            this.chkKeyboard.AutoSize = true;
            this.chkKeyboard.Location = new System.Drawing.Point(12, 114);
            this.chkKeyboard.Name = "chkKeyboard";
            this.chkKeyboard.Size = new System.Drawing.Size(230, 17);
            this.chkKeyboard.TabIndex = 5;
            this.chkKeyboard.Text = "Run custom functions by their keys";
            // 
            // lblPlayer
            // 
            this.lblPlayer.AutoSize = true;
            this.lblPlayer.Location = new System.Drawing.Point(12, 142);
            this.lblPlayer.Name = "lblPlayer";
            this.lblPlayer.Size = new System.Drawing.Size(100, 17);
            this.lblPlayer.TabIndex = 6;
            this.lblPlayer.Text = "Stream player path:";
            // 
            // txtPlayer
            // 
            this.txtPlayer.Location = new System.Drawing.Point(12, 160);
            this.txtPlayer.Name = "txtPlayer";
            this.txtPlayer.Size = new System.Drawing.Size(260, 20);
            this.txtPlayer.TabIndex = 7;
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Location = new System.Drawing.Point(278, 158);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse.TabIndex = 8;
            this.cmdBrowse.Text = "Browse...";
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(197, 196);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 9;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(278, 196);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 10;
            this.cmdCancel.Text = "Cancel";
            // 
            // frmOptions
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(365, 231);
            this.Controls.Add(this.chkHttpServer);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.numPort);
            this.Controls.Add(this.chkStartAutoScan);
            this.Controls.Add(this.chkMinimizeToTray);
            this.Controls.Add(this.chkKeyboard);
            this.Controls.Add(this.lblPlayer);
            this.Controls.Add(this.txtPlayer);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
