/*
 * Turns input from the mouse pad, the free-move box, F-key shortcuts, a joystick and HTTP requests
 * into PTZ commands for one selected camera. A single Configure object is loaded in frmMain_Load,
 * edited through the dialogs and saved in frmMain_FormClosed. Every handler reads it, so nothing
 * may run before Load. All camera traffic passes DoCommand into Send, which reopens the camera
 * when it is closed and logs each result or error. Custom items, presets and auto scan tracks are
 * reached from several inputs through RunCustomItem, GotoPreset and StartAutoScanTrack.
 * SetControlType records which input acted last, and _commandRaw holds the move shown in the
 * status text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.DirectX.DirectInput;
using PIEHidDotNet;

using Alderel.PTZ.Core.Data;

using PtzControllerV4.Data;
using System.Collections.Concurrent;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using ALDEREL.PTZ.Core;
using ALDEREL.SimpleWebServer;
using Alderel.PTZ.Joystick;
using Alderel.Share;
using Alderel.Share.Controls;
using PTZController.Forms;
using PtzControllerV4.AutoScan;
using PtzControllerV4.Common;
using PtzControllerV4.Enum;
using PtzControllerV4.Misc;

namespace PtzControllerV4
{
    public partial class frmMain : Form, PTZCommanderInterface, IWebRequestHandler, IMessageFilter
    {
        /// <summary>
        /// Speeds go to the camera as 1..MaxCameraSpeed (Pelco D's 0x3F); the status bar shows them
        /// as a share of it.
        /// </summary>
        private const int MaxCameraSpeed = 63;
        /// <summary>
        /// Scale for the percentages in the status text: a bar at Value 30 of MaxValue 60 shows 100
        /// * 30 / 60 = 50%.
        /// </summary>
        private const int DisplayFactor = 100;
        /// <summary>
        /// A free-move or stick offset (-100..100) smaller than this moves nothing on its axis.
        /// </summary>
        private const int FreeMoveDeadZone = 5;
        /// <summary>
        /// PreFilterMessage reacts to both of these key-down messages, because keys held with Alt,
        /// and F10, arrive as WM_SYSKEYDOWN rather than WM_KEYDOWN.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        /// <summary>
        /// Null until frmMain_Load runs, which is why PreFilterMessage and frmMain_SizeChanged test
        /// it. ImportSetting replaces the whole object, while the dialogs are handed it or its
        /// lists by reference.
        /// </summary>
        private Configure _options;
        /// <summary>
        /// Resolved once in frmMain_Load; frmMain_FormClosed saves back to the same path, even
        /// after an import from another file.
        /// </summary>
        private string _configFile;
        /// <summary>
        /// The one connection to a camera. Its Camera is null while closed, and Send opens it again
        /// on the next command.
        /// </summary>
        private readonly Controller _controller = new Controller();
        /// <summary>
        /// Null while the HTTP server is switched off or failed to start; StartWebServer stops and
        /// rebuilds it.
        /// </summary>
        private WebServer _webServer;
        /// <summary>
        /// Set together with _scanner by OpenJoystick and cleared together by CloseJoystick; it
        /// stays null while no joystick is connected.
        /// </summary>
        private JoyStick _joystick;
        /// <summary>
        /// Polled on each timerJoystick tick; its events come back into the joystick_* handlers
        /// below.
        /// </summary>
        private Scanner _scanner;
        /// <summary>
        /// The running track, or null. StartAutoScanTrack stops any previous one first, so at most
        /// one runs.
        /// </summary>
        private AutoScanner _autoScanner;
        /// <summary>
        /// The move in progress as Utilities.GetDirectionText reads it; null when idle.
        /// </summary>
        private byte[] _commandRaw;
        /// <summary>
        /// The input that acted last. DoGUICommand starts its moves with this value, so a joystick
        /// or HTTP command keeps its own status label.
        /// </summary>
        private ControlType _controlType = ControlType.None;

        public frmMain()
        {
            // The designer builds the controls first; the lines below need freeBox and
            // toolStripMenuItem5 to exist.
            InitializeComponent();
            // freeBox reports its offsets to this form through the interface the form implements.
            this.freeBox.Commander = this;
            // This tray menu entry shares the Exit handler, so closing from the tray also saves
            // settings in frmMain_FormClosed.
            this.toolStripMenuItem5.Click += new EventHandler(exitToolStripMenuItem_Click);
        }

        private void ShowProgram()
        {
            // Undoes frmMain_SizeChanged's hide-to-tray: the tray icon goes, and the form comes
            // back from minimized.
            _trayIcon.Visible = false;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }
        private void _trayIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The last four items are the menu's own entries. Anything above them is the
                // preset list from an earlier right click, removed so the list matches the present
                // camera.
                while (_trayPopUpMenu.Items.Count>4)
                {
                    _trayPopUpMenu.Items.RemoveAt(0);
                }
                // Reads Presets[0..9], so the selected camera's list must hold at least ten
                // entries or the indexing throws.
                var camera = _options.Cameras[_options.SelectedCameraIndex];
                // Inserting at 0 from 9 down to 0 leaves presets 0..9 in ascending order above the
                // fixed entries.
                for (int i = 9; i >= 0; i--)
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem();
                    menuItem.Text = camera.Presets[i].Name;
                    menuItem.Click += new EventHandler(presetMenuItem_Click);
                    // The Tag is the 0-based index as text; presetMenuItem_Click adds 1, because
                    // GotoPreset takes a 1-based number.
                    menuItem.Tag = i.ToString();
                    _trayPopUpMenu.Items.Insert(0, menuItem);
                }

                _trayPopUpMenu.Show(Cursor.Position, ToolStripDropDownDirection.AboveRight);
            }
        }

        private void presetMenuItem_Click(object sender, EventArgs e)
        {
            // A Tag of "0" becomes GotoPreset(1), the first preset.
            GotoPreset(int.Parse((string)((ToolStripMenuItem)sender).Tag) + 1);
        }

        private void showPTZControllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowProgram();
        }

        private string GetCameraInfo()
        {
            // Gives the serial fields whatever the camera's type; the text only feeds the feedback
            // dialog.
            var camera = _options.Cameras[_options.SelectedCameraIndex];

            return string.Format("Protocol: {0}\r\nAddress: {1}\r\nPort: {2}\r\nBaud Rate: {3}\r\n",
                            camera.Protocol, camera.Address, camera.Port, camera.Baudrate);
        }

        private string GetLogs()
        {
            List<string> list = new List<string>();
            // Copies every log line in list order, joined with CRLF, so the feedback dialog gets
            // the whole log as one text.
            foreach (var item in lstLogs.Items)
            {
                list.Add(item.ToString());
            }
            return String.Join("\r\n", list.ToArray());
        }

        private void sendFeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frmFeedback(GetCameraInfo(), GetLogs());
            frm.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLivePreview_MouseDown(object sender, MouseEventArgs e)
        {
            // The player runs on mouse down, not on click. Without a configured path the user is
            // told instead, and nothing starts.
            if (String.IsNullOrEmpty(_options.PlayerPath))
            {
                MessageBox.Show("Stream player path hasn't been configured. Use Settings->Options to configure it. ", this.Text);
                return;
            }
            try
            {
                _controller.LivePreview(_options.PlayerPath);
            }
            catch (Exception exp)
            {
                // A failing player launch is shown to the user and not rethrown, so the form keeps
                // running.
                MessageBox.Show(exp.Message, this.Text);
            }
        }

        #region settings

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Order matters here: settings first, then the message filter, then the controls built
            // from them, then the joystick, and the auto scan last because it needs the cameras.
            _configFile = Helper.GetConfigFile(ProductInfo.ConfigFile);
            _options = XmlHelper.Load<Configure>(_configFile);
            // A null load is treated as no usable file; the settings then start from Reset's
            // defaults instead of stopping the program.
            if (_options == null)
            {
                _options = new Configure();
                _options.Reset();
            }
            // The tray icon borrows the form's icon and stays hidden until frmMain_SizeChanged
            // minimizes to the tray.
            _trayIcon.Icon = this.Icon;
            _trayIcon.Visible = false;
            // Routes every key message of the application's message loop through PreFilterMessage;
            // frmMain_FormClosed removes it again.
            Application.AddMessageFilter(this);
            // ApplyOptions brings SelectedCameraIndex into range before ShowCommandText or any
            // handler reads SelectedCamera.
            ApplyOptions();
            ShowCommandText();
            SetControlType(ControlType.None);
            OpenJoystick();
            if (_options.StartAutoScan)
            {
                // Check runs on the tracks before DefaultIndex is read; a negative DefaultIndex
                // means no default track, and nothing starts.
                _options.Tracks.Check();
                if (_options.Tracks.DefaultIndex >= 0)
                {
                    StartAutoScanTrack(_options.Tracks.Tracks[_options.Tracks.DefaultIndex].Id);
                }
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shortcuts are switched off first, so no key can run a custom item while the camera
            // and joystick are being shut.
            Application.RemoveMessageFilter(this);
            // The auto scan stops before _controller.Close, so the scanner does not drive a camera
            // that is already closed.
            StopAutoScanTrack();
            CloseJoystick();
            if (_webServer != null)
            {
                _webServer.Stop();
            }
            _controller.Close();
            _trayIcon.Visible = false;
            // Saving comes last so it keeps every change made in this session. A failed save is
            // reported, but the form still closes.
            if (!XmlHelper.Save(_options, _configFile))
            {
                MessageBox.Show(string.Format("The setting can't be saved to {0}.", _configFile), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the settings: cameras, presets, custom buttons, view and the HTTP server.
        /// </summary>
        private void ApplyOptions()
        {
            // Covers imported or reset settings whose index no longer fits. With an empty camera
            // list, index 0 is still out of range, and SelectCamera leaves the selection as it is.
            if (_options.SelectedCameraIndex < 0 || _options.SelectedCameraIndex >= _options.Cameras.Count)
            {
                _options.SelectedCameraIndex = 0;
            }
            LoadCameraList();
            SelectCamera(_options.SelectedCameraIndex);
            LoadCustomButtons();
            ApplyView(_options.View);
            // Reapplying also restarts the HTTP server, so an import or reset takes its port and
            // switch at once.
            StartWebServer();
        }

        private void StartWebServer()
        {
            // A running server is always stopped before a new one starts, so a changed port is
            // never left bound to the old server.
            if (_webServer != null)
            {
                _webServer.Stop();
                _webServer = null;
            }
            if (_options.EnableHttpServer)
            {
                try
                {
                    // The server calls back into HandleRequest on this form for every request.
                    _webServer = new WebServer(this);
                    _webServer.Start(_options.HttpServePort);
                    AddLog(string.Format("HTTP server listening on port {0}", _options.HttpServePort));
                }
                catch (Exception ex)
                {
                    // On a failed start, _webServer stays null, so later stops skip it, and the
                    // error goes to the log rather than to a dialog.
                    _webServer = null;
                    AddError(string.Format("HTTP server on port {0}: {1}", _options.HttpServePort, ex.Message));
                }
            }
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOptions frm = new frmOptions();
            // The dialog gets the live settings object. On OK only the HTTP server is restarted;
            // options such as MinimizeToTray or KeyboardHookEanbled are read each time they are
            // used.
            frm.Setting = _options;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                StartWebServer();
            }
        }

        private void reloadDefaultSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Reload the default setting? The present cameras and custom functions are lost.", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Reset changes the present object in place, and ApplyOptions then rebuilds the
                // lists, buttons, view and server from it.
                _options.Reset();
                ApplyOptions();
            }
        }

        private void exportSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Setting files (*.config)|*.config|All files (*.*)|*.*";
            // Suggests the program's own config file name, so an export can later be imported as
            // is.
            dlg.FileName = ProductInfo.ConfigFile;
            if (dlg.ShowDialog(this) == DialogResult.OK && !ExportSetting(dlg.FileName))
            {
                MessageBox.Show(string.Format("The setting can't be saved to {0}.", dlg.FileName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void importSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Setting files (*.config)|*.config|All files (*.*)|*.*";
            // Only a file that loads is taken; otherwise the message says the present setting is
            // kept, which ImportSetting guarantees by returning before it assigns.
            if (dlg.ShowDialog(this) == DialogResult.OK && !ImportSetting(dlg.FileName))
            {
                MessageBox.Show(string.Format("The file {0} can't be read as a setting file. The present setting is kept.", dlg.FileName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the settings to fileName; false when it can't be written.
        /// </summary>
        private bool ExportSetting(string fileName)
        {
            // Writes the live object as it is, including the selected camera, view and preset
            // index.
            return XmlHelper.Save(_options, fileName);
        }

        /// <summary>
        /// Takes the settings in fileName; false, and nothing changed, when it can't be read.
        /// </summary>
        private bool ImportSetting(string fileName)
        {
            Configure options = XmlHelper.Load<Configure>(fileName);
            if (options == null)
            {
                return false;
            }
            // The imported object replaces the settings as a whole; frmMain_FormClosed then saves
            // it to _configFile, not to the imported path.
            _options = options;
            ApplyOptions();
            return true;
        }

        #endregion

        #region view and tray

        private void viewModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each view menu item carries its ViewMode as integer text in Tag.
            ApplyView((ViewMode)int.Parse((string)((ToolStripMenuItem)sender).Tag));
        }

        /// <summary>
        /// Normal shows everything, Compact the controls without the lists and the log, Mini the
        /// PTZ pad alone.
        /// </summary>
        private void ApplyView(ViewMode mode)
        {
            // Stored in the settings, so the view comes back after a restart through ApplyOptions.
            _options.View = mode;
            bool normal = mode == ViewMode.Normal;
            // Normal counts as compact too, so Normal shows both the compact groups and its own
            // three.
            bool compact = normal || mode == ViewMode.Compact;
            groupBox7.Visible = groupBox8.Visible = groupBox9.Visible = normal;
            groupBox5.Visible = groupBox6.Visible = gbPresets.Visible = btnAutoScan.Visible = compact;
            normalToolStripMenuItem.Checked = normal;
            compactToolStripMenuItem.Checked = mode == ViewMode.Compact;
            miniToolStripMenuItem.Checked = mode == ViewMode.Mini;
            if (normal)
            {
                // Normal always goes back to the fixed NormalWidth by NormalHeight size, whatever
                // the user resized to.
                this.Size = new Size(NormalWidth, NormalHeight);
            }
            else
            {
                // Compact ends at groupBox6's bottom and gbPresets' right edge; Mini fits the
                // window to groupBox1 alone.
                Control last = compact ? (Control)groupBox6 : groupBox1;
                Control right = compact ? (Control)gbPresets : groupBox1;
                // groupBox1.Left serves as the margin: all of it on the right, half of it below,
                // plus the status bar. With Left 12, Right 500, Bottom 400 and a bar 22 high, the
                // client area is 512 by 428.
                this.ClientSize = new Size(right.Right + groupBox1.Left, last.Bottom + groupBox1.Left / 2 + barStatus.Height);
            }
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // The _options test covers size changes raised before frmMain_Load has set it. Only a
            // minimize with MinimizeToTray on hides the form.
            if (this.WindowState == FormWindowState.Minimized && _options != null && _options.MinimizeToTray)
            {
                this.Hide();
                _trayIcon.Visible = true;
            }
        }

        private void _trayIcon_DoubleClick(object sender, EventArgs e)
        {
            ShowProgram();
        }

        #endregion

        #region help

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The licence line reads the registration state at the moment the dialog opens.
            string licence = RegisterCheck.CheckFullRegistration() ? "Registered" : string.Format("Trial: {0} days left", RegisterCheck.DaysLeft);
            MessageBox.Show(string.Format("{0}\r\nVersion {1}\r\n{2}", ProductInfo.AppShownName, Helper.GetBuildVersion(), licence), "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmRegister().ShowDialog(this);
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string path = Helper.GetHelpPath();
            // A missing help file gives a warning instead of a failed shell start.
            if (!File.Exists(path))
            {
                MessageBox.Show(string.Format("The help file {0} is missing.", path), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Opens the help file with its associated program through the shell.
            Process.Start(path);
        }

        #endregion

        #region log and status

        private void AddLog(string text)
        {
            // Each line gets the local time to the second, in the list's own colour; AddError
            // differs only in using ErrorColor.
            lstLogs.AddItem(string.Format("{0:HH:mm:ss} {1}", DateTime.Now, text), lstLogs.ForeColor);
        }

        private void AddError(string text)
        {
            lstLogs.AddItem(string.Format("{0:HH:mm:ss} {1}", DateTime.Now, text), ErrorColor);
        }

        private void ShowCommandText()
        {
            // A null _commandRaw is the idle state. It passes 64, one above MaxCameraSpeed, as the
            // speed scale, and the zoom bar's own MaxValue for the zoom value stored in byte 4.
            lblCommandText.Text = Utilities.GetDirectionText(_commandRaw, DisplayFactor, MaxCameraSpeed + 1, ctlZoomBar.MaxValue);
        }

        /// <summary>
        /// Marks the input in control: its lblControlBy* label is enabled and lit.
        /// </summary>
        private void SetControlType(ControlType type)
        {
            // Kept in a field, so DoGUICommand can start moves under the same input.
            _controlType = type;
            ToolStripStatusLabel[] labels = { lblControlByMouse, lblControlByKeyboard, lblControlByJoystick };
            ControlType[] types = { ControlType.Mouse, ControlType.Keyboard, ControlType.Joystick };
            for (int i = 0; i < labels.Length; i++)
            {
                // Exactly one label is lit for Mouse, Keyboard or Joystick. None, and any other
                // type such as http, leaves all three off.
                labels[i].Enabled = types[i] == type;
                labels[i].BackColor = labels[i].Enabled ? Color.LimeGreen : barStatus.BackColor;
                labels[i].ToolTipText = types[i].ToString();
            }
        }

        private void ShowHint(string hint)
        {
            // The hint replaces the command text until a MouseLeave handler calls ShowCommandText
            // again.
            lblCommandText.Text = hint;
        }

        private void ctrl_MouseLeave(object sender, EventArgs e)
        {
            // Shared MouseLeave handler: puts back the move text the hint covered.
            ShowCommandText();
        }

        private void btnPanLeft_MouseEnter(object sender, EventArgs e) { ShowHint("Pan left: press and hold"); }
        private void btnPanRight_MouseEnter(object sender, EventArgs e) { ShowHint("Pan right: press and hold"); }
        private void btnTiltUp_MouseEnter(object sender, EventArgs e) { ShowHint("Tilt up: press and hold"); }
        private void btnTiltDown_MouseEnter(object sender, EventArgs e) { ShowHint("Tilt down: press and hold"); }
        private void btnZoomIn_MouseEnter(object sender, EventArgs e) { ShowHint("Zoom in: press and hold"); }
        private void btnZoomOut_MouseEnter(object sender, EventArgs e) { ShowHint("Zoom out: press and hold"); }
        private void btnFocusNear_MouseEnter(object sender, EventArgs e) { ShowHint("Focus near: press and hold"); }
        private void btnFocusFar_MouseEnter(object sender, EventArgs e) { ShowHint("Focus far: press and hold"); }
        private void btnIrisOpen_MouseEnter(object sender, EventArgs e) { ShowHint("Open the iris: press and hold"); }
        private void btnIrisClose_MouseEnter(object sender, EventArgs e) { ShowHint("Close the iris: press and hold"); }
        private void btnGoPreset_MouseEnter(object sender, EventArgs e) { ShowHint("Go to the preset selected in the list"); }
        private void btnSetPreset_MouseEnter(object sender, EventArgs e) { ShowHint("Store the present position in the preset selected in the list"); }
        private void btnRename_MouseEnter(object sender, EventArgs e) { ShowHint("Rename the preset selected in the list"); }
        private void btnCameraSetting_MouseEnter(object sender, EventArgs e) { ShowHint("Add, edit, delete, enable or disable cameras"); }
        private void btnAutoScan_MouseEnter(object sender, EventArgs e) { ShowHint("Start or stop an auto scan track"); }

        #endregion

        #region sending to the camera

        private Camera SelectedCamera
        {
            // Unchecked indexing: callers depend on ApplyOptions and SelectCamera keeping
            // SelectedCameraIndex inside Cameras.
            get { return _options.Cameras[_options.SelectedCameraIndex]; }
        }

        public void DoCommand(PtzFunction command)
        {
            // Each overload wraps its Controller call in a delegate, so Send can open the camera
            // before the call runs and catch whatever it throws.
            Send(command, c => c.SendCommand(command));
        }

        public void DoCommand(PtzFunction command, int parameter)
        {
            Send(command, c => c.SendCommand(command, parameter));
        }

        public void DoCommand(PtzFunction command, byte[] parameters)
        {
            Send(command, c => c.SendCommand(command, parameters));
        }

        /// <summary>
        /// Sends to the selected camera, opening it first where it isn't; each command and each
        /// error goes to the log, and a failed camera is closed so that the next command opens it
        /// again.
        /// </summary>
        private void Send(PtzFunction command, Func<Controller, string> send)
        {
            try
            {
                // The camera is closed after a failed command or a failed open in SelectCamera; it
                // is opened here again on demand.
                if (_controller.Camera == null)
                {
                    _controller.Open(SelectedCamera);
                }
                // The log line holds the camera name, the function and the text the controller
                // returns for what it sent.
                AddLog(string.Format("{0}: {1} [{2}]", _controller.Camera.Name, command, send(_controller)));
            }
            catch (Exception ex)
            {
                // Closing after any failure makes the next command reopen the camera from its
                // settings instead of reusing a broken connection.
                _controller.Close();
                AddError(string.Format("{0}: {1} failed: {2}", SelectedCamera.Name, command, ex.Message));
            }
        }

        private int PanSpeed
        {
            // Integer scaling of the bar to 0..63: Value 50 of MaxValue 100 gives 50 * 63 / 100 =
            // 31, and a bar at 0 gives speed 0.
            get { return ctlPanBar.Value * MaxCameraSpeed / ctlPanBar.MaxValue; }
        }

        private int TiltSpeed
        {
            get { return ctlTiltBar.Value * MaxCameraSpeed / ctlTiltBar.MaxValue; }
        }

        /// <summary>
        /// Starts a move of the pad or the joystick at the speeds of the Pan, Tilt and Zoom bars.
        /// </summary>
        private void StartMove(PtzFunction function, ControlType type)
        {
            // The label changes first, so it shows the input even when the send below fails.
            SetControlType(type);
            switch (function)
            {
                case PtzFunction.PanLeft:
                case PtzFunction.PanRight:
                    // _commandRaw layout, shared with DoGUIFreeMove: direction, pan speed, tilt
                    // speed, zoom direction, zoom bar value.
                    _commandRaw = new byte[] { (byte)(function == PtzFunction.PanLeft ? Direction.Left : Direction.Right), (byte)PanSpeed, 0, 0, 0 };
                    // A pan sends both the pan and tilt speeds; a tilt sends only its own speed.
                    DoCommand(function, new byte[] { (byte)PanSpeed, (byte)TiltSpeed });
                    break;
                case PtzFunction.TiltUp:
                case PtzFunction.TiltDown:
                    _commandRaw = new byte[] { (byte)(function == PtzFunction.TiltUp ? Direction.Up : Direction.Down), 0, (byte)TiltSpeed, 0, 0 };
                    DoCommand(function, new byte[] { (byte)TiltSpeed });
                    break;
                case PtzFunction.ZoomIn:
                case PtzFunction.ZoomOut:
                    // Byte 4 keeps the zoom bar's raw value, since ShowCommandText scales it with
                    // ctlZoomBar.MaxValue, while the camera gets it scaled to 0..63 like PanSpeed.
                    _commandRaw = new byte[] { 0, 0, 0, (byte)(function == PtzFunction.ZoomIn ? Direction.ZoomIn : Direction.ZoomOut), (byte)ctlZoomBar.Value };
                    DoCommand(function, new byte[] { (byte)(ctlZoomBar.Value * MaxCameraSpeed / ctlZoomBar.MaxValue) });
                    break;
                default:
                    // Focus and iris moves send no speed and leave _commandRaw as it was, so the
                    // status text keeps the last pan, tilt or zoom.
                    DoCommand(function);
                    break;
            }
            ShowCommandText();
        }

        private void StopMove(PtzFunction stop)
        {
            // The stop is always sent, even with nothing moving, and the status then reads idle.
            DoCommand(stop);
            _commandRaw = null;
            ShowCommandText();
        }

        private void btnPanLeft_MouseDown(object sender, MouseEventArgs e) { StartMove(PtzFunction.PanLeft, ControlType.Mouse); }
        private void btnPanRight_MouseDown(object sender, MouseEventArgs e) { StartMove(PtzFunction.PanRight, ControlType.Mouse); }
        private void btnTiltUp_MouseDown(object sender, MouseEventArgs e) { StartMove(PtzFunction.TiltUp, ControlType.Mouse); }
        private void btnTiltDown_MouseDown(object sender, MouseEventArgs e) { StartMove(PtzFunction.TiltDown, ControlType.Mouse); }
        private void btnZoomIn_MouseDown(object sender, MouseEventArgs e) { StartMove(PtzFunction.ZoomIn, ControlType.Mouse); }
        private void btnZoomOut_MouseDown(object sender, MouseEventArgs e) { StartMove(PtzFunction.ZoomOut, ControlType.Mouse); }
        private void btnFocusNear_MouseDown(object sender, MouseEventArgs e) { StartMove(PtzFunction.FocusNear, ControlType.Mouse); }
        private void btnFocusFar_MouseDown(object sender, MouseEventArgs e) { StartMove(PtzFunction.FocusFar, ControlType.Mouse); }
        private void btnIrisOpen_MouseDown(object sender, MouseEventArgs e) { StartMove(PtzFunction.IrisOpen, ControlType.Mouse); }
        private void btnIrisClose_MouseDown(object sender, MouseEventArgs e) { StartMove(PtzFunction.IrisClose, ControlType.Mouse); }
        /// <summary>
        /// Releasing any button of a group sends that group's single stop: pan and tilt share
        /// PanTiltStop.
        /// </summary>
        private void panTilt_MouseUp(object sender, MouseEventArgs e) { StopMove(PtzFunction.PanTiltStop); }
        private void zoom_MouseUp(object sender, MouseEventArgs e) { StopMove(PtzFunction.ZoomStop); }
        private void focus_MouseUp(object sender, MouseEventArgs e) { StopMove(PtzFunction.FocusStop); }
        private void iris_MouseUp(object sender, MouseEventArgs e) { StopMove(PtzFunction.IrisStop); }

        private void ctlPanBar_ValueChanged(object sender, EventArgs e)
        {
            // Moving a bar only shows its share; the new speed applies from the next StartMove,
            // not to a move already running.
            ShowHint(string.Format("Pan speed: {0}%", DisplayFactor * ctlPanBar.Value / ctlPanBar.MaxValue));
        }

        private void ctlTiltBar_ValueChanged(object sender, EventArgs e)
        {
            ShowHint(string.Format("Tilt speed: {0}%", DisplayFactor * ctlTiltBar.Value / ctlTiltBar.MaxValue));
        }

        private void ctlZoomBar_ValueChanged(object sender, EventArgs e)
        {
            ShowHint(string.Format("Zoom speed: {0}%", DisplayFactor * ctlZoomBar.Value / ctlZoomBar.MaxValue));
        }

        private void ctlIrisSwitch_StatusChanged(object sender, EventArgs e)
        {
            // The switch's On state means automatic mode, Off manual; each change sends one
            // command.
            DoCommand(ctlIrisSwitch.State == ctlOnOffButton.ButtonState.On ? PtzFunction.IrisAuto : PtzFunction.IrisManual);
        }

        private void ctlFocusSwitch_StatusChanged(object sender, EventArgs e)
        {
            DoCommand(ctlFocusSwitch.State == ctlOnOffButton.ButtonState.On ? PtzFunction.FocusAuto : PtzFunction.FocusManual);
        }

        /// <summary>
        /// The pan/tilt move for an offset from the centre (x to the right, y up, -100..100): the
        /// direction and the two speeds, 1..MaxCameraSpeed growing with the offset.
        /// </summary>
        private static PtzFunction GetFreeMove(int x, int y, out Direction direction, out int panSpeed, out int tiltSpeed)
        {
            // Each axis becomes -1, 0 or 1: x = 4 is inside the dead zone and gives 0, while x =
            // -5 gives -1.
            int pan = Math.Abs(x) < FreeMoveDeadZone ? 0 : Math.Sign(x);
            int tilt = Math.Abs(y) < FreeMoveDeadZone ? 0 : Math.Sign(y);
            // A speed is computed only for an axis that moves; the other axis gets 0.
            panSpeed = pan == 0 ? 0 : OffsetSpeed(x);
            tiltSpeed = tilt == 0 ? 0 : OffsetSpeed(y);
            PtzFunction[,] moves = {
                { PtzFunction.DownLeft, PtzFunction.PanLeft, PtzFunction.UpLeft },
                { PtzFunction.TiltDown, PtzFunction.PanTiltStop, PtzFunction.TiltUp },
                { PtzFunction.DownRight, PtzFunction.PanRight, PtzFunction.UpRight } };
            Direction[,] directions = {
                { Direction.DownLeft, Direction.Left, Direction.UpLeft },
                { Direction.Down, Direction.Stop, Direction.Up },
                { Direction.DownRight, Direction.Right, Direction.UpRight } };
            // Both tables are indexed [pan + 1, tilt + 1]. With x = -40 and y = 60 that is [0, 2],
            // UpLeft; x = 0 and y = 0 gives [1, 1], the stop.
            direction = directions[pan + 1, tilt + 1];
            return moves[pan + 1, tilt + 1];
        }

        private static int OffsetSpeed(int offset)
        {
            // The sign is dropped and the result clamped to 1..63, so any offset past the dead
            // zone moves at least at speed 1. With a MaxOffset of 100, an offset of -40 gives 40 *
            // 63 / 100 = 25.
            return Math.Max(1, Math.Min(MaxCameraSpeed, Math.Abs(offset) * MaxCameraSpeed / PtzControllerV4.Controls.ctlFreeMoveBox.MaxOffset));
        }

        /// <summary>
        /// Pans and tilts toward an offset of the free-move box or the stick; no offset stops.
        /// </summary>
        public void DoGUIFreeMove(int x, int y)
        {
            // The move counts as a mouse one only while freeBox.MousePanTilt is set; otherwise the
            // caller's type stays, as the Joystick set by ApplyJoystick.
            if (freeBox.MousePanTilt)
            {
                SetControlType(ControlType.Mouse);
            }
            Direction direction;
            int panSpeed, tiltSpeed;
            PtzFunction move = GetFreeMove(x, y, out direction, out panSpeed, out tiltSpeed);
            // The centre goes through StopMove, which sends PanTiltStop and clears _commandRaw.
            if (move == PtzFunction.PanTiltStop)
            {
                StopMove(move);
                return;
            }
            // Same layout as in StartMove, with the diagonal directions possible here.
            _commandRaw = new byte[] { (byte)direction, (byte)panSpeed, (byte)tiltSpeed, 0, 0 };
            bool tiltOnly = move == PtzFunction.TiltUp || move == PtzFunction.TiltDown;
            // Pure tilts send one speed as StartMove does; pans and diagonals send pan then tilt.
            DoCommand(move, tiltOnly ? new byte[] { (byte)tiltSpeed } : new byte[] { (byte)panSpeed, (byte)tiltSpeed });
            ShowCommandText();
        }

        #endregion

        #region cameras and presets

        private static string GetConnectionText(Camera camera)
        {
            // Three forms: host, port and CGI protocol for network cameras; IP, port, address and
            // protocol for serial over IP; otherwise serial port, baud rate and protocol.
            if (camera.Type == Camera.CameraType.Network)
            {
                return string.Format("{0}:{1}: {2}", camera.CgiIp, camera.CgiPort, camera.CgiProtocol);
            }
            if (camera.OutputType == ALDEREL.PTZ.Core.Output.OutputterType.SerialOverIP)
            {
                return string.Format("{0}:{1}: {2}: {3}", camera.Ip, camera.IpPort, camera.Address, camera.Protocol);
            }
            return string.Format("{0}: {1}: {2}", camera.Port, camera.Baudrate, camera.Protocol);
        }

        /// <summary>
        /// Lists the enabled cameras, each item tagged with its camera.
        /// </summary>
        private void LoadCameraList()
        {
            // The items are rebuilt from scratch; only enabled cameras appear, so a list position
            // is not an index into Cameras.
            lstCameras.Items.Clear();
            foreach (Camera camera in _options.EnabledCameras)
            {
                ListViewItem item = new ListViewItem(new string[] { camera.Name, camera.Type.ToString(), GetConnectionText(camera) });
                // The Tag holds the Camera object itself, so handlers map an item back with
                // Cameras.IndexOf.
                item.Tag = camera;
                lstCameras.Items.Add(item);
            }
        }

        /// <summary>
        /// Makes Cameras[index] the camera every command goes to, opens it and lists its presets.
        /// </summary>
        private void SelectCamera(int index)
        {
            // Out-of-range indexes are ignored, including the -1 RefreshCameras gets when no
            // camera is enabled.
            if (index < 0 || index >= _options.Cameras.Count)
            {
                return;
            }
            // Set before the list is touched, so lstCameras_SelectedIndexChanged below sees the
            // same index and does not call SelectCamera again.
            _options.SelectedCameraIndex = index;
            // The old camera is always closed, even when the index is unchanged, so edited
            // connection settings take effect on reopening.
            _controller.Close();
            Camera camera = SelectedCamera;
            try
            {
                _controller.Open(camera);
            }
            catch (Exception ex)
            {
                // A failed open is logged, not thrown; the camera stays selected, and Send retries
                // the open on the next command.
                _controller.Close();
                AddError(string.Format("{0}: {1}", camera.Name, ex.Message));
            }
            lblSelectedCamera.Text = string.Format("{0} : {1}", camera.Name, GetConnectionText(camera));
            foreach (ListViewItem item in lstCameras.Items)
            {
                // Items are matched by reference; an item already selected is left alone.
                if (item.Tag == camera && !item.Selected)
                {
                    item.Selected = true;
                }
            }
            LoadPresetList();
        }

        private void LoadPresetList()
        {
            // BeginUpdate and EndUpdate make the list repaint once after all items are added.
            lstPresets.BeginUpdate();
            lstPresets.Items.Clear();
            List<Preset> presets = SelectedCamera.Presets;
            for (int i = 0; i < presets.Count; i++)
            {
                // Numbers shown are 1-based, matching GotoPreset and SetPreset.
                lstPresets.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), presets[i].Name }));
            }
            // SelectedPresetIndex is one value for all cameras; it is restored only where the new
            // camera has that many presets.
            if (_options.SelectedPresetIndex >= 0 && _options.SelectedPresetIndex < presets.Count)
            {
                lstPresets.Items[_options.SelectedPresetIndex].Selected = true;
            }
            lstPresets.EndUpdate();
        }

        private void lstCameras_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstCameras.SelectedItems.Count > 0)
            {
                // Turns the tagged camera into its index in the full list; no call is made when it
                // is already the selected camera.
                int index = _options.Cameras.IndexOf((Camera)lstCameras.SelectedItems[0].Tag);
                if (index != _options.SelectedCameraIndex)
                {
                    SelectCamera(index);
                }
            }
        }

        private void lstCameras_DoubleClick(object sender, EventArgs e)
        {
            if (lstCameras.SelectedItems.Count > 0)
            {
                frmCameraSetting frm = new frmCameraSetting();
                // The dialog gets the camera object from the list, not a copy, so the list is
                // refreshed when it returns OK.
                frm.Setting = (Camera)lstCameras.SelectedItems[0].Tag;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshCameras();
                }
            }
        }

        /// <summary>
        /// Lists the enabled cameras; where the selected camera is no longer enabled, the first
        /// enabled one is selected instead.
        /// </summary>
        private void RefreshCameras()
        {
            LoadCameraList();
            // Min keeps a deleted last camera from leaving the index past the end. With Cameras [A
            // on, B off, C on] and B selected, FindIndex gives 0, so A is selected.
            int index = Math.Min(_options.SelectedCameraIndex, _options.Cameras.Count - 1);
            if (index >= 0 && !_options.Cameras[index].Enabled)
            {
                index = _options.Cameras.FindIndex(c => c.Enabled);
            }
            // Selecting again also reopens the camera, whether or not it changed.
            SelectCamera(index);
        }

        private void cameraManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manager edits the camera list itself; the list is refreshed whatever the dialog
            // returns.
            new frmCameraManager(_options.Cameras).ShowDialog(this);
            RefreshCameras();
        }

        private void btnCameraSetting_Click(object sender, EventArgs e)
        {
            cameraManagerToolStripMenuItem_Click(sender, e);
        }

        private void cameraSetupWizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCameraSetting frm = new frmCameraSetting();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // A new camera goes to the end of Cameras, and RefreshCameras lists it if it is
                // enabled.
                _options.Cameras.Add(frm.Setting);
                RefreshCameras();
            }
        }

        /// <summary>
        /// frmSetGoto takes pan and tilt in degrees, sent in hundredths, and zoom in percent of the
        /// range, which the camera reads as 0..MaxZoomPosition.
        /// </summary>
        private const int MaxZoomPosition = 65535;

        /// <summary>
        /// Goes to preset number (1-based): to its stored position where the camera sets presets
        /// as absolute positions, else through the protocol's go-to-preset.
        /// </summary>
        private void GotoPreset(int number)
        {
            // Number is 1-based. When UseGoTo is set but the number is out of range, the
            // protocol's go-to-preset is used instead.
            Camera camera = SelectedCamera;
            if (camera.UseGoTo && number >= 1 && number <= camera.Presets.Count)
            {
                SendPosition(camera.Presets[number - 1]);
                return;
            }
            DoCommand(PtzFunction.GotoPreset, number);
        }

        private void SendPosition(Preset preset)
        {
            if (preset.UsePan)
            {
                // Degrees are sent in hundredths: a pan of 90.5 goes out as 9050.
                DoCommand(PtzFunction.SetPanPosition, (int)Math.Round(preset.Pan * 100));
            }
            if (preset.UseTilt)
            {
                DoCommand(PtzFunction.SetTiltPosition, (int)Math.Round(preset.Tilt * 100));
            }
            if (preset.UseZoom)
            {
                // A zoom of 50% gives 50 * 65535 / 100 = 32767.5, which Math.Round sends as 32768.
                DoCommand(PtzFunction.SetZoomPosition, (int)Math.Round(preset.Zoom * MaxZoomPosition / 100));
            }
        }

        /// <summary>
        /// Stores the present position in preset number (1-based): where the camera uses absolute
        /// positions, the pan, tilt and zoom entered in frmSetGoto, else the protocol's set-preset.
        /// </summary>
        private void SetPreset(int number)
        {
            // Without UseGoTo, or for a number outside the list, the camera is sent its own
            // set-preset command, and no dialog opens.
            Camera camera = SelectedCamera;
            if (!camera.UseGoTo || number < 1 || number > camera.Presets.Count)
            {
                DoCommand(PtzFunction.SetPreset, number);
                return;
            }
            Preset preset = camera.Presets[number - 1];
            // The camera is not asked for its position; the stored values are edited in the dialog
            // and taken only on OK.
            frmSetGoto frm = new frmSetGoto();
            frm.Pan = preset.Pan;
            frm.Tilt = preset.Tilt;
            frm.Zoom = preset.Zoom;
            frm.UsePan = preset.UsePan;
            frm.UseTilt = preset.UseTilt;
            frm.UseZoom = preset.UseZoom;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                preset.Pan = frm.Pan;
                preset.Tilt = frm.Tilt;
                preset.Zoom = frm.Zoom;
                preset.UsePan = frm.UsePan;
                preset.UseTilt = frm.UseTilt;
                preset.UseZoom = frm.UseZoom;
                // The preset is changed in place and sent at once, so the camera goes where the
                // preset now says.
                SendPosition(preset);
            }
        }

        private void btnPreset_Click(object sender, EventArgs e)
        {
            SetControlType(ControlType.Mouse);
            // These buttons carry the 1-based preset number in Tag, unlike the 0-based Tags of the
            // tray menu.
            GotoPreset(int.Parse((string)((Control)sender).Tag));
        }

        private void btnPreset_MouseEnter(object sender, EventArgs e)
        {
            int number = int.Parse((string)((Control)sender).Tag);
            List<Preset> presets = SelectedCamera.Presets;
            // The preset's name is added only when the number falls inside the camera's list.
            ShowHint(string.Format("Go to preset {0}{1}", number, number <= presets.Count ? ": " + presets[number - 1].Name : string.Empty));
        }

        private void btnPreset_MouseLeave(object sender, EventArgs e)
        {
            ShowCommandText();
        }

        private void lstPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstPresets.SelectedIndices.Count > 0)
            {
                // A cleared selection leaves the last chosen index in place.
                _options.SelectedPresetIndex = lstPresets.SelectedIndices[0];
            }
        }

        private void lstPresets_DoubleClick(object sender, EventArgs e)
        {
            // Double click does the same as the Go button.
            btnGoPreset_Click(sender, e);
        }

        private void btnGoPreset_Click(object sender, EventArgs e)
        {
            // GotoPreset takes a 1-based number, hence the + 1.
            GotoPreset(_options.SelectedPresetIndex + 1);
        }

        private void btnSetPreset_Click(object sender, EventArgs e)
        {
            // Same + 1 mapping as the Go button.
            SetPreset(_options.SelectedPresetIndex + 1);
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            List<Preset> presets = SelectedCamera.Presets;
            int index = _options.SelectedPresetIndex;
            // No selection, or an index beyond this camera's list, means nothing to rename.
            if (index < 0 || index >= presets.Count)
            {
                return;
            }
            frmInput frm = new frmInput("Rename Preset", string.Format("Name of preset {0}:", index + 1), presets[index].Name);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                presets[index].Name = frm.Value;
                // The list is rebuilt to show the new name, and the selection is restored through
                // SelectedPresetIndex.
                LoadPresetList();
            }
        }

        #endregion

        #region custom functions

        private ctlSkinButton[] CustomButtons
        {
            get
            {
                // A new array on each read; position i stands for CustomItems[i].
                return new ctlSkinButton[] { btnCustom1, btnCustom2, btnCustom3, btnCustom4, btnCustom5, btnCustom6,
                    btnCustom7, btnCustom8, btnCustom9, btnCustom10, btnCustom11, btnCustom12 };
            }
        }

        private void LoadCustomButtons()
        {
            ctlSkinButton[] buttons = CustomButtons;
            for (int i = 0; i < buttons.Length; i++)
            {
                // Buttons past the end of CustomItems are cleared and disabled.
                CustomItem item = i < _options.CustomItems.Count ? _options.CustomItems[i] : null;
                buttons[i].Caption = item != null ? item.Name : string.Empty;
                buttons[i].Hint = item != null ? item.Hint : null;
                // TextClor holds the colour as an ARGB integer.
                buttons[i].TextColor = item != null ? Color.FromArgb(item.TextClor) : Color.White;
                buttons[i].Enabled = item != null;
                // Invalidate repaints the skinned button, so the new caption and colour show.
                buttons[i].Invalidate();
            }
        }

        /// <summary>
        /// Click comes for every mouse button; only the left one runs the item, the right one
        /// opens menuCustomFunctions.
        /// </summary>
        private void customFunction_Clicked(object sender, EventArgs e)
        {
            // A click that is not a mouse event, such as one from the keyboard, gives null here
            // and still runs the item.
            MouseEventArgs mouse = e as MouseEventArgs;
            if (mouse != null && mouse.Button != MouseButtons.Left)
            {
                return;
            }
            SetControlType(ControlType.Mouse);
            // Button Tags are 1-based numbers; the item index is one less.
            RunCustomItem(int.Parse((string)((Control)sender).Tag) - 1);
        }

        private void customFuncButton_MouseEnter(object sender, EventArgs e)
        {
            int index = int.Parse((string)((Control)sender).Tag) - 1;
            if (index < _options.CustomItems.Count)
            {
                CustomItem item = _options.CustomItems[index];
                // The item's own hint comes first; without one, ItemText describes the function
                // from the cameras and tracks.
                ShowHint(!string.IsNullOrEmpty(item.Hint) ? item.Hint : item.ItemText(_options.Cameras, _options.Tracks));
            }
        }

        private void customFuncButton_MouseLeave(object sender, EventArgs e)
        {
            ShowCommandText();
        }

        private void toolStripMenuItemEditCustomFunction_Click(object sender, EventArgs e)
        {
            // SourceControl is the button the context menu was opened on.
            Control button = menuCustomFunctions.SourceControl;
            if (button != null)
            {
                EditCustomItem(int.Parse((string)button.Tag) - 1);
            }
        }

        private void EditCustomItem(int index)
        {
            // A clone is edited, so Cancel leaves the stored item untouched; OK swaps in the
            // dialog's result.
            frmCustomItem frm = new frmCustomItem((CustomItem)_options.CustomItems[index].Clone(), _options.Cameras, _options.Tracks);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                _options.CustomItems[index] = frm.Setting;
                LoadCustomButtons();
            }
        }

        private void auxFunctionsSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two menu entries open the same dialog and differ only in the second argument;
            // edits made in it come back through EditCustomItem.
            new frmCustomFunctions(_options, 0, EditCustomItem).ShowDialog(this);
        }

        private void customziedFunctionSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmCustomFunctions(_options, 6, EditCustomItem).ShowDialog(this);
        }

        /// <summary>
        /// Runs CustomItems[index]; a camera function makes its camera the selected one first.
        /// </summary>
        private void RunCustomItem(int index)
        {
            // An index outside the list, or an item without a function, does nothing.
            if (index < 0 || index >= _options.CustomItems.Count || _options.CustomItems[index].Function == null)
            {
                return;
            }
            CustomItem item = _options.CustomItems[index];
            try
            {
                FunctionBase function = FunctionBase.FromFunctionItem(item.Function);
                if (function is CameraFunction)
                {
                    // Camera functions find their camera by Id. A missing one is thrown into the
                    // catch below and logged as the item's error.
                    int camera = _options.Cameras.FindIndex(c => c.Id == ((CameraFunction)function).Camera);
                    if (camera < 0)
                    {
                        throw new InvalidOperationException("its camera doesn't exist");
                    }
                    SelectCamera(camera);
                }
                // At most one branch runs, chosen by the function's runtime type; a type not named
                // here only selects its camera, or does nothing.
                if (function is GotoPresetFunction)
                {
                    // PresetIndex is passed on unchanged as GotoPreset's 1-based number.
                    GotoPreset(((GotoPresetFunction)function).PresetIndex);
                }
                else if (function is SetPresetFunction)
                {
                    SetPreset(((SetPresetFunction)function).PresetIndex);
                }
                else if (function is AUXFunction)
                {
                    AUXFunction aux = (AUXFunction)function;
                    // AuxIndex is 0-based here, while the command takes a 1-based aux number.
                    DoCommand(aux.On ? PtzFunction.AuxOn : PtzFunction.AuxOff, aux.AuxIndex + 1);
                }
                else if (function is RawDataFunction)
                {
                    RawDataFunction raw = (RawDataFunction)function;
                    // Raw data is either hex text turned into bytes or the text's ASCII bytes.
                    DoCommand(PtzFunction.RawData, raw.IsHex ? Helper.GetHexFromString(raw.Data) : Encoding.ASCII.GetBytes(raw.Data));
                }
                else if (function is CgiCmdFunction)
                {
                    // A CGI command is sent as raw data too, as ASCII bytes.
                    DoCommand(PtzFunction.RawData, Encoding.ASCII.GetBytes(((CgiCmdFunction)function).Command));
                }
                else if (function is AutoScanFunction)
                {
                    AutoScanFunction scan = (AutoScanFunction)function;
                    if (scan.IsStart)
                    {
                        StartAutoScanTrack(scan.Track);
                    }
                    else
                    {
                        StopAutoScanTrack();
                    }
                }
                else if (function is RunProgramFunction)
                {
                    RunProgramFunction program = (RunProgramFunction)function;
                    // A null command line becomes an empty one.
                    Process.Start(program.Program, program.CommandLine ?? string.Empty);
                    AddLog(string.Format("Started {0} {1}", program.Program, program.CommandLine));
                }
                else if (function is SystemCmdFunction)
                {
                    if (((SystemCmdFunction)function).Command == SystemCommand.Exit)
                    {
                        // Exit closes the form, so frmMain_FormClosed shuts everything down and
                        // saves.
                        this.Close();
                    }
                    else
                    {
                        // Any other system command minimizes, which hides to the tray when
                        // MinimizeToTray is on.
                        this.WindowState = FormWindowState.Minimized;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure in the item is logged under its name and never reaches the caller,
                // whether that is a key, a button, HTTP or the joystick.
                AddError(string.Format("{0}: {1}", item.Name, ex.Message));
            }
        }

        /// <summary>
        /// With KeyboardHookEanbled, a key down of an item's ShortKey (F1-F12 with its modifiers)
        /// runs that item.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // Returning false hands the message on unchanged, so keys of no custom item reach the
            // focused control as usual.
            if (_options == null || !_options.KeyboardHookEanbled || (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN))
            {
                return false;
            }
            // The mask strips the modifier bits, leaving the bare key code.
            Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
            if (key < Keys.F1 || key > Keys.F12)
            {
                return false;
            }
            // The modifiers come from the keyboard state at the time of the message, not from the
            // message itself.
            Keys modifiers = Control.ModifierKeys;
            ShortKeyItem pressed = new ShortKeyItem();
            pressed.ControlKey = (modifiers & Keys.Control) == Keys.Control;
            pressed.AltKey = (modifiers & Keys.Alt) == Keys.Alt;
            pressed.ShiftKey = (modifiers & Keys.Shift) == Keys.Shift;
            // F1 gives 1 and F12 gives 12.
            pressed.FunctionKey = key - Keys.F1 + 1;
            // The first item whose ShortKey equals the pressed key runs; any later item with the
            // same key never does.
            int index = _options.CustomItems.FindIndex(i => i.ShortKey != null && pressed.Equals(i.ShortKey));
            if (index < 0)
            {
                return false;
            }
            SetControlType(ControlType.Keyboard);
            RunCustomItem(index);
            // True swallows the key, so the focused control does not also get it.
            return true;
        }

        /// <summary>
        /// GET /customN runs the item whose HttpRequest is customN and answers 200; any other path
        /// answers 404.
        /// </summary>
        public void HandleRequest(string Method, string URL, string POSTBody, HTTPHeader[] RequestHeaders, RequestParameter[] GET, RequestParameter[] POST, ref string Status, ref HTTPHeader[] ResponseHeaders, ref byte[] ResponseBody)
        {
            // Slashes are trimmed on both sides and case is ignored: "/Custom3/" matches an item
            // whose HttpRequest is "custom3". The method, parameters and body are not looked at.
            string path = URL.Trim('/');
            int index = _options.CustomItems.FindIndex(i => !string.IsNullOrEmpty(i.HttpRequest) && string.Equals(i.HttpRequest.Trim('/'), path, StringComparison.OrdinalIgnoreCase));
            ResponseHeaders = new HTTPHeader[] { new HTTPHeader("Content-Type", "text/plain") };
            if (index < 0)
            {
                Status = "404 Not Found";
                ResponseBody = Encoding.UTF8.GetBytes(string.Format("No custom function answers /{0}", path));
                return;
            }
            // Invoke runs the item on the form's UI thread and waits, so the reply is built only
            // after the item has run. The item's own errors are logged there, and the reply is
            // still 200.
            this.Invoke(new MethodInvoker(delegate
            {
                SetControlType(ControlType.http);
                RunCustomItem(index);
            }));
            Status = "200 OK";
            ResponseBody = Encoding.UTF8.GetBytes(string.Format("Ran {0}", _options.CustomItems[index].Name));
        }

        #endregion

        #region auto scan

        private void btnAutoScan_Click(object sender, EventArgs e)
        {
            ShowAutoScan();
        }

        private void autoScanSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAutoScan();
        }

        private void ShowAutoScan()
        {
            // The running track is stopped before the editor opens, so no track changes under it.
            StopAutoScanTrack();
            frmAutoScan frm = new frmAutoScan();
            frm.Cameras = _options.Cameras;
            // The editor works on a clone, which replaces the tracks only when the dialog reports
            // a change.
            frm.Tracks = _options.Tracks.Clone();
            frm.ShowDialog(this);
            if (frm.Changed)
            {
                _options.Tracks = frm.Tracks;
            }
        }

        /// <summary>
        /// Starts the track with trackId in the background, in place of one already running.
        /// </summary>
        private void StartAutoScanTrack(Guid trackId)
        {
            // Called from HandleRequest's invoked code and from the joystick as well; off the UI
            // thread, it calls itself again on that thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new RunAutoScanDelegate(StartAutoScanTrack), trackId);
                return;
            }
            // Stopping first leaves only one scanner driving the cameras.
            StopAutoScanTrack();
            AutoScanTrack track = _options.Tracks.Tracks.Find(t => t.Id == trackId);
            if (track == null)
            {
                AddError("The auto scan track doesn't exist.");
                return;
            }
            _autoScanner = new AutoScanner(_options.Cameras, track);
            _autoScanner.OnPresetPositionChanged = delegate(int previous, int current)
            {
                // Positions are 0-based in the scanner and shown from 1.
                AddLog(string.Format("Auto scan '{0}': item {1}", track.Name, current + 1));
            };
            // Scanner errors go straight into the log in the error colour.
            _autoScanner.OnError = AddError;
            _autoScanner.Start();
            AddLog(string.Format("Auto scan '{0}' started", track.Name));
        }

        private void StopAutoScanTrack()
        {
            if (_autoScanner != null)
            {
                // The track's name is read for the log before the scanner is dropped.
                _autoScanner.Stop();
                AddLog(string.Format("Auto scan '{0}' stopped", _autoScanner.Track.Name));
                _autoScanner = null;
            }
        }

        #endregion

        #region joystick

        /// <summary>
        /// Opens the joystick Configure.SelectedJoystickID names, else the first there is, and
        /// scans it on timerJoystick.
        /// </summary>
        private void OpenJoystick()
        {
            // Connect stays enabled on every failure path, so the user can retry from the menu.
            connectToolStripMenuItem.Enabled = true;
            JoyStick[] joysticks;
            try
            {
                // An enumeration failure is only logged; the program runs without a joystick.
                joysticks = JoyStick.EnumDevices();
            }
            catch (Exception ex)
            {
                AddError(string.Format("Joystick: {0}", ex.Message));
                return;
            }
            if (joysticks.Length == 0)
            {
                // With no device, only Disconnect is greyed out, and nothing is polled.
                disconnectToolStripMenuItem.Enabled = false;
                return;
            }
            // The device with the stored id is preferred; if none matches, the first one found is
            // used.
            JoyStick joystick = Array.Find(joysticks, j => j.GetJoystickId() == _options.SelectedJoystickID) ?? joysticks[0];
            // Opens the device for this window's handle.
            joystick.OpenDefault(this.Handle);
            _joystick = joystick;
            _scanner = new Scanner(joystick);
            // The scanner raises these handlers from its Scan calls, which run on the UI timer.
            _scanner.XYAxisEvent = new XYAxisChanged(joystick_XYAxisChanged);
            _scanner.RXRYAxisEvent = new XYAxisChanged(joystick_RXRYAxisChanged);
            _scanner.AxisEvent = new AxisChanged(joystick_AxisChanged);
            _scanner.PoVEvent = new PovChanged(joystick_PovChanged);
            _scanner.ButtonDownEvent = new ButtonDown(joystick_ButtonDown);
            _scanner.ButtonUpEvent = new ButtonUp(joystick_ButtonUp);
            disconnectToolStripMenuItem.Enabled = true;
            connectToolStripMenuItem.Enabled = false;
            // Polling starts only after all handlers are set, so no reading is lost.
            timerJoystick.Start();
            AddLog(string.Format("Joystick {0} connected", joystick.Name));
        }

        private void CloseJoystick()
        {
            // The timer stops first, so no tick scans a scanner that is being closed.
            timerJoystick.Stop();
            if (_scanner != null)
            {
                _scanner.Close();
                _scanner = null;
                _joystick = null;
            }
            disconnectToolStripMenuItem.Enabled = false;
            connectToolStripMenuItem.Enabled = true;
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenJoystick();
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseJoystick();
            // The status label is cleared only when the joystick was the last input.
            if (_controlType == ControlType.Joystick)
            {
                SetControlType(ControlType.None);
            }
            AddLog("Joystick disconnected");
        }

        private void timerJoystick_Tick(object sender, EventArgs e)
        {
            try
            {
                // A failing scan, for example after the device is unplugged, closes the joystick
                // and logs the error; Connect is enabled again.
                _scanner.Scan();
            }
            catch (Exception ex)
            {
                CloseJoystick();
                AddError(string.Format("Joystick: {0}", ex.Message));
            }
        }

        /// <summary>
        /// A stick reading (0..65535, centred at half) as -100..100: nothing inside the start
        /// position, the top speed (both in percent) at the end, or always the top speed for the
        /// constant speed mode.
        /// </summary>
        private static int StickValue(int raw, decimal startPos, decimal maxSpeed, SpeedMode mode)
        {
            const int centre = 32767;
            // Raw 49151 gives (49151 - 32767) * 100 / 32767 = 50; raw 0 gives -100, and raw 65535
            // is clamped to 100.
            int percent = Math.Max(-100, Math.Min(100, (raw - centre) * 100 / centre));
            // Anything up to and including the start position is rest; with startPos 10, a reading
            // of 10% still gives 0.
            if (Math.Abs(percent) <= startPos)
            {
                return 0;
            }
            int top = (int)maxSpeed;
            if (mode == SpeedMode.Constant)
            {
                return Math.Sign(percent) * top;
            }
            // The range past the start position is stretched onto 1..top: 50% with startPos 10 and
            // top 80 gives (50 - 10) * 80 / 90 = 35. The result never falls below 1 once past the
            // start.
            return Math.Sign(percent) * Math.Max(1, (int)((Math.Abs(percent) - startPos) * top / (100 - startPos)));
        }

        private void joystick_XYAxisChanged(int x, int y)
        {
            Calibrations c = _options.JoystickCalibrations;
            // Each axis uses its own start position, top speed and speed mode.
            int pan = StickValue(x, c.XStartPos, c.MaxXSpeed, c.SppedModeX);
            int tilt = StickValue(y, c.YStartPos, c.MaxYSpeed, c.SppedModeY);
            // Mirror negates pan. Tilt is negated unless Flip is set.
            _options.JoystickSetting.OnXYChanged(c.Mirror ? -pan : pan, c.Flip ? tilt : -tilt);
            ApplyJoystick();
        }

        private void joystick_RXRYAxisChanged(int x, int y)
        {
            Calibrations c = _options.JoystickCalibrations;
            int pan = StickValue(x, c.RXStartPos, c.MaxRXSpeed, c.SppedModeRX);
            int tilt = StickValue(y, c.RYStartPos, c.MaxRYSpeed, c.SppedModeRY);
            _options.JoystickSetting.OnRXRYChanged(c.Mirror ? -pan : pan, c.Flip ? tilt : -tilt);
            ApplyJoystick();
        }

        /// <summary>
        /// The R and U axes always use the variable mode and are negated; any other axis changes
        /// nothing but still goes through ApplyJoystick.
        /// </summary>
        private void joystick_AxisChanged(Actions action, int value)
        {
            Calibrations c = _options.JoystickCalibrations;
            if (action == Actions.RAxis)
            {
                _options.JoystickSetting.OnAxisChanged(action, -StickValue(value, c.RStartPos, c.MaxRSpeed, SpeedMode.Variable));
            }
            else if (action == Actions.UAxis)
            {
                // The U axis takes FocusUPos as its start position.
                _options.JoystickSetting.OnAxisChanged(action, -StickValue(value, c.FocusUPos, c.MaxUSpeed, SpeedMode.Variable));
            }
            ApplyJoystick();
        }

        /// <summary>
        /// Sends what the sticks changed: pan/tilt as a free move, zoom, iris and focus as a move in
        /// the sign's direction or a stop.
        /// </summary>
        private void ApplyJoystick()
        {
            // Each group is sent only when the setting reports a change, and is then marked
            // updated.
            GamepadSetting setting = _options.JoystickSetting;
            // The Joystick label lights on every stick event, even one that sends nothing.
            SetControlType(ControlType.Joystick);
            if (setting.IsPanTiltChanged())
            {
                // Pan and tilt go through the free-move path, so the stick shares the box's dead
                // zone, directions and speeds.
                DoGUIFreeMove(setting.NewPanValue, setting.NewTiltValue);
                setting.PanTiltUpdated();
            }
            if (setting.IsZoomChanged())
            {
                SendAxis(setting.NewZoomValue, PtzFunction.ZoomIn, PtzFunction.ZoomOut, PtzFunction.ZoomStop);
                setting.ZoomUpdated();
            }
            if (setting.IsIrisChanged())
            {
                SendAxis(setting.NewIrisValue, PtzFunction.IrisOpen, PtzFunction.IrisClose, PtzFunction.IrisStop);
                setting.IrisUpdated();
            }
            if (setting.IsFocusChanged())
            {
                SendAxis(setting.NewFocusValue, PtzFunction.FocusFar, PtzFunction.FocusNear, PtzFunction.FocusStop);
                setting.FocusUpdated();
            }
        }

        private void SendAxis(int value, PtzFunction positive, PtzFunction negative, PtzFunction stop)
        {
            // Zero stops the axis and clears _commandRaw; a move sent here does not set
            // _commandRaw.
            if (value == 0)
            {
                StopMove(stop);
            }
            else
            {
                // The sign picks the direction and OffsetSpeed the speed: with a MaxOffset of 100,
                // -50 sends the negative function at 31.
                DoCommand(value > 0 ? positive : negative, new byte[] { (byte)OffsetSpeed(value) });
            }
        }

        private void joystick_PovChanged(int value)
        {
            bool isUp;
            SetControlType(ControlType.Joystick);
            // The hat's position is turned into a command code by the joystick setting and then
            // run like any other command.
            DoGUICommand((int)_options.JoystickSetting.GetCommandByPov(value, out isUp));
        }

        /// <summary>
        /// A button bound in the joystick setting gives its command; else a custom item whose
        /// JoystickKey it is runs.
        /// </summary>
        private void joystick_ButtonDown(int index)
        {
            SetControlType(ControlType.Joystick);
            // The scanner's button index is 0-based, while settings and custom items number
            // buttons from 1.
            Commands command = _options.JoystickSetting.GetCommandByButton(index + 1, false);
            if (command != Commands.None)
            {
                DoGUICommand((int)command);
                return;
            }
            // Only a button with no bound command can run a custom item.
            int item = _options.CustomItems.FindIndex(i => i.JoystickKey != null && i.JoystickKey.Button == index + 1);
            if (item >= 0)
            {
                RunCustomItem(item);
            }
        }

        private void joystick_ButtonUp(int index)
        {
            // Release asks the setting for the button's up command; a release never runs a custom
            // item.
            Commands command = _options.JoystickSetting.GetCommandByButton(index + 1, true);
            if (command != Commands.None)
            {
                DoGUICommand((int)command);
            }
        }

        private void joystickSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmJoystickSetting frm = new frmJoystickSetting(_options.JoystickSetting);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // The edited setting replaces the old one only on OK.
                _options.JoystickSetting = frm.Setting;
            }
        }

        private void calibrateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // _joystick is passed as it is, null while no joystick is connected.
            frmCalibrate frm = new frmCalibrate(_options.JoystickCalibrations, _joystick);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                _options.JoystickCalibrations = frm.Setting;
            }
        }

        #endregion

        #region commands

        /// <summary>
        /// Runs an Alderel.Share.Commands code: preset and camera steps, moves and their stop,
        /// iris and focus auto, and the custom items.
        /// </summary>
        public void DoGUICommand(int command)
        {
            // Preset steps wrap within the selected camera's list; camera steps move through the
            // enabled cameras only.
            int presetCount = SelectedCamera.Presets.Count;
            List<Camera> cameras = _options.EnabledCameras;
            int camera = cameras.IndexOf(SelectedCamera);
            Commands code = (Commands)command;
            switch (code)
            {
                case Commands.FirstPreset:
                    StepPreset(0);
                    break;
                case Commands.LastPreset:
                    StepPreset(presetCount - 1);
                    break;
                case Commands.NextPreset:
                    // With 10 presets, Next from 9 gives (9 + 1) % 10 = 0, and Previous from 0
                    // gives (0 + 9) % 10 = 9.
                    StepPreset((_options.SelectedPresetIndex + 1) % presetCount);
                    break;
                case Commands.PreviousPreset:
                    StepPreset((_options.SelectedPresetIndex + presetCount - 1) % presetCount);
                    break;
                case Commands.SetPreset:
                    SetPreset(_options.SelectedPresetIndex + 1);
                    break;
                case Commands.FirstCamera:
                case Commands.LastCamera:
                case Commands.NextCamera:
                case Commands.PreviousCamera:
                    if (cameras.Count > 0)
                    {
                        // With enabled cameras [A, C, D] and C selected at position 1, Next gives
                        // 2 (D) and Previous gives (1 + 2) % 3 = 0 (A).
                        int next = code == Commands.FirstCamera ? 0 : code == Commands.LastCamera ? cameras.Count - 1
                            : (camera + (code == Commands.NextCamera ? 1 : cameras.Count - 1)) % cameras.Count;
                        // The enabled list's position is turned back into an index into all
                        // cameras before selecting.
                        SelectCamera(_options.Cameras.IndexOf(cameras[next]));
                    }
                    break;
                // Moves keep _controlType, so the input that sent the command keeps its status
                // label.
                case Commands.PanLeft: StartMove(PtzFunction.PanLeft, _controlType); break;
                case Commands.PanRight: StartMove(PtzFunction.PanRight, _controlType); break;
                case Commands.TiltUp: StartMove(PtzFunction.TiltUp, _controlType); break;
                case Commands.TiltDown: StartMove(PtzFunction.TiltDown, _controlType); break;
                case Commands.ZoomIn: StartMove(PtzFunction.ZoomIn, _controlType); break;
                case Commands.ZoomOut: StartMove(PtzFunction.ZoomOut, _controlType); break;
                case Commands.FocusFar: StartMove(PtzFunction.FocusFar, _controlType); break;
                case Commands.FocusNear: StartMove(PtzFunction.FocusNear, _controlType); break;
                case Commands.IrisOpen: StartMove(PtzFunction.IrisOpen, _controlType); break;
                case Commands.IrisClose: StartMove(PtzFunction.IrisClose, _controlType); break;
                case Commands.FocusAM: DoCommand(PtzFunction.FocusAuto); break;
                case Commands.IrisAM: DoCommand(PtzFunction.IrisAuto); break;
                // StopAction sends the general Stop and clears the status move.
                case Commands.StopAction: StopMove(PtzFunction.Stop); break;
                default:
                    if (code >= Commands.CustomDown1 && code <= Commands.CustomDown12)
                    {
                        // A code's distance from CustomDown1 is the item's index: CustomDown1 runs
                        // item 0.
                        RunCustomItem(code - Commands.CustomDown1);
                    }
                    break;
            }
        }

        /// <summary>
        /// A command with a parameter: a move at that speed; other commands leave it.
        /// </summary>
        public void DoGUICommand2(int command, int parameter)
        {
            // The command is matched to a PtzFunction by its name; only moves between PanLeft and
            // IrisClose in PtzFunction's order take the parameter.
            PtzFunction move;
            if (System.Enum.TryParse(((Commands)command).ToString(), out move) && move >= PtzFunction.PanLeft && move <= PtzFunction.IrisClose)
            {
                // The parameter goes out as both speeds, cut to a byte: 300 becomes 44.
                // _commandRaw and the control type are not changed.
                DoCommand(move, new byte[] { (byte)parameter, (byte)parameter });
                return;
            }
            DoGUICommand(command);
        }

        private void StepPreset(int index)
        {
            // A negative index is ignored, such as LastPreset on a camera with no presets.
            if (index < 0)
            {
                return;
            }
            _options.SelectedPresetIndex = index;
            if (index < lstPresets.Items.Count)
            {
                // Selecting the item also runs lstPresets_SelectedIndexChanged, which stores the
                // same index.
                lstPresets.Items[index].Selected = true;
                lstPresets.EnsureVisible(index);
            }
            // The list index is 0-based, while GotoPreset takes the 1-based number.
            GotoPreset(index + 1);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components are disposed here; the camera, joystick, scanner and
            // web server are shut in frmMain_FormClosed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
