using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alderel.PTZ.Core.Data;
using Alderel.Share.Controls;
using Alderel.Share.Data;
using PtzControllerV4.Data;

namespace PtzControllerV4.AutoScan
{
    /// <summary>
    /// Edits one scan track: name, comments, mode, the auto-pan camera, speed and direction, and
    /// the preset items; works on a copy and hands it back as Setting.
    /// </summary>
    public class frmAutoScanTrack : System.Windows.Forms.Form
    {
        private readonly AutoScanTrack mTrack;

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.GroupBox grpAutoPan;
        private System.Windows.Forms.Label lblPanCamera;
        private System.Windows.Forms.ComboBox cmbPanCamera;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.NumericUpDown numSpeed;
        private System.Windows.Forms.CheckBox chkClockwise;
        private System.Windows.Forms.GroupBox grpItems;
        private System.Windows.Forms.ListView lstItems;
        private System.Windows.Forms.ColumnHeader columnCamera;
        private System.Windows.Forms.ColumnHeader columnPreset;
        private System.Windows.Forms.ColumnHeader columnStay;
        private System.Windows.Forms.ColumnHeader columnItemComments;
        private System.Windows.Forms.ComboBox cmbItemCamera;
        private System.Windows.Forms.NumericUpDown numPreset;
        private ctlTimeSpanEdit ctlStay;
        private System.Windows.Forms.TextBox txtItemComments;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.Button btnUpdateItem;
        private System.Windows.Forms.Button btnDeleteItem;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public List<Camera> Cameras { get; set; }

        public AutoScanTrack Setting
        {
            get { return mTrack; }
        }

        public frmAutoScanTrack(AutoScanTrack track)
        {
            InitializeComponent();
            mTrack = track.Clone();
        }

        private void frmAutoScanTrack_Load(object sender, EventArgs e)
        {
            foreach (Camera camera in Cameras)
            {
                cmbPanCamera.Items.Add(camera.Name);
                cmbItemCamera.Items.Add(camera.Name);
            }
            txtName.Text = mTrack.Name;
            txtComments.Text = mTrack.Comments;
            cmbMode.SelectedIndex = (int)mTrack.ScanMode;
            cmbPanCamera.SelectedIndex = Cameras.FindIndex(c => c.Id == mTrack.AutoPanCamera);
            numSpeed.Value = Math.Max(numSpeed.Minimum, Math.Min(numSpeed.Maximum, mTrack.ScanSpeed));
            chkClockwise.Checked = mTrack.Clockwise;
            if (cmbItemCamera.Items.Count > 0)
            {
                cmbItemCamera.SelectedIndex = 0;
            }
            LoadItems(0);
        }

        private void LoadItems(int selected)
        {
            lstItems.Items.Clear();
            foreach (TourItem item in mTrack.Items)
            {
                Camera camera = Camera.FindCamera(Cameras, item.Camera);
                lstItems.Items.Add(new ListViewItem(new string[] { camera != null ? camera.Name : "(missing camera)", item.Preset.ToString(), item.Span.ToString(), item.Comments }));
            }
            if (selected >= 0 && selected < lstItems.Items.Count)
            {
                lstItems.Items[selected].Selected = true;
            }
        }

        private int SelectedItem
        {
            get { return lstItems.SelectedIndices.Count > 0 ? lstItems.SelectedIndices[0] : -1; }
        }

        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool autoPan = cmbMode.SelectedIndex == (int)ScanMode.autoPan;
            grpAutoPan.Enabled = autoPan;
            grpItems.Enabled = !autoPan;
        }

