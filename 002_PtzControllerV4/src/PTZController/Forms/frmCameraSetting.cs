/*
 * Edits one Camera held in Setting: Load fills every control from it (or from a new Camera with
 * 128 reset presets when none was given), and closing with OK checks the name and both port boxes,
 * then DoSave writes every control back into that same object. At load both communication panels
 * are moved into the Communication group and docked, and the Analog and Network radio buttons
 * choose which one shows. Protocol combos build a protocol object by name to read its
 * capabilities, and the two Properties buttons edit the one Setting.Properties string they share.
 * The connectivity test runs DoSave against a temporary Camera so that Setting keeps its values.
 */
using System;
using System.Windows.Forms;
using ALDEREL.PTZ.Core;
using Alderel.PTZ.Core.Data;
using System.Threading.Tasks;
using ALDEREL.PTZ.Core.IPProtocols;

namespace PTZController.Forms
{
    public partial class frmCameraSetting : Form
    {
        /// <summary>
        /// Set only when Setting already existed at Load; while it is true, a protocol change
        /// leaves UseGoTo as loaded.
        /// </summary>
        private bool _editMode;
        /// <summary>
        /// Assign before showing the form to edit an existing camera; after OK the caller reads the
        /// updated values here.
        /// </summary>
        public Camera Setting { get; set; }

        public frmCameraSetting()
        {
            InitializeComponent();
        }

        private void ToggleLink()
        {
            // Index 0 is "Serial" in the designer's list; any other index, including -1 when
            // nothing is selected, enables the IP and port boxes instead of COM and baud rate.
            bool serial = this.cmbLink.SelectedIndex == 0;
            this.comboCOM.Enabled = this.comboBaudRate.Enabled = serial;
            this.editIp.Enabled = this.editPort.Enabled = !serial;
        }

        /// <summary>
        /// Selects the item equal to defaultValue, with the last match winning; with no match and
        /// at least one item it falls back to index 0. For example, items {"9600","19200"} with
        /// default "4800" select "9600". Each selection change raises the combo's
        /// SelectedIndexChanged handler.
        /// </summary>
        private void InitializeCombo(ComboBox aCombo, string[] items, string defaultValue)
        {
            aCombo.Items.Clear();
            for (int i = 0; i < items.Length; i++)
            {
                aCombo.Items.Add(items[i]);
                if (items[i] == defaultValue)
                {
                    aCombo.SelectedIndex = i;
                }
            }
            if ((aCombo.SelectedIndex < 0) && (items.Length > 0))
            {
                aCombo.SelectedIndex = 0;
            }
        }

