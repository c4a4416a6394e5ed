/*
 * Shows a page of up to six custom functions, starting at the index passed in, and passes the
 * chosen item's absolute index to a callback supplied by the caller. After each edit the list is
 * rebuilt from the shared options, so changed text appears while the selected row stays in place.
 */
using System;
using System.Windows.Forms;
using PtzControllerV4.Data;

namespace PtzControllerV4
{
    /// <summary>
    /// Lists six custom functions from First on and opens the editor on one of them.
    /// </summary>
    public class frmCustomFunctions : System.Windows.Forms.Form
    {
        private const int ItemCount = 6;

        private readonly Configure _options;
        private readonly int _first;
        private readonly Action<int> _edit;

        private System.Windows.Forms.ListBox lstItems;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Button cmdClose;

        public frmCustomFunctions(Configure options, int first, Action<int> edit)
        {
            InitializeComponent();
            _options = options;
            _first = first;
            _edit = edit;
            // The page number comes from the start index: first 6 gives 6 / 6 + 1 = 2, so the
            // title reads Custom Functions 2 Setting.
            this.Text = string.Format("Custom Functions {0} Setting", first / ItemCount + 1);
            LoadList();
        }

        private void LoadList()
        {
            int selected = this.lstItems.SelectedIndex;
            this.lstItems.Items.Clear();
            for (int i = _first; i < _first + ItemCount && i < _options.CustomItems.Count; i++)
            {
                this.lstItems.Items.Add(string.Format("{0}. {1}", i + 1, _options.CustomItems[i].ItemText(_options.Cameras, _options.Tracks)));
            }
            // Restores the previous row, clamped to the rebuilt list; on the first load the index
            // is -1, so row 0 is selected.
            this.lstItems.SelectedIndex = Math.Max(0, Math.Min(selected, this.lstItems.Items.Count - 1));
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (this.lstItems.SelectedIndex >= 0)
            {
                _edit(_first + this.lstItems.SelectedIndex);
                LoadList();
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lstItems = new System.Windows.Forms.ListBox();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstItems
            // 
            this.lstItems.HorizontalScrollbar = true;
            this.lstItems.Location = new System.Drawing.Point(12, 12);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new System.Drawing.Size(460, 160);
            this.lstItems.TabIndex = 0;
            this.lstItems.DoubleClick += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Location = new System.Drawing.Point(316, 182);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(75, 23);
            this.cmdEdit.TabIndex = 1;
            this.cmdEdit.Text = "Edit...";
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdClose.Location = new System.Drawing.Point(397, 182);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Close";
            // 
            // frmCustomFunctions
            // 
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(484, 217);
            this.Controls.Add(this.lstItems);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomFunctions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