        private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = SelectedItem;
            if (index < 0)
            {
                return;
            }
            TourItem item = mTrack.Items[index];
            cmbItemCamera.SelectedIndex = Cameras.FindIndex(c => c.Id == item.Camera);
            numPreset.Value = Math.Max(numPreset.Minimum, Math.Min(numPreset.Maximum, item.Preset));
            ctlStay.Span = (StaySpan)item.Span.Clone();
            ctlStay.ApplyValue();
            txtItemComments.Text = item.Comments;
        }

        /// <summary>
        /// The item the editor fields describe; null, with a message, when no camera is chosen.
        /// </summary>
        private TourItem EditedItem()
        {
            if (cmbItemCamera.SelectedIndex < 0)
            {
                MessageBox.Show("Choose the camera of the item.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return new TourItem(Cameras[cmbItemCamera.SelectedIndex].Id, (int)numPreset.Value, (StaySpan)ctlStay.Span.Clone(), txtItemComments.Text);
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            TourItem item = EditedItem();
            if (item != null)
            {
                mTrack.Items.Add(item);
                LoadItems(mTrack.Items.Count - 1);
            }
        }

        private void btnUpdateItem_Click(object sender, EventArgs e)
        {
            int index = SelectedItem;
            TourItem item = index >= 0 ? EditedItem() : null;
            if (item != null)
            {
                mTrack.Items[index] = item;
                LoadItems(index);
            }
        }

        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            int index = SelectedItem;
            if (index >= 0)
            {
                mTrack.Items.RemoveAt(index);
                LoadItems(Math.Min(index, mTrack.Items.Count - 1));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            mTrack.Name = txtName.Text;
            mTrack.Comments = txtComments.Text;
            mTrack.ScanMode = (ScanMode)cmbMode.SelectedIndex;
            if (cmbPanCamera.SelectedIndex >= 0)
            {
                mTrack.AutoPanCamera = Cameras[cmbPanCamera.SelectedIndex].Id;
            }
            mTrack.ScanSpeed = (int)numSpeed.Value;
            mTrack.Clockwise = chkClockwise.Checked;
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.grpAutoPan = new System.Windows.Forms.GroupBox();
            this.lblPanCamera = new System.Windows.Forms.Label();
            this.cmbPanCamera = new System.Windows.Forms.ComboBox();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.numSpeed = new System.Windows.Forms.NumericUpDown();
            this.chkClockwise = new System.Windows.Forms.CheckBox();
            this.grpItems = new System.Windows.Forms.GroupBox();
            this.lstItems = new System.Windows.Forms.ListView();
            this.columnCamera = new System.Windows.Forms.ColumnHeader();
            this.columnPreset = new System.Windows.Forms.ColumnHeader();
            this.columnStay = new System.Windows.Forms.ColumnHeader();
            this.columnItemComments = new System.Windows.Forms.ColumnHeader();
            this.cmbItemCamera = new System.Windows.Forms.ComboBox();
            this.numPreset = new System.Windows.Forms.NumericUpDown();
            this.ctlStay = new Alderel.Share.Controls.ctlTimeSpanEdit();
            this.txtItemComments = new System.Windows.Forms.TextBox();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.btnUpdateItem = new System.Windows.Forms.Button();
            this.btnDeleteItem = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpAutoPan.SuspendLayout();
            this.grpItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPreset)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(70, 17);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(88, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(280, 15);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(65, 17);
            this.lblComments.TabIndex = 2;
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(350, 12);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(180, 20);
            this.txtComments.TabIndex = 3;
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(12, 43);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(70, 17);
            this.lblMode.TabIndex = 4;
            this.lblMode.Text = "Mode:";
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.Items.AddRange(new object[] {
            "Auto Pan",
            "Preset Scan"});
            this.cmbMode.Location = new System.Drawing.Point(88, 40);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(180, 21);
            this.cmbMode.TabIndex = 5;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // grpAutoPan
            // 
            this.grpAutoPan.Controls.Add(this.lblPanCamera);
            this.grpAutoPan.Controls.Add(this.cmbPanCamera);
            this.grpAutoPan.Controls.Add(this.lblSpeed);
            this.grpAutoPan.Controls.Add(this.numSpeed);
            this.grpAutoPan.Controls.Add(this.chkClockwise);
            this.grpAutoPan.Location = new System.Drawing.Point(12, 70);
            this.grpAutoPan.Name = "grpAutoPan";
            this.grpAutoPan.Size = new System.Drawing.Size(518, 50);
            this.grpAutoPan.TabIndex = 6;
            this.grpAutoPan.TabStop = false;
            this.grpAutoPan.Text = "Auto Pan";
            // 
            // lblPanCamera
            // 
            this.lblPanCamera.Location = new System.Drawing.Point(8, 22);
            this.lblPanCamera.Name = "lblPanCamera";
            this.lblPanCamera.Size = new System.Drawing.Size(50, 17);
            this.lblPanCamera.TabIndex = 0;
            this.lblPanCamera.Text = "Camera:";
            // 
            // cmbPanCamera
            // 
            this.cmbPanCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPanCamera.Location = new System.Drawing.Point(62, 19);
            this.cmbPanCamera.Name = "cmbPanCamera";
            this.cmbPanCamera.Size = new System.Drawing.Size(160, 21);
            this.cmbPanCamera.TabIndex = 1;
            // 
            // lblSpeed
            // 
            this.lblSpeed.Location = new System.Drawing.Point(232, 22);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(45, 17);
            this.lblSpeed.TabIndex = 2;
            this.lblSpeed.Text = "Speed:";
            // 
            // numSpeed
            // 
            this.numSpeed.Location = new System.Drawing.Point(280, 19);
            this.numSpeed.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numSpeed.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSpeed.Name = "numSpeed";
            this.numSpeed.Size = new System.Drawing.Size(50, 20);
            this.numSpeed.TabIndex = 3;
            this.numSpeed.Value = new decimal(new int[] { 9, 0, 0, 0 });
            // 
            // chkClockwise
            // 
            this.chkClockwise.AutoSize = true;
            this.chkClockwise.Location = new System.Drawing.Point(350, 21);
            this.chkClockwise.Name = "chkClockwise";
            this.chkClockwise.Size = new System.Drawing.Size(74, 17);
            this.chkClockwise.TabIndex = 4;
            this.chkClockwise.Text = "Clockwise";
            // 
            // grpItems
            // 
            this.grpItems.Controls.Add(this.lstItems);
            this.grpItems.Controls.Add(this.cmbItemCamera);
            this.grpItems.Controls.Add(this.numPreset);
            this.grpItems.Controls.Add(this.ctlStay);
            this.grpItems.Controls.Add(this.txtItemComments);
            this.grpItems.Controls.Add(this.btnAddItem);
            this.grpItems.Controls.Add(this.btnUpdateItem);
            this.grpItems.Controls.Add(this.btnDeleteItem);
            this.grpItems.Location = new System.Drawing.Point(12, 126);
            this.grpItems.Name = "grpItems";
            this.grpItems.Size = new System.Drawing.Size(518, 250);
            this.grpItems.TabIndex = 7;
            this.grpItems.TabStop = false;
            this.grpItems.Text = "Preset Scan Items";
            // 
            // lstItems
            // 
            this.lstItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnCamera,
            this.columnPreset,
            this.columnStay,
            this.columnItemComments});
            this.lstItems.FullRowSelect = true;
            this.lstItems.GridLines = true;
            this.lstItems.HideSelection = false;
            this.lstItems.Location = new System.Drawing.Point(8, 19);
            this.lstItems.MultiSelect = false;
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new System.Drawing.Size(500, 150);
            this.lstItems.TabIndex = 0;
            this.lstItems.UseCompatibleStateImageBehavior = false;
            this.lstItems.View = System.Windows.Forms.View.Details;
            this.lstItems.SelectedIndexChanged += new System.EventHandler(this.lstItems_SelectedIndexChanged);
            // 
            // columnCamera
            // 
            this.columnCamera.Text = "Camera";
            this.columnCamera.Width = 130;
            // 
            // columnPreset
            // 
            this.columnPreset.Text = "Preset";
            this.columnPreset.Width = 60;
            // 
            // columnStay
            // 
            this.columnStay.Text = "Stay";
            this.columnStay.Width = 90;
            // 
            // columnItemComments
            // 
            this.columnItemComments.Text = "Comments";
            this.columnItemComments.Width = 200;
            // 
            // cmbItemCamera
            // 
            this.cmbItemCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemCamera.Location = new System.Drawing.Point(8, 180);
            this.cmbItemCamera.Name = "cmbItemCamera";
            this.cmbItemCamera.Size = new System.Drawing.Size(130, 21);
            this.cmbItemCamera.TabIndex = 1;
            // 
            // numPreset
            // 
            this.numPreset.Location = new System.Drawing.Point(144, 180);
            this.numPreset.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numPreset.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPreset.Name = "numPreset";
            this.numPreset.Size = new System.Drawing.Size(55, 20);
            this.numPreset.TabIndex = 2;
            this.numPreset.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ctlStay
            // 
            this.ctlStay.Location = new System.Drawing.Point(205, 176);
            this.ctlStay.Name = "ctlStay";
            this.ctlStay.Size = new System.Drawing.Size(150, 28);
            this.ctlStay.TabIndex = 3;
            // 
            // txtItemComments
            // 
            this.txtItemComments.Location = new System.Drawing.Point(361, 180);
            this.txtItemComments.Name = "txtItemComments";
            this.txtItemComments.Size = new System.Drawing.Size(147, 20);
            this.txtItemComments.TabIndex = 4;
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(271, 214);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(75, 23);
            this.btnAddItem.TabIndex = 5;
            this.btnAddItem.Text = "Add";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnUpdateItem
            // 
            this.btnUpdateItem.Location = new System.Drawing.Point(352, 214);
            this.btnUpdateItem.Name = "btnUpdateItem";
            this.btnUpdateItem.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateItem.TabIndex = 6;
            this.btnUpdateItem.Text = "Update";
            this.btnUpdateItem.Click += new System.EventHandler(this.btnUpdateItem_Click);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Location = new System.Drawing.Point(433, 214);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteItem.TabIndex = 7;
            this.btnDeleteItem.Text = "Delete";
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(374, 386);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(455, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            // 
            // frmAutoScanTrack
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(542, 421);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.grpAutoPan);
            this.Controls.Add(this.grpItems);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutoScanTrack";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auto Scan Track";
            this.Load += new System.EventHandler(this.frmAutoScanTrack_Load);
            this.grpAutoPan.ResumeLayout(false);
            this.grpAutoPan.PerformLayout();
            this.grpItems.ResumeLayout(false);
            this.grpItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPreset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