        private void InitComPortCombo()
        {
            this.comboCOM.Items.Clear();
            ALDEREL.Common.SerialDeviceInfo[] portInfos = Controller.PortInfos;
            // Binds the port list as the data source; DoSave later stores the combo's displayed
            // text as Setting.Port.
            this.comboCOM.DataSource = portInfos;
            for (int i = 0; i < portInfos.Length; i++)
            {
                // If several entries share the name, the last one stays selected.
                if (portInfos[i].PortName == this.Setting.Port)
                {
                    this.comboCOM.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// DoSave parses both port boxes; where one holds no number, says so and gives false.
        /// </summary>
        private bool CheckPorts()
        {
            int port;
            // Both boxes must parse even when only one panel is visible; for example, editPort
            // "80" with txtNetPort empty gives false.
            if (int.TryParse(this.editPort.Text, out port) && int.TryParse(this.txtNetPort.Text, out port))
            {
                return true;
            }
            MessageBox.Show("Port number must be a number. ", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Copies analog and network fields alike, whatever the camera type. Call only after
        /// CheckPorts succeeds, as both callers do, because the port boxes go through int.Parse.
        /// </summary>
        private void DoSave()
        {
            this.Setting.Name = this.editName.Text;
            this.Setting.Type = this.radNetwork.Checked ? Camera.CameraType.Network : Camera.CameraType.Analog;
            this.Setting.Comment = this.editComments.Text;

            this.Setting.Protocol = this.comboProtocol.Text;
            this.Setting.Port = this.comboCOM.Text;            
            // The cast relies on cmbLink's item order matching OutputterType's order.
            this.Setting.OutputType = (ALDEREL.PTZ.Core.Output.OutputterType)this.cmbLink.SelectedIndex;
            this.Setting.Baudrate = int.Parse(this.comboBaudRate.Text);
            this.Setting.Address = (int)this.spinAddress.Value;
            this.Setting.Ip = this.editIp.Text;
            this.Setting.IpPort = int.Parse(this.editPort.Text);
            this.Setting.ReversePan = this.chkPan.Checked;
            this.Setting.ReverseTilt = this.chkTilt.Checked;
            this.Setting.UseGoTo = this.chkUseGoTo.Checked;

            this.Setting.CgiProtocol = this.cmbNetProtocol.Text;
            this.Setting.CgiIp = this.txtNetIp.Text;
            this.Setting.CgiPort = int.Parse(this.txtNetPort.Text);
            // The index lines up with the enum because Load fills this combo from the enum's
            // names.
            this.Setting.CgiAuth = (Camera.AuthenticationType)this.cmbNetAuth.SelectedIndex;
            this.Setting.CgiUser = this.txtNetUser.Text;
            this.Setting.CgiPwd = this.txtNetPwd.Text;
        }

        #region event handlers

        private void frmCameraSetting_Load(object sender, EventArgs e)
        {
            if (this.Setting == null)
            {
                Setting = new Camera();
                Camera.ResetPresets(Setting, 128);
            }
            else
            {
                this._editMode = true;
            }
            // Makes the right margin equal the left one: Right 345 plus 2 × 17 gives 379, so the
            // right-hand area where the panels sat in the designer falls outside the form.
            this.Width = gpComm.Right + this.gpComm.Left * 2;
            this.CenterToParent();

            #region layout
            this.gpComm.Controls.Add(this.flpComm);
            this.flpComm.Dock = DockStyle.Fill;
            this.gpComm.Controls.Add(this.flpNetwork);
            this.flpNetwork.Dock = DockStyle.Fill;
            // Both panels are hidden first; checking radAnalog then raises its handler, which
            // shows flpComm.
            this.flpComm.Visible = this.flpNetwork.Visible = false;
            this.radAnalog.Checked = true;
            #endregion

            #region fill
            //common settings
            this.editName.Text = Setting.Name;
            this.editComments.Text = Setting.Comment;

            // Raised before Value is set, since NumericUpDown's default Maximum of 100 would
            // reject larger addresses.
            this.spinAddress.Maximum = ushort.MaxValue;
            this.spinAddress.Value = Setting.Address;
            this.chkPan.Checked = Setting.ReversePan;
            this.chkTilt.Checked = Setting.ReverseTilt;
            this.chkUseGoTo.Checked = Setting.UseGoTo;

            //analog
            string properties = Setting.Properties;
            InitializeCombo(this.comboProtocol, Controller.EnumSerialProtocols(), Setting.Protocol);
            Setting.Properties = properties;//Initializecombo set Properties to empty
            InitComPortCombo();
            string[] rates = new string[Controller.BaudRates.Length];
            for (int i = 0; i < rates.Length; i++)
            {
                rates[i] = Controller.BaudRates[i].ToString();
            }
            InitializeCombo(this.comboBaudRate, rates, Setting.Baudrate.ToString());
            // Changing the index raises cmbLink_SelectedIndexChanged; ToggleLink is called again
            // below so the enabled state is right even when no event fires.
            this.cmbLink.SelectedIndex = (int)Setting.OutputType;
            this.editIp.Text = Setting.Ip;
            this.editPort.Text = Setting.IpPort.ToString();
            this.ToggleLink();

            //network
            InitializeCombo(this.cmbNetProtocol, Controller.EnumNetworkProtocols(), Setting.CgiProtocol);
            this.txtNetIp.Text = Setting.CgiIp;
            this.txtNetPort.Text = Setting.CgiPort.ToString();
            // Replaces the designer's items with the enum names, then selects by the stored enum
            // value.
            InitializeCombo(this.cmbNetAuth, Enum.GetNames(typeof(Camera.AuthenticationType)), string.Empty);
            this.cmbNetAuth.SelectedIndex = (int)Setting.CgiAuth;
            this.txtNetUser.Text = Setting.CgiUser;
            this.txtNetPwd.Text = Setting.CgiPwd;
            #endregion

            #region type
            // Analog is already checked from the layout step; choosing Network swaps the panels
            // through radNetwork_CheckedChanged.
            switch (this.Setting.Type)
            {
                case Camera.CameraType.Analog:
                    radAnalog.Checked = true;
                    break;

                case Camera.CameraType.Network:
                    this.radNetwork.Checked = true;
                    break;
            }
            #endregion
        }

        void frmCameraSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The name and ports are checked only when closing with OK. Cancelling the close keeps
            // the dialog open with the user's input, and nothing is saved.
            if (this.DialogResult == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(this.editName.Text))
                {
                    MessageBox.Show("Camera name can't be empty. ", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
                else if (!this.CheckPorts())
                {
                    e.Cancel = true;
                }
                else
                {
                    this.DoSave();
                }
            }
        }

        private void comboProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboProtocol.SelectedIndex >= 0)
            {
                // A new instance is built by name only to read its capabilities.
                ProtocolBase protocol = ProtocolBase.Create((string)this.comboProtocol.SelectedItem);
                bool hasProperties = false;
                if (protocol.Capabilities.ContainsKey(PtzCapability.HasProperties))
                {
                    hasProperties = protocol.Capabilities[PtzCapability.HasProperties];
                    // Clears the stored properties whenever the capability key exists, whether its
                    // value is true or false.
                    this.Setting.Properties = string.Empty;
                }
                // The button is enabled only when the key exists and is true.
                this.btnProperties.Enabled = hasProperties;

                if (!this._editMode)
                {
                    if (protocol.Capabilities.ContainsKey(PtzCapability.HasAbsolutePosition))
                    {
                        // For a new camera the box is the inverse of the capability: a protocol
                        // reporting absolute positioning gives UseGoTo false, and a missing key
                        // also gives false.
                        this.Setting.UseGoTo = !protocol.Capabilities[PtzCapability.HasAbsolutePosition];
                        this.chkUseGoTo.Checked = this.Setting.UseGoTo;
                    }
                    else
                    {
                        this.Setting.UseGoTo = false;
                        this.chkUseGoTo.Checked = false;
                    }
                }
            }
        }

        private void btnProperties_Click(object sender, EventArgs e)
        {
            if (this.comboProtocol.SelectedIndex >= 0)
            {
                ProtocolBase protocol = ProtocolBase.Create((string)this.comboProtocol.SelectedItem);
                // Earlier properties are loaded into the protocol first, so its dialog opens on
                // the current values.
                if (!string.IsNullOrEmpty(this.Setting.Properties))
                {
                    protocol.SetProperties(this.Setting.Properties);
                }

                string properties = protocol.ShowProperties();
                // An empty result leaves Setting.Properties unchanged; any other result is written
                // to Setting immediately, before OK.
                if (!string.IsNullOrEmpty(properties))
                {
                    this.Setting.Properties = properties;
                }
            }
        }

        private void cmbLink_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ToggleLink();
        }

        private void radAnalog_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the radio losing the check too, so only the one that became
            // checked switches panels.
            if (this.radAnalog.Checked)
            {
                this.flpComm.Visible = true;
                this.flpNetwork.Visible = false;
            }
        }

        private void radNetwork_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radNetwork.Checked)
            {
                this.flpComm.Visible = false;
                this.flpNetwork.Visible = true;
            }
        }

