/*
 * A user control for picking a hotkey made of Ctrl, Shift and Alt checkboxes plus a function-key
 * drop-down, read and written as a ShortKeyItem. The constructor fills the drop-down so that its
 * index is the FunctionKey value.
 */
using System;
using System.Windows.Forms;
using PtzControllerV4.Data;

namespace PtzControllerV4.Controls
{
    public partial class ctlHotKeySelection : UserControl
    {
        public PtzControllerV4.Data.ShortKeyItem ShortKey
        {
            set
            {
                this.cbxCtrl.Checked = value.ControlKey;
                this.cbxShift.Checked = value.ShiftKey;
                this.cbxAlt.Checked = value.AltKey;
                // FunctionKey is used directly as the drop-down index, so 0 selects "None" and 5
                // selects "F5".
                this.cmbFunctionKey.SelectedIndex = value.FunctionKey;
            }

            get
            {
                PtzControllerV4.Data.ShortKeyItem retkey = new PtzControllerV4.Data.ShortKeyItem()
                {
                    ControlKey = this.cbxCtrl.Checked,
                    ShiftKey = this.cbxShift.Checked,
                    AltKey = this.cbxAlt.Checked,
                    FunctionKey = this.cmbFunctionKey.SelectedIndex,
                };

                return retkey;
            }

        }
        public ctlHotKeySelection()
        {
            InitializeComponent();

            this.cmbFunctionKey.Items.Add("None");
            // Index 0 is "None", so i = 0 adds "F1" at index 1 and i = 11 adds "F12" at index 12.
            for( int i = 0; i < 12; i++ )
            {
                this.cmbFunctionKey.Items.Add(string.Format("F{0}", i+1));
            }
            // Starting on "None" means the getter returns 0 rather than -1 before any key is set.
            this.cmbFunctionKey.SelectedIndex = 0;
        }

        private void ctlHotKeySelection_Load(object sender, EventArgs e)
        {

        }
    }
}
