/*
 * Lets the user edit joystick calibration values in a modal dialog. The constructor clones the
 * given Calibrations through an XML round-trip, Load copies the clone into the controls, and OK
 * writes the controls back into the clone and closes with DialogResult.OK, while Cancel closes
 * without writing anything. A 100 ms timer, running only when a joystick was passed, redraws the
 * stick and hat panes from it. The caller's object is never edited; the caller reads Setting after
 * an OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Alderel.PTZ.Joystick;

namespace PtzControllerV4
{
    /// <summary>
    /// Edits the joystick calibrations (start positions, top speeds, speed modes, mirror, flip)
    /// while the stick and the hat show live. Works on a copy, Setting.
    /// </summary>
    public class frmCalibrate : System.Windows.Forms.Form
    {
        /// <summary>
        /// May be null; then the pane timer stays off.
        /// </summary>
        private readonly JoyStick _joystick;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblHeadAxis;
        private System.Windows.Forms.Label lblHeadStart;
        private System.Windows.Forms.Label lblHeadTopSpeed;
        private System.Windows.Forms.Label lblHeadSpeed;
        private System.Windows.Forms.Label lblAxisX;
        private System.Windows.Forms.NumericUpDown numXStartPos;
        private System.Windows.Forms.NumericUpDown numMaxXSpeed;
        private System.Windows.Forms.ComboBox cmbSppedModeX;
        private System.Windows.Forms.Label lblAxisY;
        private System.Windows.Forms.NumericUpDown numYStartPos;
        private System.Windows.Forms.NumericUpDown numMaxYSpeed;
        private System.Windows.Forms.ComboBox cmbSppedModeY;
        private System.Windows.Forms.Label lblAxisRX;
        private System.Windows.Forms.NumericUpDown numRXStartPos;
        private System.Windows.Forms.NumericUpDown numMaxRXSpeed;
        private System.Windows.Forms.ComboBox cmbSppedModeRX;
        private System.Windows.Forms.Label lblAxisRY;
        private System.Windows.Forms.NumericUpDown numRYStartPos;
        private System.Windows.Forms.NumericUpDown numMaxRYSpeed;
        private System.Windows.Forms.ComboBox cmbSppedModeRY;
        private System.Windows.Forms.Label lblAxisR;
        private System.Windows.Forms.NumericUpDown numRStartPos;
        private System.Windows.Forms.NumericUpDown numMaxRSpeed;
        private System.Windows.Forms.Label lblAxisU;
        private System.Windows.Forms.NumericUpDown numFocusUPos;
        private System.Windows.Forms.NumericUpDown numMaxUSpeed;
        private System.Windows.Forms.CheckBox chkMirror;
        private System.Windows.Forms.CheckBox chkFlip;
        private Alderel.PTZ.Joystick.ctlXYPane ctlXY;
        private Alderel.PTZ.Joystick.ctlPoVPane ctlPoV;
        private System.Windows.Forms.Timer timerPanes;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// The edited clone; it holds the dialog's values only after OK, otherwise the values
        /// copied in the constructor.
        /// </summary>
        public Calibrations Setting { get; private set; }

        public frmCalibrate(Calibrations calibrations, JoyStick joystick)
        {
            InitializeComponent();
            // Serializing and then deserializing yields a separate object, so edits never reach
            // the caller's instance; only members XmlSerializer writes (public read/write
            // properties and public fields) carry over, and the rest take their defaults.
            XmlSerializer serializer = new XmlSerializer(typeof(Calibrations));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, calibrations);
            Setting = (Calibrations)serializer.Deserialize(new StringReader(writer.ToString()));
            _joystick = joystick;
        }

        private void frmCalibrate_Load(object sender, EventArgs e)
        {
            // Names are added in declaration order, so the casts below and in btnOK_Click rely on
            // SpeedMode's values running 0, 1, 2 in that same order.
            foreach (ComboBox combo in new ComboBox[] { cmbSppedModeX, cmbSppedModeY, cmbSppedModeRX, cmbSppedModeRY })
            {
                combo.Items.AddRange(System.Enum.GetNames(typeof(SpeedMode)));
            }
            // Each NumericUpDown runs from 0 to 100, and setting Value outside that range throws,
            // so every stored value must lie within it.
            numXStartPos.Value = Setting.XStartPos;
            numMaxXSpeed.Value = Setting.MaxXSpeed;
            cmbSppedModeX.SelectedIndex = (int)Setting.SppedModeX;
            numYStartPos.Value = Setting.YStartPos;
            numMaxYSpeed.Value = Setting.MaxYSpeed;
            cmbSppedModeY.SelectedIndex = (int)Setting.SppedModeY;
            numRXStartPos.Value = Setting.RXStartPos;
            numMaxRXSpeed.Value = Setting.MaxRXSpeed;
            cmbSppedModeRX.SelectedIndex = (int)Setting.SppedModeRX;
            numRYStartPos.Value = Setting.RYStartPos;
            numMaxRYSpeed.Value = Setting.MaxRYSpeed;
            cmbSppedModeRY.SelectedIndex = (int)Setting.SppedModeRY;
            numRStartPos.Value = Setting.RStartPos;
            numMaxRSpeed.Value = Setting.MaxRSpeed;
            numFocusUPos.Value = Setting.FocusUPos;
            numMaxUSpeed.Value = Setting.MaxUSpeed;
            chkMirror.Checked = Setting.Mirror;
            chkFlip.Checked = Setting.Flip;
            // The tick reads _joystick without a null check, so the timer runs only when a
            // joystick was given.
            timerPanes.Enabled = _joystick != null;
        }

        /// <summary>
        /// Shows the stick and the hat as the main window's scan last read them.
        /// </summary>
        private void timerPanes_Tick(object sender, EventArgs e)
        {
            ctlXY.SetValues(_joystick.AxisX, _joystick.AxisY);
            ctlPoV.SetValue(_joystick.PoV);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Setting.XStartPos = numXStartPos.Value;
            Setting.MaxXSpeed = numMaxXSpeed.Value;
            // The index maps back to a mode by the same order Load used to fill the list.
            Setting.SppedModeX = (SpeedMode)cmbSppedModeX.SelectedIndex;
            Setting.YStartPos = numYStartPos.Value;
            Setting.MaxYSpeed = numMaxYSpeed.Value;
            Setting.SppedModeY = (SpeedMode)cmbSppedModeY.SelectedIndex;
            Setting.RXStartPos = numRXStartPos.Value;
            Setting.MaxRXSpeed = numMaxRXSpeed.Value;
            Setting.SppedModeRX = (SpeedMode)cmbSppedModeRX.SelectedIndex;
            Setting.RYStartPos = numRYStartPos.Value;
            Setting.MaxRYSpeed = numMaxRYSpeed.Value;
            Setting.SppedModeRY = (SpeedMode)cmbSppedModeRY.SelectedIndex;
            Setting.RStartPos = numRStartPos.Value;
            Setting.MaxRSpeed = numMaxRSpeed.Value;
            Setting.FocusUPos = numFocusUPos.Value;
            Setting.MaxUSpeed = numMaxUSpeed.Value;
            Setting.Mirror = chkMirror.Checked;
            Setting.Flip = chkFlip.Checked;
            // Setting DialogResult closes the modal form; btnCancel closes it with Cancel through
            // its own DialogResult and never touches Setting.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns timerPanes, so disposing it also stops the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout; besides placing the controls, it hooks the Load and Tick handlers and
        /// makes Enter and Escape press OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHeadAxis = new System.Windows.Forms.Label();
            this.lblHeadStart = new System.Windows.Forms.Label();
            this.lblHeadTopSpeed = new System.Windows.Forms.Label();
            this.lblHeadSpeed = new System.Windows.Forms.Label();
            this.lblAxisX = new System.Windows.Forms.Label();
            this.numXStartPos = new System.Windows.Forms.NumericUpDown();
            this.numMaxXSpeed = new System.Windows.Forms.NumericUpDown();
            this.cmbSppedModeX = new System.Windows.Forms.ComboBox();
            this.lblAxisY = new System.Windows.Forms.Label();
            this.numYStartPos = new System.Windows.Forms.NumericUpDown();
            this.numMaxYSpeed = new System.Windows.Forms.NumericUpDown();
            this.cmbSppedModeY = new System.Windows.Forms.ComboBox();
            this.lblAxisRX = new System.Windows.Forms.Label();
            this.numRXStartPos = new System.Windows.Forms.NumericUpDown();
            this.numMaxRXSpeed = new System.Windows.Forms.NumericUpDown();
            this.cmbSppedModeRX = new System.Windows.Forms.ComboBox();
            this.lblAxisRY = new System.Windows.Forms.Label();
            this.numRYStartPos = new System.Windows.Forms.NumericUpDown();
            this.numMaxRYSpeed = new System.Windows.Forms.NumericUpDown();
            this.cmbSppedModeRY = new System.Windows.Forms.ComboBox();
            this.lblAxisR = new System.Windows.Forms.Label();
            this.numRStartPos = new System.Windows.Forms.NumericUpDown();
            this.numMaxRSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblAxisU = new System.Windows.Forms.Label();
            this.numFocusUPos = new System.Windows.Forms.NumericUpDown();
            this.numMaxUSpeed = new System.Windows.Forms.NumericUpDown();
            this.chkMirror = new System.Windows.Forms.CheckBox();
            this.chkFlip = new System.Windows.Forms.CheckBox();
            this.ctlXY = new Alderel.PTZ.Joystick.ctlXYPane();
            this.ctlPoV = new Alderel.PTZ.Joystick.ctlPoVPane();
            this.timerPanes = new System.Windows.Forms.Timer(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numXStartPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxXSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYStartPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxYSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRXStartPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxRXSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRYStartPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxRYSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRStartPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxRSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFocusUPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxUSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeadAxis
            // 
            this.lblHeadAxis.Location = new System.Drawing.Point(12, 12);
            this.lblHeadAxis.Name = "lblHeadAxis";
            this.lblHeadAxis.Size = new System.Drawing.Size(80, 17);
            this.lblHeadAxis.Text = "Axis";
            // 
            // lblHeadStart
            // 
            this.lblHeadStart.Location = new System.Drawing.Point(100, 12);
            this.lblHeadStart.Name = "lblHeadStart";
            this.lblHeadStart.Size = new System.Drawing.Size(105, 17);
            this.lblHeadStart.Text = "Start position (%)";
            // 
            // lblHeadTopSpeed
            // 
            this.lblHeadTopSpeed.Location = new System.Drawing.Point(210, 12);
            this.lblHeadTopSpeed.Name = "lblHeadTopSpeed";
            this.lblHeadTopSpeed.Size = new System.Drawing.Size(95, 17);
            this.lblHeadTopSpeed.Text = "Top speed (%)";
            // 
            // lblHeadSpeed
            // 
            this.lblHeadSpeed.Location = new System.Drawing.Point(310, 12);
            this.lblHeadSpeed.Name = "lblHeadSpeed";
            this.lblHeadSpeed.Size = new System.Drawing.Size(105, 17);
            this.lblHeadSpeed.Text = "Speed mode";
            // 
            // lblAxisX
            // 
            this.lblAxisX.Location = new System.Drawing.Point(12, 38);
            this.lblAxisX.Name = "lblAxisX";
            this.lblAxisX.Size = new System.Drawing.Size(85, 17);
            this.lblAxisX.Text = "X";
            // 
            // numXStartPos
            // 
            this.numXStartPos.Location = new System.Drawing.Point(100, 34);
            this.numXStartPos.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numXStartPos.Name = "numXStartPos";
            this.numXStartPos.Size = new System.Drawing.Size(60, 20);
            // 
            // numMaxXSpeed
            // 
            this.numMaxXSpeed.Location = new System.Drawing.Point(210, 34);
            this.numMaxXSpeed.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numMaxXSpeed.Name = "numMaxXSpeed";
            this.numMaxXSpeed.Size = new System.Drawing.Size(60, 20);
            // 
            // cmbSppedModeX
            // 
            this.cmbSppedModeX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSppedModeX.Location = new System.Drawing.Point(310, 34);
            this.cmbSppedModeX.Name = "cmbSppedModeX";
            this.cmbSppedModeX.Size = new System.Drawing.Size(100, 21);
            // 
            // lblAxisY
            // 
            this.lblAxisY.Location = new System.Drawing.Point(12, 66);
            this.lblAxisY.Name = "lblAxisY";
            this.lblAxisY.Size = new System.Drawing.Size(85, 17);
            this.lblAxisY.Text = "Y";
            // 
            // numYStartPos
            // 
            this.numYStartPos.Location = new System.Drawing.Point(100, 62);
            this.numYStartPos.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numYStartPos.Name = "numYStartPos";
            this.numYStartPos.Size = new System.Drawing.Size(60, 20);
            // 
            // numMaxYSpeed
            // 
            this.numMaxYSpeed.Location = new System.Drawing.Point(210, 62);
            this.numMaxYSpeed.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numMaxYSpeed.Name = "numMaxYSpeed";
            this.numMaxYSpeed.Size = new System.Drawing.Size(60, 20);
            // 
            // cmbSppedModeY
            // 
            this.cmbSppedModeY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSppedModeY.Location = new System.Drawing.Point(310, 62);
            this.cmbSppedModeY.Name = "cmbSppedModeY";
            this.cmbSppedModeY.Size = new System.Drawing.Size(100, 21);
            // 
            // lblAxisRX
            // 
            this.lblAxisRX.Location = new System.Drawing.Point(12, 94);
            this.lblAxisRX.Name = "lblAxisRX";
            this.lblAxisRX.Size = new System.Drawing.Size(85, 17);
            this.lblAxisRX.Text = "RX";
            // 
            // numRXStartPos
            // 
            this.numRXStartPos.Location = new System.Drawing.Point(100, 90);
            this.numRXStartPos.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numRXStartPos.Name = "numRXStartPos";
            this.numRXStartPos.Size = new System.Drawing.Size(60, 20);
            // 
            // numMaxRXSpeed
            // 
            this.numMaxRXSpeed.Location = new System.Drawing.Point(210, 90);
            this.numMaxRXSpeed.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numMaxRXSpeed.Name = "numMaxRXSpeed";
            this.numMaxRXSpeed.Size = new System.Drawing.Size(60, 20);
            // 
            // cmbSppedModeRX
            // 
            this.cmbSppedModeRX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSppedModeRX.Location = new System.Drawing.Point(310, 90);
            this.cmbSppedModeRX.Name = "cmbSppedModeRX";
            this.cmbSppedModeRX.Size = new System.Drawing.Size(100, 21);
            // 
            // lblAxisRY
            // 
            this.lblAxisRY.Location = new System.Drawing.Point(12, 122);
            this.lblAxisRY.Name = "lblAxisRY";
            this.lblAxisRY.Size = new System.Drawing.Size(85, 17);
            this.lblAxisRY.Text = "RY";
            // 
            // numRYStartPos
            // 
            this.numRYStartPos.Location = new System.Drawing.Point(100, 118);
            this.numRYStartPos.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numRYStartPos.Name = "numRYStartPos";
            this.numRYStartPos.Size = new System.Drawing.Size(60, 20);
            // 
            // numMaxRYSpeed
            // 
            this.numMaxRYSpeed.Location = new System.Drawing.Point(210, 118);
            this.numMaxRYSpeed.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numMaxRYSpeed.Name = "numMaxRYSpeed";
            this.numMaxRYSpeed.Size = new System.Drawing.Size(60, 20);
            // 
            // cmbSppedModeRY
            // 
            this.cmbSppedModeRY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSppedModeRY.Location = new System.Drawing.Point(310, 118);
            this.cmbSppedModeRY.Name = "cmbSppedModeRY";
            this.cmbSppedModeRY.Size = new System.Drawing.Size(100, 21);
            // 
            // lblAxisR
            // 
            this.lblAxisR.Location = new System.Drawing.Point(12, 150);
            this.lblAxisR.Name = "lblAxisR";
            this.lblAxisR.Size = new System.Drawing.Size(85, 17);
            this.lblAxisR.Text = "R (zoom)";
            // 
            // numRStartPos
            // 
            this.numRStartPos.Location = new System.Drawing.Point(100, 146);
            this.numRStartPos.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numRStartPos.Name = "numRStartPos";
            this.numRStartPos.Size = new System.Drawing.Size(60, 20);
            // 
            // numMaxRSpeed
            // 
            this.numMaxRSpeed.Location = new System.Drawing.Point(210, 146);
            this.numMaxRSpeed.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numMaxRSpeed.Name = "numMaxRSpeed";
            this.numMaxRSpeed.Size = new System.Drawing.Size(60, 20);
            // 
            // lblAxisU
            // 
            this.lblAxisU.Location = new System.Drawing.Point(12, 178);
            this.lblAxisU.Name = "lblAxisU";
            this.lblAxisU.Size = new System.Drawing.Size(85, 17);
            this.lblAxisU.Text = "U (focus)";
            // 
            // numFocusUPos
            // 
            this.numFocusUPos.Location = new System.Drawing.Point(100, 174);
            this.numFocusUPos.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numFocusUPos.Name = "numFocusUPos";
            this.numFocusUPos.Size = new System.Drawing.Size(60, 20);
            // 
            // numMaxUSpeed
            // 
            this.numMaxUSpeed.Location = new System.Drawing.Point(210, 174);
            this.numMaxUSpeed.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numMaxUSpeed.Name = "numMaxUSpeed";
            this.numMaxUSpeed.Size = new System.Drawing.Size(60, 20);
            // 
            // chkMirror
            // 
            this.chkMirror.Location = new System.Drawing.Point(12, 208);
            this.chkMirror.Name = "chkMirror";
            this.chkMirror.Size = new System.Drawing.Size(70, 17);
            this.chkMirror.Text = "Mirror";
            // 
            // chkFlip
            // 
            this.chkFlip.Location = new System.Drawing.Point(100, 208);
            this.chkFlip.Name = "chkFlip";
            this.chkFlip.Size = new System.Drawing.Size(70, 17);
            this.chkFlip.Text = "Flip";
            // 
            // ctlXY
            // 
            this.ctlXY.Location = new System.Drawing.Point(430, 34);
            this.ctlXY.Name = "ctlXY";
            this.ctlXY.Size = new System.Drawing.Size(120, 120);
            // 
            // ctlPoV
            // 
            this.ctlPoV.Location = new System.Drawing.Point(460, 164);
            this.ctlPoV.Name = "ctlPoV";
            this.ctlPoV.Size = new System.Drawing.Size(60, 60);
            // 
            // timerPanes
            // 
            this.timerPanes.Interval = 100;
            this.timerPanes.Tick += new System.EventHandler(this.timerPanes_Tick);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(394, 244);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(475, 244);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // frmCalibrate
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(562, 279);
            this.Controls.Add(this.lblHeadAxis);
            this.Controls.Add(this.lblHeadStart);
            this.Controls.Add(this.lblHeadTopSpeed);
            this.Controls.Add(this.lblHeadSpeed);
            this.Controls.Add(this.lblAxisX);
            this.Controls.Add(this.numXStartPos);
            this.Controls.Add(this.numMaxXSpeed);
            this.Controls.Add(this.cmbSppedModeX);
            this.Controls.Add(this.lblAxisY);
            this.Controls.Add(this.numYStartPos);
            this.Controls.Add(this.numMaxYSpeed);
            this.Controls.Add(this.cmbSppedModeY);
            this.Controls.Add(this.lblAxisRX);
            this.Controls.Add(this.numRXStartPos);
            this.Controls.Add(this.numMaxRXSpeed);
            this.Controls.Add(this.cmbSppedModeRX);
            this.Controls.Add(this.lblAxisRY);
            this.Controls.Add(this.numRYStartPos);
            this.Controls.Add(this.numMaxRYSpeed);
            this.Controls.Add(this.cmbSppedModeRY);
            this.Controls.Add(this.lblAxisR);
            this.Controls.Add(this.numRStartPos);
            this.Controls.Add(this.numMaxRSpeed);
            this.Controls.Add(this.lblAxisU);
            this.Controls.Add(this.numFocusUPos);
            this.Controls.Add(this.numMaxUSpeed);
            this.Controls.Add(this.chkMirror);
            this.Controls.Add(this.chkFlip);
            this.Controls.Add(this.ctlXY);
            this.Controls.Add(this.ctlPoV);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalibrate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Joystick Calibration";
            this.Load += new System.EventHandler(this.frmCalibrate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numXStartPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxXSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYStartPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxYSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRXStartPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxRXSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRYStartPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxRYSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRStartPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxRSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFocusUPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxUSpeed)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
