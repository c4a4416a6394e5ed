/*
 * Translates raw joystick input into PTZ control values and commands, using stick and button
 * bindings that can be loaded from and saved to XML. Axis readings arrive through OnXYChanged,
 * OnRXRYChanged and OnAxisChanged. These route each reading to every target bound to that stick
 * and store it, sign-adjusted, as a New value. Callers compare New with Last through the
 * Is...Changed methods and, after acting on a change, call the matching ...Updated method so Last
 * catches up. Hat and button presses go through GetCommandByPov and GetCommandByButton, which
 * match ids against the bindings in a fixed priority order.
 */
using System;
using System.Linq;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using Alderel.Share;


namespace Alderel.PTZ.Joystick
{
    public class GamepadSetting
    {
        #region Fields

        // 共用設定
        public int NewPanValue;
        public int NewTiltValue;
        public int NewZoomValue;
        public int NewIrisValue;
        public int NewFocusValue;

        /// <summary>
        /// The Last values hold what the caller last acted on and change only through the
        /// ...Updated methods, so a differing New value keeps being reported as changed until then.
        /// </summary>
        public int LastPanValue;
        public int LastTiltValue;
        public int LastZoomValue;
        public int LastIrisValue;
        public int LastFocusValue;
        
        /// <summary>
        /// True when either pan or tilt differs from its committed value; PanTiltUpdated commits
        /// both together.
        /// </summary>
        public bool IsPanTiltChanged()
        {
            if ((NewPanValue == LastPanValue) && (NewTiltValue == LastTiltValue))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Joystick item setting
        #region Stick items
        public StickSetting PanStick = new StickSetting();
        public StickSetting TiltStick = new StickSetting();
        public StickSetting ZoomStick = new StickSetting();
        public IrisFocusSetting FocusStick = new IrisFocusSetting();
        public IrisFocusSetting IrisStick = new IrisFocusSetting();
        #endregion
        #region Button items
        public PresetSetting PresetSetting = new PresetSetting();
        public CameraSetting CameraSetting = new CameraSetting();
        public CalibrateData CalibrateData = new CalibrateData();
        #endregion
        #endregion

        #region PoV Last down value
        /// <summary>
        /// Id of the hat direction last reported as pressed, or -1 when none is held;
        /// GetCommandByPov uses it to produce the release command.
        /// </summary>
        private int mLastPovDown = -1;            
        #endregion 

        #region Constructor
        /// <summary>
        /// Starts from the built-in bindings, so an instance is usable before any file is loaded.
        /// XmlSerializer also calls this constructor while deserializing, so elements missing from
        /// a file keep these defaults.
        /// </summary>
        public GamepadSetting()
        {
            CreateDefault();
        }
        #endregion 

        #region 檢查數值是否已變動
        public bool IsZoomChanged()
        {
            return (NewZoomValue == LastZoomValue) ? false:true;
        }

        public bool IsIrisChanged()
        {
            return (NewIrisValue == LastIrisValue) ? false : true;
        }

        public bool IsFocusChanged()
        {
            return (NewFocusValue == LastFocusValue) ? false : true;
        }

        #endregion

        #region Updated
        public void PanTiltUpdated()
        {
            LastPanValue = NewPanValue;
            LastTiltValue = NewTiltValue;
        }

        public void ZoomUpdated()
        {
            LastZoomValue = NewZoomValue;
        }

        /// <summary>
        /// Feeds the X and Y readings to CheckStick, so any target bound to StickX or StickY picks
        /// up its value.
        /// </summary>
        public void OnXYChanged(int x, int y)
        {
            CheckStick(enumJoyStick.StickX, x);
            CheckStick(enumJoyStick.StickY, y);
        }

        public void OnRXRYChanged(int x, int y)
        {
            CheckStick(enumJoyStick.StickRX, x);
            CheckStick(enumJoyStick.StickRY, y);
        }

        /// <summary>
        /// Only the R and U axis actions are routed; any other action, such as ZAxis or VAxis, is
        /// ignored here.
        /// </summary>
        public void OnAxisChanged(Actions action, int v)
        {
            if (action == Actions.RAxis)
            {
                CheckStick(enumJoyStick.StickR, v);
            }

            if (action == Actions.UAxis)
            {
                CheckStick(enumJoyStick.StickU, v);
            }
        }

        /// <summary>
        /// Checks every target instead of stopping at the first match, so a stick bound to two
        /// targets feeds both. A Reverse direction negates the reading; for example, 300 becomes
        /// -300 for a reversed tilt.
        /// </summary>
        private void CheckStick(enumJoyStick stick, int v)
        {
            if (PanStick.Stick == stick)
            {
                NewPanValue = v * ((PanStick.Direction == enumStickDirection.Normal) ? 1 : -1);
            }

            if (TiltStick.Stick == stick)
            {
                NewTiltValue = v * ((TiltStick.Direction == enumStickDirection.Normal) ? 1 : -1);
            }

            if (IrisStick.Stick == stick)
            {
                NewIrisValue = v * ((IrisStick.Direction == enumStickDirection.Normal) ? 1 : -1);
            }

            if (FocusStick.Stick == stick)
            {
                NewFocusValue = v * ((FocusStick.Direction == enumStickDirection.Normal) ? 1 : -1);
            }

            if (ZoomStick.Stick == stick)
            {
                NewZoomValue = v * ((ZoomStick.Direction == enumStickDirection.Normal) ? 1 : -1);
            }
        }

        public void IrisUpdated()
        {
            LastIrisValue = NewIrisValue;
        }

        public void FocusUpdated()
        {
            LastFocusValue = NewFocusValue;
        }
        #endregion

        #region Load and Save configuration file.

        /// <summary>
        /// 從XmlReader讀取設定
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private bool LoadCfg(XmlReader reader)
        {
            // Only the binding objects are copied from the deserialized instance; the New and Last
            // values and the hat state of this object are kept. On any exception the current
            // bindings stay as they were and false is returned.
            bool ret = false;
            try
            {
                XmlSerializer s1 = new XmlSerializer(typeof(GamepadSetting));
                GamepadSetting x1 = (GamepadSetting)s1.Deserialize(reader);

                // Get joystick button setting
                this.PanStick = x1.PanStick;
                this.TiltStick = x1.TiltStick;
                this.ZoomStick = x1.ZoomStick;
                this.FocusStick = x1.FocusStick;
                this.IrisStick = x1.IrisStick;
                this.PresetSetting = x1.PresetSetting;
                this.CameraSetting = x1.CameraSetting;
                this.CalibrateData = x1.CalibrateData;

                ret = true;
            }
            catch (Exception ex)
            {
                // Error processing
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 從檔案載入設定
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public bool LoadCfg(string filename)
        {
            
            // A missing file is not an error: the bindings reset to defaults and true is returned,
            // though nothing is written to disk.
            if (!File.Exists(filename))
            {
                // Create initialize default config
                CreateDefault();
            }
            else
            {
                try
                {
                    // Exceptions from opening or reading the file land in the catch and give
                    // false; LoadCfg(XmlReader) has already turned a deserialization failure into
                    // false.
                    XmlReader reader = XmlReader.Create(filename);
                    bool loaded = LoadCfg(reader);
                    reader.Close();
                    return loaded;

                }
                catch (Exception ex)
                {
                    // load XML file failed
                    string str1 = string.Format("\n -------Load from XML File {0} Exception-------\n{1}",filename, ex.ToString());
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 存檔設定
        /// </summary>
        /// <param name="strPathName"></param>
        /// <returns>false when the settings couldn't be serialized</returns>
        public bool SaveConfig(string strPathName)
        {
            // Writes indented XML with two-space indentation. XmlWriter.Create creates or
            // overwrites the file, and exceptions from that call reach the caller instead of
            // becoming false.
            XmlWriterSettings xws1 = new XmlWriterSettings();
            xws1.Indent = true;
            xws1.IndentChars = "  ";
            XmlWriter writer = XmlWriter.Create(strPathName, xws1);
            // The writer is flushed and closed whatever Save returns.
            bool saved = Save(writer);
            writer.Flush();
            writer.Close();
            return saved;
        }

        /// <summary>
        /// 將設定儲存到XmlWriter
        /// </summary>
        /// <param name="writer"></param>
        /// <returns></returns>
        public bool Save(XmlWriter writer)
        {
            // Serializes every public field, so the New and Last values are written along with the
            // bindings, although LoadCfg reads back only the bindings.
            bool ret = false;
            try
            {

                // Add empty namespace
                XmlSerializerNamespaces ns1 = new XmlSerializerNamespaces();
                // Mapping an empty prefix to an empty namespace keeps XmlSerializer from adding
                // the xsi and xsd namespace declarations to the root element.
                ns1.Add(string.Empty, string.Empty);

                XmlSerializer s1 = new XmlSerializer(typeof(GamepadSetting));
                s1.Serialize(writer, this, ns1);

                ret = true;
            }
            catch(Exception ex)
            {
                ret = false;
            }

            return ret;
        }

        #endregion

        /// <summary>
        /// 重置為預設值
        /// </summary>
        public void CreateDefault()
        {
            // Fresh objects replace the current ones, so every binding not set below returns to
            // the field defaults of its class.
            PanStick = new StickSetting();
            TiltStick = new StickSetting();
            ZoomStick = new StickSetting();
            FocusStick = new IrisFocusSetting();
            IrisStick = new IrisFocusSetting();
            PresetSetting = new PresetSetting();
            CameraSetting = new CameraSetting();
            CalibrateData = new CalibrateData();

            PanStick.Stick = enumJoyStick.StickX;
            TiltStick.Stick = enumJoyStick.StickY;
            ZoomStick.Stick = enumJoyStick.StickR;
            IrisStick.MinButton = (int)enumButtonPov.PovUp;
            IrisStick.MaxButton = (int)enumButtonPov.PovDown;
            FocusStick.MinButton = (int)enumButtonPov.PovLeft;
            FocusStick.MaxButton = (int)enumButtonPov.PovRight;
            // Preset and camera navigation default to plain buttons. Ids 1 to 12 are the ones
            // JoystickButton labels "Button n", so 4 and 2 are "Button 4" and "Button 2".
            PresetSetting.GotoPrevious = 4;
            PresetSetting.GotoNext = 2;
            CameraSetting.GotoPrevious = 1;
            CameraSetting.GotoNext = 3;
        }
        /// <summary>
        /// 根據傳入的PoV值，返回指令
        /// </summary>
        /// <param name="value"></param>
        /// <param name="isUp"></param>
        /// <returns>返回指令,no commond -1 </returns>
        public Commands GetCommandByPov(int value, out bool isUp)
        {
            // A value of -1 means the hat is released. If a direction was held, its binding is
            // looked up with Up set, which yields StopAction for a movement binding or None for a
            // preset or camera binding, and the held state is cleared.
            isUp = false;
            if (mLastPovDown != -1 && value == -1)
            {
                // Last signal is Down, Now is up
                // Stop method
               
                Commands result = GetCommandByButton(mLastPovDown, true);
                mLastPovDown = -1;
                isUp = true;
                return result;
            }

            // Any value that is not one of the four directions, such as a diagonal, leaves id at
            // None, so the lookup below returns Commands.None.
            int id = (int)enumButtonPov.None;

            switch (value)
            {
                case (int)enumPov.Up:
                    id = (int)enumButtonPov.PovUp;
                    break;

                case (int)enumPov.Right:
                    id = (int)enumButtonPov.PovRight;
                    break;

                case (int)enumPov.Down:
                    id = (int)enumButtonPov.PovDown;
                    break;

                case (int)enumPov.Left:
                    id = (int)enumButtonPov.PovLeft;
                    break;
            }

            // A press is looked up with Up false, which gives the start command of the bound
            // action.
            Commands returnCmd = GetCommandByButton(id, false);
            // Only the four directions are stored, so releasing the hat after a diagonal gives the
            // Up command of the direction held before it.
            if (id != (int)enumButtonPov.None)
            {
                mLastPovDown = id;
            }

            return returnCmd;
        }
        /// <summary>
        /// 轉換ID值到Command
        /// </summary>
        /// <param name="id"></param>
        /// <param name="Up">True if Key up/PoV released</param>
        /// <returns></returns>
        public Commands GetCommandByButton(int id, bool Up)
        {
            // Checks run in a fixed order, and the first matching movement or navigation binding
            // returns. An id bound twice therefore produces only the earlier command; for example,
            // an id that is both TiltStick.MinButton and IrisStick.MinButton yields TiltUp.
            Commands cmd = Commands.None;
            // No button, such as a hat between two directions, is bound to nothing.
            if (id == (int)enumButtonPov.None)
            {
                return cmd;
            }
            // Pan 
            if (this.PanStick.MinButton == id)
            {
                cmd = (Up == true) ? Commands.StopAction : Commands.PanLeft;
                return cmd;
            }
            if (this.PanStick.MaxButton == id)
            {
                cmd = (Up == true) ? Commands.StopAction : Commands.PanRight;
                return cmd;
            }

            // Tilt
            if (this.TiltStick.MinButton == id)
            {
                cmd = (Up == true) ? Commands.StopAction : Commands.TiltUp;
                return cmd;
            }
            if (this.TiltStick.MaxButton == id)
            {
                cmd = (Up == true) ? Commands.StopAction : Commands.TiltDown;
                return cmd;
            }

            // Zoom
            if (this.ZoomStick.MinButton == id)
            {
                cmd = (Up == true) ? Commands.StopAction : Commands.ZoomIn;
                return cmd;
            }
            if (this.ZoomStick.MaxButton == id)
            {
                cmd = (Up == true) ? Commands.StopAction : Commands.ZoomOut;
                return cmd;
            }

            // Iris
            if (IrisStick.MinButton == id)
            {
                cmd = (Up == true) ? Commands.StopAction : Commands.IrisOpen;
                return cmd;
            }
            if (IrisStick.MaxButton == id)
            {
                cmd = (Up == true) ? Commands.StopAction : Commands.IrisClose;
                return cmd;
            }
            if (IrisStick.AutoManualSwitch == id)
            {
                // This branch does not return, so if the same id is also bound to a later focus or
                // navigation entry, that later command replaces IrisAM. A release gives None.
                cmd = (Up == true) ? Commands.None : Commands.IrisAM;
            }

            // Focus 
            if (FocusStick.MinButton == id)
            {
                cmd = (Up == true) ? Commands.StopAction : Commands.FocusFar;
                return cmd;
            }
            if (FocusStick.MaxButton == id)
            {
                cmd = (Up == true) ? Commands.StopAction : Commands.FocusNear;
                return cmd;
            }
            if (FocusStick.AutoManualSwitch == id)
            {
                cmd = (Up == true) ? Commands.None : Commands.FocusAM;
            }

            // Preset Settigns
            if (PresetSetting.GotoFirst == id && Up == false)
            {
                // Preset and camera entries match only on press; a release of their button falls
                // through to the end and returns None.
                cmd = Commands.FirstPreset;
                return cmd;
            }
            if (PresetSetting.GotoLast == id && Up == false)
            {
                cmd = Commands.LastPreset;
                return cmd;
            }
            if (PresetSetting.GotoPrevious == id && Up == false)
            {
                cmd = Commands.PreviousPreset;
                return cmd;
            }
            if (PresetSetting.GotoNext == id && Up == false)
            {
                cmd = Commands.NextPreset;
                return cmd;
            }
            if (PresetSetting.SetPreset == id && Up == false)
            {
                cmd = Commands.SetPreset;
                return cmd;
            }

            // Camera settings
            if (CameraSetting.GotoFirst == id && Up == false)
            {
                cmd = Commands.FirstCamera;
                return cmd;
            }
            if (CameraSetting.GotoLast == id && Up == false)
            {
                cmd = Commands.LastCamera;
                return cmd;
            }
            if (CameraSetting.GotoPrevious == id && Up == false)
            {
                cmd = Commands.PreviousCamera;
                return cmd;
            }
            if (CameraSetting.GotoNext == id && Up == false)
            {
                cmd = Commands.NextCamera;
                return cmd;
            }

            // Reached when nothing matched, or when only an auto/manual switch matched and its
            // command was kept in cmd.
            return cmd;
        }
    }
}
