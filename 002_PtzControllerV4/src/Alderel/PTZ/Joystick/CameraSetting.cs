/*
 * Plain setting records for gamepad bindings. Each int field holds a button or hat id, and the
 * Get...Description methods turn those ids into display labels through
 * JoystickButton.GetDescription. XmlSerializer writes public fields, so these classes are stored
 * inside GamepadSetting's configuration file. StickSetting ties a stick and a direction to a
 * target, and IrisFocusSetting adds a button for the auto/manual switch.
 */
using System;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Alderel.PTZ.Joystick
{
    public class CameraSetting
    {
        public int GotoFirst;
        public int GotoLast;
        public int GotoPrevious;
        public int GotoNext;


        #region Description methods
        public string GetGotoFirstDescription()
        {
            return GetDescription(GotoFirst);
        }

        public string GetGotoLastDescription()
        {
            return GetDescription(GotoLast);
        }

        public string GetGotoPreviousDescription()
        {
            return GetDescription(GotoPrevious);
        }

        public string GetGotoNextDescription()
        {
            return GetDescription(GotoNext);
        }

        public string GetDescription(int v)
        {
            return JoystickButton.GetDescription(v);
        }
        #endregion
    }

    public class PresetSetting : CameraSetting
    {
        /// <summary>
        /// Button id that yields Commands.SetPreset when pressed.
        /// </summary>
        public int SetPreset;

        #region Description methods
        public string GetPresetSettingDescription()
        {
            return JoystickButton.GetDescription(this.SetPreset);
        }

        #endregion
    }

    public class CustomizedFunctions
    {
        public int Func1;
        public int Func2;
        public int Func3;
        public int Func4;
        public int Func5;
        public int Func6;

        public string GetDescription(int v)
        {
            return JoystickButton.GetDescription(v);
        }
    }

    public class StickSetting
    {
        public enumJoyStick Stick;
        public enumStickDirection Direction;
        public int Offset;

        /// <summary>
        /// Both buttons start unbound; GamepadSetting.GetCommandByButton maps a press of MinButton
        /// or MaxButton to a command.
        /// </summary>
        public int MinButton = (int)enumButtonPov.None;
        public int MaxButton = (int)enumButtonPov.None;

        #region Description Methods
        /// <summary>
        /// A Reverse direction appends " (R) " to the stick name, except for StickX, which shows
        /// its bare name in both directions; for example, StickY reversed reads "StickY (R) ".
        /// </summary>
        public string GetStickDescription()
        {
            if (this.Direction == enumStickDirection.Reverse)
            {
                if (this.Stick != enumJoyStick.StickX)
                {
                    return this.Stick.ToString() + " (R) ";
                }
                return (Stick.ToString());
            }
            return (Stick.ToString());
        }

        public string GetMinButtonDescription()
        {
            return JoystickButton.GetDescription(this.MinButton);
        }
        public string GetMaxButtonDescription()
        {
            return JoystickButton.GetDescription(this.MaxButton);
        }
        #endregion
    }

    public class IrisFocusSetting : StickSetting
    {
        /// <summary>
        /// Button id whose press yields IrisAM or FocusAM in GetCommandByButton, depending on which
        /// stick owns it.
        /// </summary>
        public int AutoManualSwitch = (int)enumButtonPov.None;

        #region Description methods
        public string GetAutoManualDescription()
        {
            return JoystickButton.GetDescription(AutoManualSwitch);
        }
        #endregion
    }

    public class CalibrateData
    {
        public int Offset1;
        public int Offset2;
        public int Offset3;
        public int Offset4;


    }
}
