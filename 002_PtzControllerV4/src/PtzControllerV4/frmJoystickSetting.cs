/*
 * Maps joystick axes and buttons to camera functions while editing a deep copy of the setting
 * passed in, so the caller's object is never changed. The constructor clones the setting, fills
 * each combo box with either axis names or button descriptions, then pushes the copy's values into
 * the controls through ShowStick and ShowButtons. OK writes the controls back into the copy
 * through SaveStick and SaveButtons and sets DialogResult to OK, and the caller then reads
 * Setting. Combo indices are used directly as axis enum values and button ids.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Alderel.PTZ.Joystick;

namespace PtzControllerV4
{
    /// <summary>
    /// Edits the joystick setting: each stick's axis, direction and min/max buttons, the iris and
    /// focus auto/manual buttons, and the preset and camera buttons. Works on a copy, Setting.
    /// </summary>
    public class frmJoystickSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Highest button id offered. The button lists hold ButtonCount + 1 entries for ids 0 to
        /// 16, and Button limits stored ids to that range.
        /// </summary>
        private const int ButtonCount = 16;

        private System.Windows.Forms.Label lblHeadFunction;
        private System.Windows.Forms.Label lblHeadAxis;
        private System.Windows.Forms.Label lblHeadReverse;
        private System.Windows.Forms.Label lblHeadMinbutton;
        private System.Windows.Forms.Label lblHeadMaxbutton;
        private System.Windows.Forms.Label lblHeadAutoManual;
        private System.Windows.Forms.Label lblPan;
        private System.Windows.Forms.ComboBox cmbPanAxis;
        private System.Windows.Forms.CheckBox chkPanReverse;
        private System.Windows.Forms.ComboBox cmbPanMin;
        private System.Windows.Forms.ComboBox cmbPanMax;
        private System.Windows.Forms.Label lblTilt;
        private System.Windows.Forms.ComboBox cmbTiltAxis;
        private System.Windows.Forms.CheckBox chkTiltReverse;
        private System.Windows.Forms.ComboBox cmbTiltMin;
        private System.Windows.Forms.ComboBox cmbTiltMax;
        private System.Windows.Forms.Label lblZoom;
        private System.Windows.Forms.ComboBox cmbZoomAxis;
        private System.Windows.Forms.CheckBox chkZoomReverse;
        private System.Windows.Forms.ComboBox cmbZoomMin;
        private System.Windows.Forms.ComboBox cmbZoomMax;
        private System.Windows.Forms.Label lblIris;
        private System.Windows.Forms.ComboBox cmbIrisAxis;
        private System.Windows.Forms.CheckBox chkIrisReverse;
        private System.Windows.Forms.ComboBox cmbIrisMin;
        private System.Windows.Forms.ComboBox cmbIrisMax;
        private System.Windows.Forms.ComboBox cmbIrisAutoManual;
        private System.Windows.Forms.Label lblFocus;
        private System.Windows.Forms.ComboBox cmbFocusAxis;
        private System.Windows.Forms.CheckBox chkFocusReverse;
        private System.Windows.Forms.ComboBox cmbFocusMin;
        private System.Windows.Forms.ComboBox cmbFocusMax;
        private System.Windows.Forms.ComboBox cmbFocusAutoManual;
        private System.Windows.Forms.Label lblHeadFirst;
        private System.Windows.Forms.Label lblHeadLast;
        private System.Windows.Forms.Label lblHeadPrevious;
        private System.Windows.Forms.Label lblHeadNext;
        private System.Windows.Forms.Label lblHeadSet;
        private System.Windows.Forms.Label lblPresetButtons;
        private System.Windows.Forms.ComboBox cmbPresetFirst;
        private System.Windows.Forms.ComboBox cmbPresetLast;
        private System.Windows.Forms.ComboBox cmbPresetPrevious;
        private System.Windows.Forms.ComboBox cmbPresetNext;
        private System.Windows.Forms.ComboBox cmbPresetSet;
        private System.Windows.Forms.Label lblCameraButtons;
        private System.Windows.Forms.ComboBox cmbCameraFirst;
        private System.Windows.Forms.ComboBox cmbCameraLast;
        private System.Windows.Forms.ComboBox cmbCameraPrevious;
        private System.Windows.Forms.ComboBox cmbCameraNext;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public GamepadSetting Setting { get; private set; }

        public frmJoystickSetting(GamepadSetting setting)
        {
            InitializeComponent();
            // Serializing to a string and reading it back gives a deep copy. This requires
            // GamepadSetting and its nested types to be XML-serializable, and any member
            // XmlSerializer skips, such as a non-public one, comes back with its default value.
            XmlSerializer serializer = new XmlSerializer(typeof(GamepadSetting));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, setting);
            Setting = (GamepadSetting)serializer.Deserialize(new StringReader(writer.ToString()));
            // Entry i describes button id i, so a combo's SelectedIndex equals the button id.
            string[] buttons = new string[ButtonCount + 1];
            for (int i = 0; i <= ButtonCount; i++)
            {
                buttons[i] = JoystickButton.GetDescription(i);
            }
            // Only the form's direct controls are walked, which covers every combo because
            // InitializeComponent adds each one to this.Controls. A combo whose name ends in Axis
            // gets the enumJoyStick names, and any other combo gets the button list.
            foreach (Control control in this.Controls)
            {
                ComboBox combo = control as ComboBox;
                if (combo != null)
                {
                    combo.Items.AddRange(combo.Name.EndsWith("Axis") ? System.Enum.GetNames(typeof(enumJoyStick)) : buttons);
                }
            }
            // The lists must be filled first, because setting SelectedIndex on an empty combo
            // throws.
            ShowStick(Setting.PanStick, cmbPanAxis, chkPanReverse, cmbPanMin, cmbPanMax);
            ShowStick(Setting.TiltStick, cmbTiltAxis, chkTiltReverse, cmbTiltMin, cmbTiltMax);
            ShowStick(Setting.ZoomStick, cmbZoomAxis, chkZoomReverse, cmbZoomMin, cmbZoomMax);
            ShowStick(Setting.IrisStick, cmbIrisAxis, chkIrisReverse, cmbIrisMin, cmbIrisMax);
            ShowStick(Setting.FocusStick, cmbFocusAxis, chkFocusReverse, cmbFocusMin, cmbFocusMax);
            cmbIrisAutoManual.SelectedIndex = Button(Setting.IrisStick.AutoManualSwitch);
            cmbFocusAutoManual.SelectedIndex = Button(Setting.FocusStick.AutoManualSwitch);
            ShowButtons(Setting.PresetSetting, cmbPresetFirst, cmbPresetLast, cmbPresetPrevious, cmbPresetNext);
            cmbPresetSet.SelectedIndex = Button(Setting.PresetSetting.SetPreset);
            ShowButtons(Setting.CameraSetting, cmbCameraFirst, cmbCameraLast, cmbCameraPrevious, cmbCameraNext);
        }

        /// <summary>
        /// Turns a stored button id into a valid list index. For example, 5 stays 5, while -1 or 20
        /// becomes 0.
        /// </summary>
        private static int Button(int id)
        {
            return id >= 0 && id <= ButtonCount ? id : 0;
        }

        private static void ShowStick(StickSetting stick, ComboBox axis, CheckBox reverse, ComboBox min, ComboBox max)
        {
            // The axis value is not limited the way button ids are, so a stored value beyond the
            // name list throws here.
            axis.SelectedIndex = (int)stick.Stick;
            reverse.Checked = stick.Direction == enumStickDirection.Reverse;
            min.SelectedIndex = Button(stick.MinButton);
            max.SelectedIndex = Button(stick.MaxButton);
        }

        private static void SaveStick(StickSetting stick, ComboBox axis, CheckBox reverse, ComboBox min, ComboBox max)
        {
            // The index is cast back to the enum. This matches the name that was shown only if the
            // enum's values run 0, 1, 2 and so on without gaps.
            stick.Stick = (enumJoyStick)axis.SelectedIndex;
            stick.Direction = reverse.Checked ? enumStickDirection.Reverse : enumStickDirection.Normal;
            // Each combo is a DropDownList whose index was set in the constructor, so the saved
            // ids are 0 to 16. A stored id of 20 that was shown as 0 is saved as 0.
            stick.MinButton = min.SelectedIndex;
            stick.MaxButton = max.SelectedIndex;
        }

        /// <summary>
        /// PresetSetting is passed here as well, so the preset and camera rows share this
        /// First/Last/Previous/Next mapping.
        /// </summary>
        private static void ShowButtons(CameraSetting setting, ComboBox first, ComboBox last, ComboBox previous, ComboBox next)
        {
            first.SelectedIndex = Button(setting.GotoFirst);
            last.SelectedIndex = Button(setting.GotoLast);
            previous.SelectedIndex = Button(setting.GotoPrevious);
            next.SelectedIndex = Button(setting.GotoNext);
        }

        private static void SaveButtons(CameraSetting setting, ComboBox first, ComboBox last, ComboBox previous, ComboBox next)
        {
            setting.GotoFirst = first.SelectedIndex;
            setting.GotoLast = last.SelectedIndex;
            setting.GotoPrevious = previous.SelectedIndex;
            setting.GotoNext = next.SelectedIndex;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveStick(Setting.PanStick, cmbPanAxis, chkPanReverse, cmbPanMin, cmbPanMax);
            SaveStick(Setting.TiltStick, cmbTiltAxis, chkTiltReverse, cmbTiltMin, cmbTiltMax);
            SaveStick(Setting.ZoomStick, cmbZoomAxis, chkZoomReverse, cmbZoomMin, cmbZoomMax);
            SaveStick(Setting.IrisStick, cmbIrisAxis, chkIrisReverse, cmbIrisMin, cmbIrisMax);
            SaveStick(Setting.FocusStick, cmbFocusAxis, chkFocusReverse, cmbFocusMin, cmbFocusMax);
            // Only the iris and focus rows have an auto/manual switch, so these are saved outside
            // SaveStick.
            Setting.IrisStick.AutoManualSwitch = cmbIrisAutoManual.SelectedIndex;
            Setting.FocusStick.AutoManualSwitch = cmbFocusAutoManual.SelectedIndex;
            SaveButtons(Setting.PresetSetting, cmbPresetFirst, cmbPresetLast, cmbPresetPrevious, cmbPresetNext);
            Setting.PresetSetting.SetPreset = cmbPresetSet.SelectedIndex;
            SaveButtons(Setting.CameraSetting, cmbCameraFirst, cmbCameraLast, cmbCameraPrevious, cmbCameraNext);
            // btnOK has no DialogResult set in the designer, so this line is what closes the form
            // with OK once everything is saved.
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblHeadFunction = new System.Windows.Forms.Label();
            this.lblHeadAxis = new System.Windows.Forms.Label();
            this.lblHeadReverse = new System.Windows.Forms.Label();
            this.lblHeadMinbutton = new System.Windows.Forms.Label();
            this.lblHeadMaxbutton = new System.Windows.Forms.Label();
            this.lblHeadAutoManual = new System.Windows.Forms.Label();
            this.lblPan = new System.Windows.Forms.Label();
            this.cmbPanAxis = new System.Windows.Forms.ComboBox();
            this.chkPanReverse = new System.Windows.Forms.CheckBox();
            this.cmbPanMin = new System.Windows.Forms.ComboBox();
            this.cmbPanMax = new System.Windows.Forms.ComboBox();
            this.lblTilt = new System.Windows.Forms.Label();
            this.cmbTiltAxis = new System.Windows.Forms.ComboBox();
            this.chkTiltReverse = new System.Windows.Forms.CheckBox();
            this.cmbTiltMin = new System.Windows.Forms.ComboBox();
            this.cmbTiltMax = new System.Windows.Forms.ComboBox();
            this.lblZoom = new System.Windows.Forms.Label();
            this.cmbZoomAxis = new System.Windows.Forms.ComboBox();
            this.chkZoomReverse = new System.Windows.Forms.CheckBox();
            this.cmbZoomMin = new System.Windows.Forms.ComboBox();
            this.cmbZoomMax = new System.Windows.Forms.ComboBox();
            this.lblIris = new System.Windows.Forms.Label();
            this.cmbIrisAxis = new System.Windows.Forms.ComboBox();
            this.chkIrisReverse = new System.Windows.Forms.CheckBox();
            this.cmbIrisMin = new System.Windows.Forms.ComboBox();
            this.cmbIrisMax = new System.Windows.Forms.ComboBox();
            this.cmbIrisAutoManual = new System.Windows.Forms.ComboBox();
            this.lblFocus = new System.Windows.Forms.Label();
            this.cmbFocusAxis = new System.Windows.Forms.ComboBox();
            this.chkFocusReverse = new System.Windows.Forms.CheckBox();
            this.cmbFocusMin = new System.Windows.Forms.ComboBox();
            this.cmbFocusMax = new System.Windows.Forms.ComboBox();
            this.cmbFocusAutoManual = new System.Windows.Forms.ComboBox();
            this.lblHeadFirst = new System.Windows.Forms.Label();
            this.lblHeadLast = new System.Windows.Forms.Label();
            this.lblHeadPrevious = new System.Windows.Forms.Label();
            this.lblHeadNext = new System.Windows.Forms.Label();
            this.lblHeadSet = new System.Windows.Forms.Label();
            this.lblPresetButtons = new System.Windows.Forms.Label();
            this.cmbPresetFirst = new System.Windows.Forms.ComboBox();
            this.cmbPresetLast = new System.Windows.Forms.ComboBox();
            this.cmbPresetPrevious = new System.Windows.Forms.ComboBox();
            this.cmbPresetNext = new System.Windows.Forms.ComboBox();
            this.cmbPresetSet = new System.Windows.Forms.ComboBox();
            this.lblCameraButtons = new System.Windows.Forms.Label();
            this.cmbCameraFirst = new System.Windows.Forms.ComboBox();
            this.cmbCameraLast = new System.Windows.Forms.ComboBox();
            this.cmbCameraPrevious = new System.Windows.Forms.ComboBox();
            this.cmbCameraNext = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHeadFunction
            // 
            this.lblHeadFunction.Location = new System.Drawing.Point(12, 12);
            this.lblHeadFunction.Name = "lblHeadFunction";
            this.lblHeadFunction.Size = new System.Drawing.Size(90, 17);
            this.lblHeadFunction.Text = "Function";
            // 
            // lblHeadAxis
            // 
            this.lblHeadAxis.Location = new System.Drawing.Point(110, 12);
            this.lblHeadAxis.Name = "lblHeadAxis";
            this.lblHeadAxis.Size = new System.Drawing.Size(90, 17);
            this.lblHeadAxis.Text = "Axis";
            // 
            // lblHeadReverse
            // 
            this.lblHeadReverse.Location = new System.Drawing.Point(210, 12);
            this.lblHeadReverse.Name = "lblHeadReverse";
            this.lblHeadReverse.Size = new System.Drawing.Size(75, 17);
            this.lblHeadReverse.Text = "Reverse";
            // 
            // lblHeadMinbutton
            // 
            this.lblHeadMinbutton.Location = new System.Drawing.Point(290, 12);
            this.lblHeadMinbutton.Name = "lblHeadMinbutton";
            this.lblHeadMinbutton.Size = new System.Drawing.Size(90, 17);
            this.lblHeadMinbutton.Text = "Min button";
            // 
            // lblHeadMaxbutton
            // 
            this.lblHeadMaxbutton.Location = new System.Drawing.Point(390, 12);
            this.lblHeadMaxbutton.Name = "lblHeadMaxbutton";
            this.lblHeadMaxbutton.Size = new System.Drawing.Size(90, 17);
            this.lblHeadMaxbutton.Text = "Max button";
            // 
            // lblHeadAutoManual
            // 
            this.lblHeadAutoManual.Location = new System.Drawing.Point(490, 12);
            this.lblHeadAutoManual.Name = "lblHeadAutoManual";
            this.lblHeadAutoManual.Size = new System.Drawing.Size(90, 17);
            this.lblHeadAutoManual.Text = "Auto/Manual";
            // 
            // lblPan
            // 
            this.lblPan.Location = new System.Drawing.Point(12, 38);
            this.lblPan.Name = "lblPan";
            this.lblPan.Size = new System.Drawing.Size(90, 17);
            this.lblPan.Text = "Pan";
            // 
            // cmbPanAxis
            // 
            this.cmbPanAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPanAxis.Location = new System.Drawing.Point(110, 34);
            this.cmbPanAxis.Name = "cmbPanAxis";
            this.cmbPanAxis.Size = new System.Drawing.Size(90, 21);
            // 
            // chkPanReverse
            // 
            this.chkPanReverse.Location = new System.Drawing.Point(210, 36);
            this.chkPanReverse.Name = "chkPanReverse";
            this.chkPanReverse.Size = new System.Drawing.Size(70, 17);
            this.chkPanReverse.Text = "Reverse";
            // 
            // cmbPanMin
            // 
            this.cmbPanMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPanMin.Location = new System.Drawing.Point(290, 34);
            this.cmbPanMin.Name = "cmbPanMin";
            this.cmbPanMin.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbPanMax
            // 
            this.cmbPanMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPanMax.Location = new System.Drawing.Point(390, 34);
            this.cmbPanMax.Name = "cmbPanMax";
            this.cmbPanMax.Size = new System.Drawing.Size(90, 21);
            // 
            // lblTilt
            // 
            this.lblTilt.Location = new System.Drawing.Point(12, 66);
            this.lblTilt.Name = "lblTilt";
            this.lblTilt.Size = new System.Drawing.Size(90, 17);
            this.lblTilt.Text = "Tilt";
            // 
            // cmbTiltAxis
            // 
            this.cmbTiltAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiltAxis.Location = new System.Drawing.Point(110, 62);
            this.cmbTiltAxis.Name = "cmbTiltAxis";
            this.cmbTiltAxis.Size = new System.Drawing.Size(90, 21);
            // 
            // chkTiltReverse
            // 
            this.chkTiltReverse.Location = new System.Drawing.Point(210, 64);
            this.chkTiltReverse.Name = "chkTiltReverse";
            this.chkTiltReverse.Size = new System.Drawing.Size(70, 17);
            this.chkTiltReverse.Text = "Reverse";
            // 
            // cmbTiltMin
            // 
            this.cmbTiltMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiltMin.Location = new System.Drawing.Point(290, 62);
            this.cmbTiltMin.Name = "cmbTiltMin";
            this.cmbTiltMin.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbTiltMax
            // 
            this.cmbTiltMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiltMax.Location = new System.Drawing.Point(390, 62);
            this.cmbTiltMax.Name = "cmbTiltMax";
            this.cmbTiltMax.Size = new System.Drawing.Size(90, 21);
            // 
            // lblZoom
            // 
            this.lblZoom.Location = new System.Drawing.Point(12, 94);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(90, 17);
            this.lblZoom.Text = "Zoom";
            // 
            // cmbZoomAxis
            // 
            this.cmbZoomAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZoomAxis.Location = new System.Drawing.Point(110, 90);
            this.cmbZoomAxis.Name = "cmbZoomAxis";
            this.cmbZoomAxis.Size = new System.Drawing.Size(90, 21);
            // 
            // chkZoomReverse
            // 
            this.chkZoomReverse.Location = new System.Drawing.Point(210, 92);
            this.chkZoomReverse.Name = "chkZoomReverse";
            this.chkZoomReverse.Size = new System.Drawing.Size(70, 17);
            this.chkZoomReverse.Text = "Reverse";
            // 
            // cmbZoomMin
            // 
            this.cmbZoomMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZoomMin.Location = new System.Drawing.Point(290, 90);
            this.cmbZoomMin.Name = "cmbZoomMin";
            this.cmbZoomMin.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbZoomMax
            // 
            this.cmbZoomMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZoomMax.Location = new System.Drawing.Point(390, 90);
            this.cmbZoomMax.Name = "cmbZoomMax";
            this.cmbZoomMax.Size = new System.Drawing.Size(90, 21);
            // 
            // lblIris
            // 
            this.lblIris.Location = new System.Drawing.Point(12, 122);
            this.lblIris.Name = "lblIris";
            this.lblIris.Size = new System.Drawing.Size(90, 17);
            this.lblIris.Text = "Iris";
            // 
            // cmbIrisAxis
            // 
            this.cmbIrisAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIrisAxis.Location = new System.Drawing.Point(110, 118);
            this.cmbIrisAxis.Name = "cmbIrisAxis";
            this.cmbIrisAxis.Size = new System.Drawing.Size(90, 21);
            // 
            // chkIrisReverse
            // 
            this.chkIrisReverse.Location = new System.Drawing.Point(210, 120);
            this.chkIrisReverse.Name = "chkIrisReverse";
            this.chkIrisReverse.Size = new System.Drawing.Size(70, 17);
            this.chkIrisReverse.Text = "Reverse";
            // 
            // cmbIrisMin
            // 
            this.cmbIrisMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIrisMin.Location = new System.Drawing.Point(290, 118);
            this.cmbIrisMin.Name = "cmbIrisMin";
            this.cmbIrisMin.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbIrisMax
            // 
            this.cmbIrisMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIrisMax.Location = new System.Drawing.Point(390, 118);
            this.cmbIrisMax.Name = "cmbIrisMax";
            this.cmbIrisMax.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbIrisAutoManual
            // 
            this.cmbIrisAutoManual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIrisAutoManual.Location = new System.Drawing.Point(490, 118);
            this.cmbIrisAutoManual.Name = "cmbIrisAutoManual";
            this.cmbIrisAutoManual.Size = new System.Drawing.Size(90, 21);
            // 
            // lblFocus
            // 
            this.lblFocus.Location = new System.Drawing.Point(12, 150);
            this.lblFocus.Name = "lblFocus";
            this.lblFocus.Size = new System.Drawing.Size(90, 17);
            this.lblFocus.Text = "Focus";
            // 
            // cmbFocusAxis
            // 
            this.cmbFocusAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFocusAxis.Location = new System.Drawing.Point(110, 146);
            this.cmbFocusAxis.Name = "cmbFocusAxis";
            this.cmbFocusAxis.Size = new System.Drawing.Size(90, 21);
            // 
            // chkFocusReverse
            // 
            this.chkFocusReverse.Location = new System.Drawing.Point(210, 148);
            this.chkFocusReverse.Name = "chkFocusReverse";
            this.chkFocusReverse.Size = new System.Drawing.Size(70, 17);
            this.chkFocusReverse.Text = "Reverse";
            // 
            // cmbFocusMin
            // 
            this.cmbFocusMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFocusMin.Location = new System.Drawing.Point(290, 146);
            this.cmbFocusMin.Name = "cmbFocusMin";
            this.cmbFocusMin.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbFocusMax
            // 
            this.cmbFocusMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFocusMax.Location = new System.Drawing.Point(390, 146);
            this.cmbFocusMax.Name = "cmbFocusMax";
            this.cmbFocusMax.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbFocusAutoManual
            // 
            this.cmbFocusAutoManual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFocusAutoManual.Location = new System.Drawing.Point(490, 146);
            this.cmbFocusAutoManual.Name = "cmbFocusAutoManual";
            this.cmbFocusAutoManual.Size = new System.Drawing.Size(90, 21);
            // 
            // lblHeadFirst
            // 
            this.lblHeadFirst.Location = new System.Drawing.Point(110, 184);
            this.lblHeadFirst.Name = "lblHeadFirst";
            this.lblHeadFirst.Size = new System.Drawing.Size(90, 17);
            this.lblHeadFirst.Text = "First";
            // 
            // lblHeadLast
            // 
            this.lblHeadLast.Location = new System.Drawing.Point(210, 184);
            this.lblHeadLast.Name = "lblHeadLast";
            this.lblHeadLast.Size = new System.Drawing.Size(90, 17);
            this.lblHeadLast.Text = "Last";
            // 
            // lblHeadPrevious
            // 
            this.lblHeadPrevious.Location = new System.Drawing.Point(310, 184);
            this.lblHeadPrevious.Name = "lblHeadPrevious";
            this.lblHeadPrevious.Size = new System.Drawing.Size(90, 17);
            this.lblHeadPrevious.Text = "Previous";
            // 
            // lblHeadNext
            // 
            this.lblHeadNext.Location = new System.Drawing.Point(410, 184);
            this.lblHeadNext.Name = "lblHeadNext";
            this.lblHeadNext.Size = new System.Drawing.Size(90, 17);
            this.lblHeadNext.Text = "Next";
            // 
            // lblHeadSet
            // 
            this.lblHeadSet.Location = new System.Drawing.Point(510, 184);
            this.lblHeadSet.Name = "lblHeadSet";
            this.lblHeadSet.Size = new System.Drawing.Size(90, 17);
            this.lblHeadSet.Text = "Set";
            // 
            // lblPresetButtons
            // 
            this.lblPresetButtons.Location = new System.Drawing.Point(12, 210);
            this.lblPresetButtons.Name = "lblPresetButtons";
            this.lblPresetButtons.Size = new System.Drawing.Size(90, 17);
            this.lblPresetButtons.Text = "Preset buttons";
            // 
            // cmbPresetFirst
            // 
            this.cmbPresetFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPresetFirst.Location = new System.Drawing.Point(110, 206);
            this.cmbPresetFirst.Name = "cmbPresetFirst";
            this.cmbPresetFirst.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbPresetLast
            // 
            this.cmbPresetLast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPresetLast.Location = new System.Drawing.Point(210, 206);
            this.cmbPresetLast.Name = "cmbPresetLast";
            this.cmbPresetLast.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbPresetPrevious
            // 
            this.cmbPresetPrevious.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPresetPrevious.Location = new System.Drawing.Point(310, 206);
            this.cmbPresetPrevious.Name = "cmbPresetPrevious";
            this.cmbPresetPrevious.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbPresetNext
            // 
            this.cmbPresetNext.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPresetNext.Location = new System.Drawing.Point(410, 206);
            this.cmbPresetNext.Name = "cmbPresetNext";
            this.cmbPresetNext.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbPresetSet
            // 
            this.cmbPresetSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPresetSet.Location = new System.Drawing.Point(510, 206);
            this.cmbPresetSet.Name = "cmbPresetSet";
            this.cmbPresetSet.Size = new System.Drawing.Size(90, 21);
            // 
            // lblCameraButtons
            // 
            this.lblCameraButtons.Location = new System.Drawing.Point(12, 238);
            this.lblCameraButtons.Name = "lblCameraButtons";
            this.lblCameraButtons.Size = new System.Drawing.Size(90, 17);
            this.lblCameraButtons.Text = "Camera buttons";
            // 
            // cmbCameraFirst
            // 
            this.cmbCameraFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCameraFirst.Location = new System.Drawing.Point(110, 234);
            this.cmbCameraFirst.Name = "cmbCameraFirst";
            this.cmbCameraFirst.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbCameraLast
            // 
            this.cmbCameraLast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCameraLast.Location = new System.Drawing.Point(210, 234);
            this.cmbCameraLast.Name = "cmbCameraLast";
            this.cmbCameraLast.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbCameraPrevious
            // 
            this.cmbCameraPrevious.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCameraPrevious.Location = new System.Drawing.Point(310, 234);
            this.cmbCameraPrevious.Name = "cmbCameraPrevious";
            this.cmbCameraPrevious.Size = new System.Drawing.Size(90, 21);
            // 
            // cmbCameraNext
            // 
            this.cmbCameraNext.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCameraNext.Location = new System.Drawing.Point(410, 234);
            this.cmbCameraNext.Name = "cmbCameraNext";
            this.cmbCameraNext.Size = new System.Drawing.Size(90, 21);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(434, 278);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(515, 278);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // frmJoystickSetting
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(602, 313);
            this.Controls.Add(this.lblHeadFunction);
            this.Controls.Add(this.lblHeadAxis);
            this.Controls.Add(this.lblHeadReverse);
            this.Controls.Add(this.lblHeadMinbutton);
            this.Controls.Add(this.lblHeadMaxbutton);
            this.Controls.Add(this.lblHeadAutoManual);
            this.Controls.Add(this.lblPan);
            this.Controls.Add(this.cmbPanAxis);
            this.Controls.Add(this.chkPanReverse);
            this.Controls.Add(this.cmbPanMin);
            this.Controls.Add(this.cmbPanMax);
            this.Controls.Add(this.lblTilt);
            this.Controls.Add(this.cmbTiltAxis);
            this.Controls.Add(this.chkTiltReverse);
            this.Controls.Add(this.cmbTiltMin);
            this.Controls.Add(this.cmbTiltMax);
            this.Controls.Add(this.lblZoom);
            this.Controls.Add(this.cmbZoomAxis);
            this.Controls.Add(this.chkZoomReverse);
            this.Controls.Add(this.cmbZoomMin);
            this.Controls.Add(this.cmbZoomMax);
            this.Controls.Add(this.lblIris);
            this.Controls.Add(this.cmbIrisAxis);
            this.Controls.Add(this.chkIrisReverse);
            this.Controls.Add(this.cmbIrisMin);
            this.Controls.Add(this.cmbIrisMax);
            this.Controls.Add(this.cmbIrisAutoManual);
            this.Controls.Add(this.lblFocus);
            this.Controls.Add(this.cmbFocusAxis);
            this.Controls.Add(this.chkFocusReverse);
            this.Controls.Add(this.cmbFocusMin);
            this.Controls.Add(this.cmbFocusMax);
            this.Controls.Add(this.cmbFocusAutoManual);
            this.Controls.Add(this.lblHeadFirst);
            this.Controls.Add(this.lblHeadLast);
            this.Controls.Add(this.lblHeadPrevious);
            this.Controls.Add(this.lblHeadNext);
            this.Controls.Add(this.lblHeadSet);
            this.Controls.Add(this.lblPresetButtons);
            this.Controls.Add(this.cmbPresetFirst);
            this.Controls.Add(this.cmbPresetLast);
            this.Controls.Add(this.cmbPresetPrevious);
            this.Controls.Add(this.cmbPresetNext);
            this.Controls.Add(this.cmbPresetSet);
            this.Controls.Add(this.lblCameraButtons);
            this.Controls.Add(this.cmbCameraFirst);
            this.Controls.Add(this.cmbCameraLast);
            this.Controls.Add(this.cmbCameraPrevious);
            this.Controls.Add(this.cmbCameraNext);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJoystickSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Joystick Configuration";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