        private void btnNetworkTest_Click(object sender, EventArgs e)
        {
            // The fields are copied into a new camera, so the connection test uses what is
            // currently on screen and Setting stays as it was until OK.
            if (!this.CheckPorts())
            {
                return;
            }
            // DoSave writes only into Setting, so a fresh Camera is swapped in for the call and
            // the original is put back; Properties is carried over because no control holds it.
            Camera camera = this.Setting;
            this.Setting = new Camera { Properties = camera.Properties };
            DoSave();
            Camera tested = this.Setting;
            this.Setting = camera;
            // The controls are changed on this thread only: the worker hands their reset back.
            string old = btnNetworkTest.Text;
            this.btnNetworkTest.Text = "Connecting...";
            this.Cursor = Cursors.WaitCursor;
            Task.Factory.StartNew(()=>
                {
                    Controller c = new Controller();
                    try
                    {
                        c.Open(tested);
                        // A preset command is sent as the probe; success means Open and
                        // SendCommand threw nothing.
                        c.SendCommand(PtzFunction.GotoPreset);
                        MessageBox.Show("Connection succeeded. ", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show( ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Runs on success and on failure alike, and the cursor and button text are
                        // restored on the UI thread.
                        c.Close();
                        this.BeginInvoke(new Action(() =>
                        {
                            this.Cursor = this.DefaultCursor;
                            this.btnNetworkTest.Text = old;
                        }));
                    }
                });
        }

        private void btnIPProperties_Click(object sender, EventArgs e)
        {
            if (this.cmbNetProtocol.SelectedIndex >= 0)
            {
                ProtocolIPBase protocol = ProtocolIPBase.Create((string)this.cmbNetProtocol.SelectedItem);
                // Unlike the serial Properties button, this passes the stored string even when it
                // is empty.
                protocol.SetProperties(this.Setting.Properties);
                string properties = protocol.ShowProperties();
                if (!string.IsNullOrEmpty(properties))
                {
                    this.Setting.Properties = properties;
                }
            }
        }

        private void cmbNetProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the serial protocol combo, this neither clears Setting.Properties nor changes
            // UseGoTo.
            if (this.cmbNetProtocol.SelectedIndex >= 0)
            {
                ProtocolIPBase protocol = ProtocolIPBase.Create((string)this.cmbNetProtocol.SelectedItem);
                bool hasProperties = false;
                if (protocol.Capabilities.ContainsKey(PtzCapability.HasProperties))
                {
                    hasProperties = protocol.Capabilities[PtzCapability.HasProperties];
                }
                this.btnIPProperties.Enabled = hasProperties;
            }
        }
        #endregion
    }
}
