/*
 * Edits a single custom function in a dialog and writes the result back into the CustomItem it was
 * given, which is the same object the caller holds. The constructor fills the function and
 * joystick lists. Selecting the function then fires the change handler, which relabels the
 * parameter fields and fills the target list; only after that can the stored first parameter be
 * selected. Param1 and SelectTarget convert between a position in the target list and the stored
 * text, which is an id for cameras and tracks. OK checks the assembled function before any field
 * of Setting changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alderel.PTZ.Core.Data;
using Alderel.PTZ.Joystick;
using PtzControllerV4.Controls;
using PtzControllerV4.Data;

namespace PtzControllerV4
{
    /// <summary>
    /// Edits one custom function: name, hint, what it does with its parameters, key, joystick
    /// button, request path and comments. Setting is the edited item.
    /// </summary>
    public class frmCustomItem : System.Windows.Forms.Form
    {
        /// <summary>
        /// Inclusive upper bound: the joystick list holds 17 entries, indexes 0 through 16, and a
        /// stored button outside that range falls back to 0.
        /// </summary>
        private const int JoystickButtonCount = 16;

        /// <summary>
        /// Camera list whose order matches the target list for camera functions, so a list position
        /// maps straight to a camera.
        /// </summary>
        private readonly List<Camera> _cameras;
        private readonly ScanTrackCollection _tracks;

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.TextBox txtHint;
        private System.Windows.Forms.Label lblFunction;
        private System.Windows.Forms.ComboBox cmbFunction;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.ComboBox cmbTarget;
        private System.Windows.Forms.Label lblParam2;
        private System.Windows.Forms.TextBox txtParam2;
        private System.Windows.Forms.Label lblParam3;
        private System.Windows.Forms.TextBox txtParam3;
        private System.Windows.Forms.Label lblKey;
        private ctlHotKeySelection ctlKey;
        private System.Windows.Forms.Label lblJoystick;
        private System.Windows.Forms.ComboBox cmbJoystick;
        private System.Windows.Forms.Label lblHttp;
        private System.Windows.Forms.TextBox txtHttp;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;

        public CustomItem Setting { get; private set; }

        public frmCustomItem(CustomItem item, List<Camera> cameras, ScanTrackCollection tracks)
        {
            InitializeComponent();
            Setting = item;
            _cameras = cameras;
            _tracks = tracks;
            // Enum.GetNames orders names by value, so a list position equals the enum value only
            // while CustomFunction runs from 0 without gaps; the selection below relies on that.
            this.cmbFunction.Items.AddRange(System.Enum.GetNames(typeof(CustomFunction)));
            for (int i = 0; i <= JoystickButtonCount; i++)
            {
                this.cmbJoystick.Items.Add(JoystickButton.GetDescription(i));
            }
            this.txtName.Text = item.Name;
            this.txtHint.Text = item.Hint;
            FunctionItem function = item.Function ?? new FunctionItem();
            // Setting this fires cmbFunction_SelectedIndexChanged, which fills the target list and
            // labels; SelectTarget must come after it, or there is nothing to select.
            this.cmbFunction.SelectedIndex = (int)function.Function;
            SelectTarget(function.Param1);
            this.txtParam2.Text = function.Param2;
            this.txtParam3.Text = function.Param3;
            this.ctlKey.ShortKey = item.ShortKey ?? new ShortKeyItem();
            // A missing joystick item, or a button above 16, shows as entry 0; for example, button
            // 20 loads as 0.
            this.cmbJoystick.SelectedIndex = item.JoystickKey != null && item.JoystickKey.Button <= JoystickButtonCount ? item.JoystickKey.Button : 0;
            this.txtHttp.Text = item.HttpRequest;
            this.txtComments.Text = item.Comments;
        }

        private CustomFunction SelectedFunction
        {
            get { return (CustomFunction)this.cmbFunction.SelectedIndex; }
        }

        /// <summary>
        /// Fills the first parameter's list for the function: its cameras, tracks or system
        /// commands; a program is typed in.
        /// </summary>
        private void cmbFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The target is read before Items.Clear drops the selection and restored at the end,
            // so switching between two camera functions such as GotoPreset and SetPreset keeps the
            // same camera chosen.
            string param1 = Param1;
            this.cmbTarget.Items.Clear();
            this.cmbTarget.DropDownStyle = ComboBoxStyle.DropDownList;
            string target = "Camera:", param2 = null, param3 = null;
            switch (SelectedFunction)
            {
                case CustomFunction.GotoPreset:
                case CustomFunction.SetPreset:
                    param2 = "Preset number:";
                    break;
                case CustomFunction.Aux:
                    param2 = "AUX index (0 is AUX 1):";
                    param3 = "On (True or False):";
                    break;
                case CustomFunction.RawData:
                    param2 = "Hex (True or False):";
                    param3 = "Data:";
                    break;
                case CustomFunction.CgiCmd:
                    param2 = "CGI command:";
                    break;
                case CustomFunction.AutoScan:
                    target = "Track:";
                    param2 = "Start (True or False):";
                    break;
                case CustomFunction.RunProgram:
                    target = "Program:";
                    param2 = "Command line:";
                    // An editable box lets a program path be typed, since this case adds no items
                    // to choose from.
                    this.cmbTarget.DropDownStyle = ComboBoxStyle.DropDown;
                    break;
                case CustomFunction.SystemCmd:
                    target = "Command:";
                    break;
            }
            if (target == "Camera:")
            {
                this.cmbTarget.Items.AddRange(_cameras.ConvertAll(c => (object)c.Name).ToArray());
            }
            else if (target == "Track:")
            {
                this.cmbTarget.Items.AddRange(_tracks.Tracks.ConvertAll(t => (object)t.Name).ToArray());
            }
            else if (target == "Command:")
            {
                this.cmbTarget.Items.AddRange(System.Enum.GetNames(typeof(SystemCommand)));
            }
            this.lblTarget.Text = target;
            this.lblParam2.Text = param2;
            this.lblParam3.Text = param3;
            // A function that leaves a label null disables its box, and cmdOK_Click then stores
            // null for that parameter.
            this.txtParam2.Enabled = param2 != null;
            this.txtParam3.Enabled = param3 != null;
            SelectTarget(param1);
        }

        /// <summary>
        /// The first parameter as stored: the id of the camera or track, the command name or the
        /// program.
        /// </summary>
        private string Param1
        {
            get
            {
                int index = this.cmbTarget.SelectedIndex;
                switch (SelectedFunction)
                {
                    case CustomFunction.RunProgram:
                        return this.cmbTarget.Text;
                    case CustomFunction.SystemCmd:
                        // Returns the command name itself, while AutoScan and the camera functions
                        // turn the position into the item's Id text; when nothing is selected the
                        // result is null.
                        return index >= 0 ? (string)this.cmbTarget.Items[index] : null;
                    case CustomFunction.AutoScan:
                        return index >= 0 ? _tracks.Tracks[index].Id.ToString() : null;
                    default:
                        return index >= 0 && index < _cameras.Count ? _cameras[index].Id.ToString() : null;
                }
            }
        }

        private void SelectTarget(string param1)
        {
            switch (SelectedFunction)
            {
                case CustomFunction.RunProgram:
                    this.cmbTarget.Text = param1;
                    break;
                case CustomFunction.SystemCmd:
                    // A null value becomes an empty string, so the lookup finds no match and
                    // clears the selection to -1.
                    this.cmbTarget.SelectedIndex = this.cmbTarget.Items.IndexOf(param1 ?? string.Empty);
                    break;
                case CustomFunction.AutoScan:
                    this.cmbTarget.SelectedIndex = _tracks.Tracks.FindIndex(t => t.Id.ToString() == param1);
                    break;
                default:
                    // FindIndex gives -1 when no camera has that id, which leaves the target
                    // unselected.
                    this.cmbTarget.SelectedIndex = _cameras.FindIndex(c => c.Id.ToString() == param1);
                    break;
            }
        }

        /// <summary>
        /// Keeps the edit only when its parameters make a function that can describe itself.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            FunctionItem function = new FunctionItem();
            function.Function = SelectedFunction;
            function.Param1 = Param1;
            function.Param2 = this.txtParam2.Enabled ? this.txtParam2.Text : null;
            function.Param3 = this.txtParam3.Enabled ? this.txtParam3.Text : null;
            try
            {
                // Called only to test the assembled function: any exception while building it or
                // producing its text shows the error and returns, leaving Setting unchanged and
                // the dialog open.
                FunctionBase.FromFunctionItem(function).FunctionText(_cameras, _tracks);
            }
            catch (Exception)
            {
                MessageBox.Show("The parameters don't fit the function.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Setting.Name = this.txtName.Text;
            Setting.Hint = this.txtHint.Text;
            Setting.Function = function;
            Setting.ShortKey = this.ctlKey.ShortKey;
            // A new joystick item replaces the old one and holds the selected list index as the
            // button number.
            Setting.JoystickKey = new JoystickKeyItem();
            Setting.JoystickKey.Button = this.cmbJoystick.SelectedIndex;
            // Leading and trailing slashes are dropped, so /ptz/home/ is stored as ptz/home.
            Setting.HttpRequest = this.txtHttp.Text.Trim('/');
            Setting.Comments = this.txtComments.Text;
            // Closes the dialog with OK only after every field has been copied into Setting.
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblHint = new System.Windows.Forms.Label();
            this.txtHint = new System.Windows.Forms.TextBox();
            this.lblFunction = new System.Windows.Forms.Label();
            this.cmbFunction = new System.Windows.Forms.ComboBox();
            this.lblTarget = new System.Windows.Forms.Label();
            this.cmbTarget = new System.Windows.Forms.ComboBox();
            this.lblParam2 = new System.Windows.Forms.Label();
            this.txtParam2 = new System.Windows.Forms.TextBox();
            this.lblParam3 = new System.Windows.Forms.Label();
            this.txtParam3 = new System.Windows.Forms.TextBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.ctlKey = new PtzControllerV4.Controls.ctlHotKeySelection();
            this.lblJoystick = new System.Windows.Forms.Label();
            this.cmbJoystick = new System.Windows.Forms.ComboBox();
            this.lblHttp = new System.Windows.Forms.Label();
            this.txtHttp = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(130, 17);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(148, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblHint
            // 
            this.lblHint.Location = new System.Drawing.Point(12, 41);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(130, 17);
            this.lblHint.TabIndex = 2;
            this.lblHint.Text = "Hint:";
            // 
            // txtHint
            // 
            this.txtHint.Location = new System.Drawing.Point(148, 38);
            this.txtHint.Name = "txtHint";
            this.txtHint.Size = new System.Drawing.Size(220, 20);
            this.txtHint.TabIndex = 3;
            // 
            // lblFunction
            // 
            this.lblFunction.Location = new System.Drawing.Point(12, 67);
            this.lblFunction.Name = "lblFunction";
            this.lblFunction.Size = new System.Drawing.Size(130, 17);
            this.lblFunction.TabIndex = 4;
            this.lblFunction.Text = "Function:";
            // 
            // cmbFunction
            // 
            this.cmbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunction.Location = new System.Drawing.Point(148, 64);
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.Size = new System.Drawing.Size(220, 21);
            this.cmbFunction.TabIndex = 5;
            this.cmbFunction.SelectedIndexChanged += new System.EventHandler(this.cmbFunction_SelectedIndexChanged);
            // 
            // lblTarget
            // 
            this.lblTarget.Location = new System.Drawing.Point(12, 94);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(130, 17);
            this.lblTarget.TabIndex = 6;
            this.lblTarget.Text = "Camera:";
            // 
            // cmbTarget
            // 
            this.cmbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarget.Location = new System.Drawing.Point(148, 91);
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.Size = new System.Drawing.Size(220, 21);
            this.cmbTarget.TabIndex = 7;
            // 
            // lblParam2
            // 
            this.lblParam2.Location = new System.Drawing.Point(12, 121);
            this.lblParam2.Name = "lblParam2";
            this.lblParam2.Size = new System.Drawing.Size(130, 17);
            this.lblParam2.TabIndex = 8;
            // 
            // txtParam2
            // 
            this.txtParam2.Location = new System.Drawing.Point(148, 118);
            this.txtParam2.Name = "txtParam2";
            this.txtParam2.Size = new System.Drawing.Size(220, 20);
            this.txtParam2.TabIndex = 9;
            // 
            // lblParam3
            // 
            this.lblParam3.Location = new System.Drawing.Point(12, 147);
            this.lblParam3.Name = "lblParam3";
            this.lblParam3.Size = new System.Drawing.Size(130, 17);
            this.lblParam3.TabIndex = 10;
            // 
            // txtParam3
            // 
            this.txtParam3.Location = new System.Drawing.Point(148, 144);
            this.txtParam3.Name = "txtParam3";
            this.txtParam3.Size = new System.Drawing.Size(220, 20);
            this.txtParam3.TabIndex = 11;
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(12, 175);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(130, 17);
            this.lblKey.TabIndex = 12;
            this.lblKey.Text = "Key:";
            // 
            // ctlKey
            // 
            this.ctlKey.Location = new System.Drawing.Point(148, 170);
            this.ctlKey.Name = "ctlKey";
            this.ctlKey.Size = new System.Drawing.Size(250, 26);
            this.ctlKey.TabIndex = 13;
            // 
            // lblJoystick
            // 
            this.lblJoystick.Location = new System.Drawing.Point(12, 205);
            this.lblJoystick.Name = "lblJoystick";
            this.lblJoystick.Size = new System.Drawing.Size(130, 17);
            this.lblJoystick.TabIndex = 14;
            this.lblJoystick.Text = "Joystick button:";
            // 
            // cmbJoystick
            // 
            this.cmbJoystick.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJoystick.Location = new System.Drawing.Point(148, 202);
            this.cmbJoystick.Name = "cmbJoystick";
            this.cmbJoystick.Size = new System.Drawing.Size(220, 21);
            this.cmbJoystick.TabIndex = 15;
            // 
            // lblHttp
            // 
            this.lblHttp.Location = new System.Drawing.Point(12, 232);
            this.lblHttp.Name = "lblHttp";
            this.lblHttp.Size = new System.Drawing.Size(130, 17);
            this.lblHttp.TabIndex = 16;
            this.lblHttp.Text = "Request path:";
            // 
            // txtHttp
            // 
            this.txtHttp.Location = new System.Drawing.Point(148, 229);
            this.txtHttp.Name = "txtHttp";
            this.txtHttp.Size = new System.Drawing.Size(220, 20);
            this.txtHttp.TabIndex = 17;
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(12, 258);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(130, 17);
            this.lblComments.TabIndex = 18;
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(148, 255);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(220, 50);
            this.txtComments.TabIndex = 19;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(212, 318);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 20;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(293, 318);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 21;
            this.cmdCancel.Text = "Cancel";
            // 
            // frmCustomItem
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(410, 353);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.txtHint);
            this.Controls.Add(this.lblFunction);
            this.Controls.Add(this.cmbFunction);
            this.Controls.Add(this.lblTarget);
            this.Controls.Add(this.cmbTarget);
            this.Controls.Add(this.lblParam2);
            this.Controls.Add(this.txtParam2);
            this.Controls.Add(this.lblParam3);
            this.Controls.Add(this.txtParam3);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.ctlKey);
            this.Controls.Add(this.lblJoystick);
            this.Controls.Add(this.cmbJoystick);
            this.Controls.Add(this.lblHttp);
            this.Controls.Add(this.txtHttp);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom Function";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
