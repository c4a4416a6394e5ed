namespace PTZController.Forms
{
    partial class frmCameraSetting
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCameraSetting));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.editName = new System.Windows.Forms.TextBox();
            this.editComments = new System.Windows.Forms.TextBox();
            this.gpComm = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkUseGoTo = new System.Windows.Forms.CheckBox();
            this.chkTilt = new System.Windows.Forms.CheckBox();
            this.chkPan = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.radAnalog = new System.Windows.Forms.RadioButton();
            this.radNetwork = new System.Windows.Forms.RadioButton();
            this.flpNetwork = new System.Windows.Forms.FlowLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbNetProtocol = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtNetIp = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtNetPort = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbNetAuth = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtNetUser = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtNetPwd = new System.Windows.Forms.TextBox();
            this.btnNetworkTest = new System.Windows.Forms.Button();
            this.btnIPProperties = new System.Windows.Forms.Button();
            this.editPort = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.editIp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBaudRate = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboCOM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbLink = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnProperties = new System.Windows.Forms.Button();
            this.comboProtocol = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.spinAddress = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.flpComm = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flpNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinAddress)).BeginInit();
            this.flpComm.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(611, 431);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(518, 431);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 19);
            this.label1.TabIndex = 59;
            this.label1.Text = "Camera Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(118, 3);
            this.editName.Name = "editName";
            this.editName.Size = new System.Drawing.Size(205, 21);
            this.editName.TabIndex = 0;
            // 
            // editComments
            // 
            this.editComments.Location = new System.Drawing.Point(118, 30);
            this.editComments.Multiline = true;
            this.editComments.Name = "editComments";
            this.editComments.Size = new System.Drawing.Size(205, 37);
            this.editComments.TabIndex = 2;
            // 
            // gpComm
            // 
            this.gpComm.Location = new System.Drawing.Point(17, 125);
            this.gpComm.Name = "gpComm";
            this.gpComm.Size = new System.Drawing.Size(328, 218);
            this.gpComm.TabIndex = 1;
            this.gpComm.TabStop = false;
            this.gpComm.Text = "Communication";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkUseGoTo);
            this.groupBox3.Controls.Add(this.chkTilt);
            this.groupBox3.Controls.Add(this.chkPan);
            this.groupBox3.Location = new System.Drawing.Point(17, 352);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(328, 71);
            this.groupBox3.TabIndex = 61;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Operation";
            // 
            // chkUseGoTo
            // 
            this.chkUseGoTo.AutoSize = true;
            this.chkUseGoTo.Location = new System.Drawing.Point(15, 46);
            this.chkUseGoTo.Name = "chkUseGoTo";
            this.chkUseGoTo.Size = new System.Drawing.Size(216, 16);
            this.chkUseGoTo.TabIndex = 0;
            this.chkUseGoTo.Text = "Set Absolute Position for Preset";
            this.chkUseGoTo.UseVisualStyleBackColor = true;
            // 
            // chkTilt
            // 
            this.chkTilt.AutoSize = true;
            this.chkTilt.Location = new System.Drawing.Point(188, 24);
            this.chkTilt.Name = "chkTilt";
            this.chkTilt.Size = new System.Drawing.Size(96, 16);
            this.chkTilt.TabIndex = 0;
            this.chkTilt.Text = "Reverse Tilt";
            this.chkTilt.UseVisualStyleBackColor = true;
            // 
            // chkPan
            // 
            this.chkPan.AutoSize = true;
            this.chkPan.Location = new System.Drawing.Point(15, 24);
            this.chkPan.Name = "chkPan";
            this.chkPan.Size = new System.Drawing.Size(90, 16);
            this.chkPan.TabIndex = 0;
            this.chkPan.Text = "Reverse Pan";
            this.chkPan.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 13);
            this.label9.TabIndex = 62;
            this.label9.Text = "Comments";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.editName);
            this.flowLayoutPanel1.Controls.Add(this.label9);
            this.flowLayoutPanel1.Controls.Add(this.editComments);
            this.flowLayoutPanel1.Controls.Add(this.label13);
            this.flowLayoutPanel1.Controls.Add(this.radAnalog);
            this.flowLayoutPanel1.Controls.Add(this.radNetwork);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(17, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(328, 109);
            this.flowLayoutPanel1.TabIndex = 63;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.Location = new System.Drawing.Point(3, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(109, 24);
            this.label13.TabIndex = 63;
            this.label13.Text = "Camera Type";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radAnalog
            // 
            this.radAnalog.Location = new System.Drawing.Point(118, 73);
            this.radAnalog.Name = "radAnalog";
            this.radAnalog.Size = new System.Drawing.Size(92, 32);
            this.radAnalog.TabIndex = 64;
            this.radAnalog.TabStop = true;
            this.radAnalog.Text = "Analog";
            this.radAnalog.UseVisualStyleBackColor = true;
            this.radAnalog.CheckedChanged += new System.EventHandler(this.radAnalog_CheckedChanged);
            // 
            // radNetwork
            // 
            this.radNetwork.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radNetwork.Location = new System.Drawing.Point(216, 73);
            this.radNetwork.Name = "radNetwork";
            this.radNetwork.Size = new System.Drawing.Size(79, 33);
            this.radNetwork.TabIndex = 65;
            this.radNetwork.TabStop = true;
            this.radNetwork.Text = "Network";
            this.radNetwork.UseVisualStyleBackColor = true;
            this.radNetwork.CheckedChanged += new System.EventHandler(this.radNetwork_CheckedChanged);
            // 
            // flpNetwork
            // 
            this.flpNetwork.Controls.Add(this.label10);
            this.flpNetwork.Controls.Add(this.cmbNetProtocol);
            this.flpNetwork.Controls.Add(this.label19);
            this.flpNetwork.Controls.Add(this.txtNetIp);
            this.flpNetwork.Controls.Add(this.label20);
            this.flpNetwork.Controls.Add(this.txtNetPort);
            this.flpNetwork.Controls.Add(this.label21);
            this.flpNetwork.Controls.Add(this.cmbNetAuth);
            this.flpNetwork.Controls.Add(this.label22);
            this.flpNetwork.Controls.Add(this.txtNetUser);
            this.flpNetwork.Controls.Add(this.label23);
            this.flpNetwork.Controls.Add(this.txtNetPwd);
            this.flpNetwork.Controls.Add(this.btnNetworkTest);
            this.flpNetwork.Controls.Add(this.btnIPProperties);
            this.flpNetwork.Location = new System.Drawing.Point(365, 230);
            this.flpNetwork.Margin = new System.Windows.Forms.Padding(0);
            this.flpNetwork.Name = "flpNetwork";
            this.flpNetwork.Size = new System.Drawing.Size(322, 157);
            this.flpNetwork.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(109, 24);
            this.label10.TabIndex = 30;
            this.label10.Text = "Protocol";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbNetProtocol
            // 
            this.cmbNetProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetProtocol.FormattingEnabled = true;
            this.cmbNetProtocol.Location = new System.Drawing.Point(118, 3);
            this.cmbNetProtocol.Name = "cmbNetProtocol";
            this.cmbNetProtocol.Size = new System.Drawing.Size(200, 20);
            this.cmbNetProtocol.TabIndex = 31;
            this.cmbNetProtocol.SelectedIndexChanged += new System.EventHandler(this.cmbNetProtocol_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(3, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(109, 24);
            this.label19.TabIndex = 18;
            this.label19.Text = "IP Address";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNetIp
            // 
            this.txtNetIp.Location = new System.Drawing.Point(118, 29);
            this.txtNetIp.Name = "txtNetIp";
            this.txtNetIp.Size = new System.Drawing.Size(200, 21);
            this.txtNetIp.TabIndex = 19;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(3, 53);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(109, 24);
            this.label20.TabIndex = 20;
            this.label20.Text = "Port Number";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNetPort
            // 
            this.txtNetPort.Location = new System.Drawing.Point(118, 56);
            this.txtNetPort.Name = "txtNetPort";
            this.txtNetPort.Size = new System.Drawing.Size(200, 21);
            this.txtNetPort.TabIndex = 21;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(3, 80);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(109, 24);
            this.label21.TabIndex = 24;
            this.label21.Text = "Authentication";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbNetAuth
            // 
            this.cmbNetAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetAuth.FormattingEnabled = true;
            this.cmbNetAuth.Items.AddRange(new object[] {
            "None",
            "Basic",
            "Digest"});
            this.cmbNetAuth.Location = new System.Drawing.Point(118, 83);
            this.cmbNetAuth.Name = "cmbNetAuth";
            this.cmbNetAuth.Size = new System.Drawing.Size(201, 20);
            this.cmbNetAuth.TabIndex = 25;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(3, 106);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(109, 24);
            this.label22.TabIndex = 26;
            this.label22.Text = "User Name";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNetUser
            // 
            this.txtNetUser.Location = new System.Drawing.Point(118, 109);
            this.txtNetUser.Name = "txtNetUser";
            this.txtNetUser.Size = new System.Drawing.Size(200, 21);
            this.txtNetUser.TabIndex = 27;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(3, 133);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(109, 24);
            this.label23.TabIndex = 28;
            this.label23.Text = "Password";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNetPwd
            // 
            this.txtNetPwd.Location = new System.Drawing.Point(118, 136);
            this.txtNetPwd.Name = "txtNetPwd";
            this.txtNetPwd.Size = new System.Drawing.Size(200, 21);
            this.txtNetPwd.TabIndex = 29;
            // 
            // btnNetworkTest
            // 
            this.btnNetworkTest.Location = new System.Drawing.Point(3, 161);
            this.btnNetworkTest.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.btnNetworkTest.Name = "btnNetworkTest";
            this.btnNetworkTest.Size = new System.Drawing.Size(155, 23);
            this.btnNetworkTest.TabIndex = 32;
            this.btnNetworkTest.Text = "Test Connectivity";
            this.btnNetworkTest.UseVisualStyleBackColor = true;
            this.btnNetworkTest.Click += new System.EventHandler(this.btnNetworkTest_Click);
            // 
            // btnIPProperties
            // 
            this.btnIPProperties.Location = new System.Drawing.Point(164, 161);
            this.btnIPProperties.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.btnIPProperties.Name = "btnIPProperties";
            this.btnIPProperties.Size = new System.Drawing.Size(155, 23);
            this.btnIPProperties.TabIndex = 33;
            this.btnIPProperties.Text = "Properties...";
            this.btnIPProperties.UseVisualStyleBackColor = true;
            this.btnIPProperties.Click += new System.EventHandler(this.btnIPProperties_Click);
            // 
            // editPort
            // 
            this.editPort.Location = new System.Drawing.Point(118, 162);
            this.editPort.Name = "editPort";
            this.editPort.Size = new System.Drawing.Size(200, 21);
            this.editPort.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 159);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 24);
            this.label7.TabIndex = 20;
            this.label7.Text = "Port Number";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // editIp
            // 
            this.editIp.Location = new System.Drawing.Point(118, 135);
            this.editIp.Name = "editIp";
            this.editIp.Size = new System.Drawing.Size(200, 21);
            this.editIp.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 24);
            this.label2.TabIndex = 18;
            this.label2.Text = "IP Address";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBaudRate
            // 
            this.comboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBaudRate.FormattingEnabled = true;
            this.comboBaudRate.Location = new System.Drawing.Point(118, 109);
            this.comboBaudRate.Name = "comboBaudRate";
            this.comboBaudRate.Size = new System.Drawing.Size(201, 20);
            this.comboBaudRate.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 24);
            this.label4.TabIndex = 16;
            this.label4.Text = "Baud Rate";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCOM
            // 
            this.comboCOM.DropDownWidth = 50;
            this.comboCOM.FormattingEnabled = true;
            this.comboCOM.Location = new System.Drawing.Point(118, 83);
            this.comboCOM.Name = "comboCOM";
            this.comboCOM.Size = new System.Drawing.Size(201, 20);
            this.comboCOM.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 24);
            this.label3.TabIndex = 15;
            this.label3.Text = "COM Port";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLink
            // 
            this.cmbLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLink.FormattingEnabled = true;
            this.cmbLink.Items.AddRange(new object[] {
            "Serial",
            "Serial Over IP"});
            this.cmbLink.Location = new System.Drawing.Point(118, 57);
            this.cmbLink.Name = "cmbLink";
            this.cmbLink.Size = new System.Drawing.Size(200, 20);
            this.cmbLink.TabIndex = 23;
            this.cmbLink.SelectedIndexChanged += new System.EventHandler(this.cmbLink_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(109, 24);
            this.label8.TabIndex = 22;
            this.label8.Text = "Interface";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnProperties
            // 
            this.btnProperties.Location = new System.Drawing.Point(247, 28);
            this.btnProperties.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.Size = new System.Drawing.Size(72, 23);
            this.btnProperties.TabIndex = 17;
            this.btnProperties.Text = "Properties...";
            this.btnProperties.UseVisualStyleBackColor = true;
            this.btnProperties.Click += new System.EventHandler(this.btnProperties_Click);
            // 
            // comboProtocol
            // 
            this.comboProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProtocol.FormattingEnabled = true;
            this.comboProtocol.Location = new System.Drawing.Point(118, 30);
            this.comboProtocol.Name = "comboProtocol";
            this.comboProtocol.Size = new System.Drawing.Size(123, 20);
            this.comboProtocol.TabIndex = 9;
            this.comboProtocol.SelectedIndexChanged += new System.EventHandler(this.comboProtocol_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 24);
            this.label5.TabIndex = 13;
            this.label5.Text = "Protocol";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spinAddress
            // 
            this.spinAddress.Location = new System.Drawing.Point(118, 3);
            this.spinAddress.Name = "spinAddress";
            this.spinAddress.Size = new System.Drawing.Size(200, 21);
            this.spinAddress.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 24);
            this.label6.TabIndex = 14;
            this.label6.Text = "Address";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flpComm
            // 
            this.flpComm.Controls.Add(this.label6);
            this.flpComm.Controls.Add(this.spinAddress);
            this.flpComm.Controls.Add(this.label5);
            this.flpComm.Controls.Add(this.comboProtocol);
            this.flpComm.Controls.Add(this.btnProperties);
            this.flpComm.Controls.Add(this.label8);
            this.flpComm.Controls.Add(this.cmbLink);
            this.flpComm.Controls.Add(this.label3);
            this.flpComm.Controls.Add(this.comboCOM);
            this.flpComm.Controls.Add(this.label4);
            this.flpComm.Controls.Add(this.comboBaudRate);
            this.flpComm.Controls.Add(this.label2);
            this.flpComm.Controls.Add(this.editIp);
            this.flpComm.Controls.Add(this.label7);
            this.flpComm.Controls.Add(this.editPort);
            this.flpComm.Location = new System.Drawing.Point(365, 12);
            this.flpComm.Margin = new System.Windows.Forms.Padding(0);
            this.flpComm.Name = "flpComm";
            this.flpComm.Size = new System.Drawing.Size(322, 194);
            this.flpComm.TabIndex = 9;
            // 
            // frmCameraSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(702, 463);
            this.Controls.Add(this.flpComm);
            this.Controls.Add(this.flpNetwork);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gpComm);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCameraSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Analog Camera Setting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCameraSetting_FormClosing);
            this.Load += new System.EventHandler(this.frmCameraSetting_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flpNetwork.ResumeLayout(false);
            this.flpNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinAddress)).EndInit();
            this.flpComm.ResumeLayout(false);
            this.flpComm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox editName;
        private System.Windows.Forms.TextBox editComments;
        private System.Windows.Forms.GroupBox gpComm;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkTilt;
        private System.Windows.Forms.CheckBox chkPan;
        private System.Windows.Forms.CheckBox chkUseGoTo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RadioButton radAnalog;
        private System.Windows.Forms.RadioButton radNetwork;
        private System.Windows.Forms.FlowLayoutPanel flpNetwork;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtNetIp;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtNetPort;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbNetAuth;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtNetUser;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtNetPwd;
        private System.Windows.Forms.TextBox editPort;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox editIp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBaudRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboCOM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbLink;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnProperties;
        private System.Windows.Forms.ComboBox comboProtocol;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown spinAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.FlowLayoutPanel flpComm;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbNetProtocol;
        private System.Windows.Forms.Button btnNetworkTest;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnIPProperties;
    }
}
