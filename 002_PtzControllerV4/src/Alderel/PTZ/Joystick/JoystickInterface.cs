/*
 * Gives the program one JoyStick type over two input sources: DirectInput game controllers and
 * XK-12 devices read through PIEHidDotNet. The base class only defines the surface; its members
 * throw unless overridden, except Close, which does nothing. The base EnumDevices gathers PIE
 * devices first and then DirectInput ones. A caller opens one device with OpenDefault, then reads
 * its axes, hat and buttons after each Update. DirectInput devices are polled in Update, while PIE
 * devices push reports through a callback, and their axis readings are scaled by 256 to follow the
 * DirectInput readings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.DirectX.DirectInput;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using PIEHidDotNet;

namespace Alderel.PTZ.Joystick
{
    public class JoyStick
    {
        public virtual string Name
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int AxisX
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int AxisY
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int AxisRX
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int AxisRY
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int AxisU
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int AxisR
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int AxisZ
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int AxisV
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int PoV
        {
            get { throw new NotImplementedException(); }
        }

        public virtual byte[] Buttons
        {
            get { throw new NotImplementedException(); }
        }

        #region Methods

        /// <summary>
        /// PIE devices come before DirectInput ones in the combined list, so index 0 is an XK-12
        /// whenever one is found; a search that finds nothing adds nothing.
        /// </summary>
        public static JoyStick[] EnumDevices()
        {
            List<JoyStick> rJoySticks = new List<JoyStick>();
            // search PIEHidDotNet
            JoyStick[] xk_s1 = PIEJoyStick.EnumDevices();
            if (xk_s1.Length > 0)
            {
                rJoySticks.AddRange(xk_s1);
            }

            JoyStick[] xk_s2 = DXJoyStick.EnumDevices();
            if (xk_s2.Length > 0)
            {
                rJoySticks.AddRange(xk_s2);

            }

            return rJoySticks.ToArray();

        }

        public virtual bool OpenDefault(IntPtr window)
        {

            throw new NotImplementedException();

        }

        public virtual void Update()
        {
            throw new NotImplementedException();
        }

        public virtual void Close()
        {

        }

        public virtual Guid GetJoystickId()
        {
            throw new NotImplementedException();
        }

        #endregion
    }

    public class DXJoyStick : JoyStick
    {
        Device _device;

        int _AxisX;
        int _AxisY;
        int _AxisRX;
        int _AxisRY;
        int _AxisU;
        int _AxisR;
        int _AxisZ;
        int _AxisV;

        int _PoV;

        byte[] mButtons;

        #region Properties
        public override string Name
        {
            get { return _device.DeviceInformation.InstanceName; }
        }

        public override int AxisX
        {
            get { return _AxisX; }
        }

        public override int AxisY
        {
            get { return _AxisY; }
        }

        public override int AxisRX
        {
            get { return _AxisRX; }
        }

        public override int AxisRY
        {
            get { return _AxisRY; }
        }

        public override int AxisU
        {
            get { return _AxisU; }
        }

        public override int AxisR
        {
            get { return _AxisR; }
        }

        public override int AxisZ
        {
            get { return _AxisZ; }
        }

        public override int AxisV
        {
            get { return _AxisV; }
        }

        public override int PoV
        {
            get { return _PoV; }
        }

        public override byte[] Buttons
        {
            get { return mButtons; }
        }
        #endregion 

        #region Methods

        public static JoyStick[] EnumDevices()
        {
            // AttachedOnly limits the list to controllers currently plugged in. Each one gets a
            // Device built from its instance GUID but is not configured until OpenDefault.
            List<JoyStick> rJoySticks = new List<JoyStick>();
            // EnumDevices devices
            DeviceList list = Manager.GetDevices(DeviceClass.GameControl, EnumDevicesFlags.AttachedOnly);
            foreach (DeviceInstance instance in list)
            {
                DXJoyStick joystick1 = new DXJoyStick();
                joystick1._device = new Device(instance.InstanceGuid);
                rJoySticks.Add(joystick1);
            }

            return rJoySticks.ToArray();
        }

        public override bool OpenDefault(IntPtr window)
        {
            if (_device != null)
            {
                // NonExclusive shares the device with other applications, and Background keeps
                // input flowing while the window lacks focus. The data format must be set before
                // Acquire.
                _device.SetCooperativeLevel(window, CooperativeLevelFlags.NonExclusive | CooperativeLevelFlags.Background);
                _device.SetDataFormat(DeviceDataFormat.Joystick);
                _device.Acquire();
            }
            // False only when EnumDevices attached no Device; errors from the DirectInput calls
            // propagate.
            return (_device != null);
        }

        /// <summary>
        /// Needs a prior successful OpenDefault. Axes are renamed on the way in: DirectInput Z
        /// becomes AxisU, Rz becomes AxisR, and the first two sliders become AxisZ and AxisV. Only
        /// the first hat is read.
        /// </summary>
        public override void Update()
        {
            _device.Poll();
            JoystickState state = _device.CurrentJoystickState;

            // Joystick axis
            _AxisX = state.X;
            _AxisY = state.Y;
            _AxisRX = state.Rx;
            _AxisRY = state.Ry;
            _AxisU = state.Z;
            _AxisR = state.Rz;
            _AxisZ = state.GetSlider()[0];
            _AxisV = state.GetSlider()[1];
            _PoV = state.GetPointOfView()[0];

            // Joystick buttons
            byte[] buttons = _device.CurrentJoystickState.GetButtons();
            // A new array sized to the device's button count is filled each time, so Buttons has
            // exactly NumberButtons entries, and an array a caller kept from an earlier Update is
            // not overwritten.
            mButtons = new byte[_device.Caps.NumberButtons];

            // 複製到新陣列
            Array.Copy((Array)buttons, 0, (Array)mButtons, 0, mButtons.Length);
        }

        public override void Close()
        {
            // Releases acquisition before disposing of the DirectInput device.
            _device.Unacquire();
            _device.Dispose();
        }

        public override Guid GetJoystickId()
        {
            return _device.DeviceInformation.InstanceGuid;
        }

        #endregion
    }
    /// <summary>
    /// XK-12支援
    /// </summary>
    public class PIEJoyStick : JoyStick, PIEDataHandler
    {
        /// <summary>
        /// 目前支援只有一台裝置
        /// </summary>
        PIEDevice _device;

        int _AxisX;
        int _AxisY;
        int _AxisU;
        int _AxisR;
        int _AxisZ;
        int _AxisV;

        int _PoV;

        byte[] mButtons;


        #region Properties
        public override string Name
        {
            get
            {
                return "XK-12";
            }
        }

        public override int AxisX
        {
            get { return _AxisX; }
        }

        public override int AxisY
        {
            get { return _AxisY; }
        }

        /// <summary>
        /// The XK-12 has no second stick; it reads centred-at-zero like its other unused axes.
        /// </summary>
        public override int AxisRX
        {
            get { return 0; }
        }

        public override int AxisRY
        {
            get { return 0; }
        }

        public override int AxisU
        {
            get { return _AxisU; }
        }

        public override int AxisR
        {
            get { return _AxisR; }
        }

        public override int AxisZ
        {
            get { return _AxisZ; }
        }

        public override int AxisV
        {
            get { return _AxisV; }
        }

        public override int PoV
        {
            get { return _PoV; }
        }

        public override byte[] Buttons
        {
            get { return mButtons; }
        }
        #endregion 

        #region Methods

        public static JoyStick[] EnumDevices()
        {
            List<JoyStick> rJoySticks = new List<JoyStick>();

            // EnumDevices devices
            PIEDevice[] xk_s1 = PIEDevice.EnumeratePIE();
            // 如果找到裝置
            if (xk_s1.Length > 0)
            {
                // 表格整理，成為內部list
                for (int i = 0; i < xk_s1.Length; i++)
                {
                    // Keeps only devices on HID usage page 12 whose product id is 1065, 1066 or
                    // 1067.
                    if (xk_s1[i].HidUsagePage == 12)
                    {
                        int pid = xk_s1[i].Pid;
                        if (pid == 1065 || pid == 1066 || pid == 1067)
                        {
                            PIEJoyStick p1 = new PIEJoyStick();
                            p1._device = xk_s1[i];
                            rJoySticks.Add(p1);
                        }

                    }
                }
            }

            return rJoySticks.ToArray();

        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="win"></param>
        /// <returns></returns>
        public override bool OpenDefault(IntPtr win)
        {
            if (_device != null)
            {
                _device.SetupInterface(false);
                // Twelve buttons match the twelve bits that HandlePIEHidData unpacks from
                // bytes 3..6 of each report; they exist before the first report can arrive.
                mButtons = new byte[12];
                // This object is registered as the data handler twice, once with filter value 1
                // and once with 2; reports then arrive in HandlePIEHidData.
                _device.SetDataCallback(this, (DataCallbackFilterType)1);
                _device.SetDataCallback(this, (DataCallbackFilterType)2);
                // Builds an output buffer of the device's write length, all zero except a second
                // byte of 177, and sends it once while opening.
                byte[] readBuffer = new byte[_device.WriteLength];
                for (int i = 0; i < _device.WriteLength; i++)
                {
                    readBuffer[i] = 0;      // 初始化
                }
                readBuffer[0] = (byte)0;
                readBuffer[1] = (byte)177;
                _device.WriteData(readBuffer);
            }

            // As with DirectInput, this is false only when EnumDevices attached no device.
            return (_device != null);
        }

        /// <summary>
        /// There is nothing to poll: HandlePIEHidData refreshes the fields whenever a report
        /// arrives, so Update returns at once.
        /// </summary>
        public override void Update()
        {
            return;
        }

        public override void Close()
        {
            _device.CloseInterface();
        }

        /// <summary>
        /// Takes the text after the last '#' of the device path and parses it as a GUID. If
        /// Guid.Parse fails, the catch leaves the result at Guid.Empty.
        /// </summary>
        public override Guid GetJoystickId()
        {
            Guid g = Guid.Empty;
            // Parse GUID
            try
            {
                string[] sz1 = _device.Path.Split('#');
                if (sz1.Length > 0)
                {
                    string szGuid = sz1[sz1.Length - 1];
                    g = Guid.Parse(szGuid);
                }
            }
            catch
            {
            }
            return g;
        }
        #endregion

        #region 除錯輔助用函式
        /// <summary>
        /// Two-digit uppercase hex of one byte; for example, 10 gives "0A".
        /// </summary>
        public static String BinToHex(byte value)
        {
            StringBuilder finalhex = new StringBuilder("");
            finalhex.Append(value.ToString("X2"));
            return finalhex.ToString();
        }

        /// <summary>
        /// 傳回指定位置的位元值，並以byte型態傳出
        /// </summary>
        /// <param name="v"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        public byte GetBitValue(byte v, byte pos)
        {
            // Returns 1 if bit pos is set and 0 otherwise. For example, v 6 with pos 1 gives mask
            // 2 and result 1, while pos 0 gives 0.
            byte channelmask = (byte)(1 << pos);
            if ((v & channelmask) > 0)
            {
                return (byte)1;
            }
            else
            {
                return (byte)0;
            }
        }

        /// <summary>
        /// XK-12回傳值為0-255之間，最大最小都不到256，中間值為128，回傳128為0，回傳大於為實值扣除128，小於
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public int GetAxisValue(int v)
        {
            // Readings above 128 drop by 128 and readings below 128 rise by 128, so 200 gives 72
            // and 100 gives 228.
            int rv = 128;
            if (v == 0)
            {
                rv = 128;   // 中間值
            }

            if (v > 128)
            {
                rv = (v - 128);
            }

            if (v < 128)
            {
                rv = (v + 128);
            }
            return rv;
        }

        /// <summary>
        /// 輸出目前JoyStick狀態
        /// </summary>
        private void DumpJoyStickStatus()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("X: {0} Y: {1}  Z: {2}", _AxisX, _AxisY, _AxisZ);

            for (int i = 0; i < mButtons.Length; i++)
            {
                sb.AppendFormat("b{0}:{1}", i, mButtons[i]);
            }
            
        }
        #endregion

        

        #region PIEHidDotNet.PIEDataHandler Members
        /// <summary>
        /// XK-12 JoyStick Handler
        /// </summary>
        /// <param name="data"></param>
        /// <param name="sourceDevice"></param>
        public void HandlePIEHidData(byte[] data, PIEDevice sourceDevice)
        {
            // Reports from other PIE devices are ignored. The loop keeps reading while ReadData
            // returns 0, so after a burst the fields hold the values of the last report read.
            if (sourceDevice == _device)
            {
                byte[] buffer = null;
                while (sourceDevice.ReadData(ref buffer) == 0)
                {
                    // Buttons are interleaved across four report bytes: bit 0 of bytes 3 to 6
                    // gives buttons 0 to 3, bit 1 gives 4 to 7, and bit 2 gives 8 to 11.
                    mButtons[0] = GetBitValue(buffer[3], 0);
                    mButtons[1] = GetBitValue(buffer[4], 0);
                    mButtons[2] = GetBitValue(buffer[5], 0);
                    mButtons[3] = GetBitValue(buffer[6], 0);
                    mButtons[4] = GetBitValue(buffer[3], 1);
                    mButtons[5] = GetBitValue(buffer[4], 1);
                    mButtons[6] = GetBitValue(buffer[5], 1);
                    mButtons[7] = GetBitValue(buffer[6], 1);
                    mButtons[8] = GetBitValue(buffer[3], 2);
                    mButtons[9] = GetBitValue(buffer[4], 2);
                    mButtons[10] = GetBitValue(buffer[5], 2);
                    mButtons[11] = GetBitValue(buffer[6], 2);
                    // DXJoyStick的X,Y,RX,RY，對應到XK-12的呼叫方式，將在scanner呼叫之前調整過來
                    // 調整方式為將值放大256倍
                    _AxisX = GetAxisValue(buffer[7]) * 256;       // 因為要模擬成DXJoyStick，整個輸出要一致化
                    // Y, like X, goes through GetAxisValue before scaling, so a raw 200 becomes 72
                    // * 256 = 18432.
                    _AxisY = GetAxisValue(buffer[8]) * 256;
                    // U and Z are always 0 for this device, and R is byte 9 times 256, so a raw 2
                    // becomes 512.
                    _AxisU = 0;
                    _AxisR = buffer[9] * 256;         // R值只輸出256區隔，JoyStick原始輸出應該是256*256
                    _AxisZ = 0;

                    long secondCounter = ((buffer[13] * 0x1000000 + buffer[14] * 0x10000 + buffer[15] * 0x100 + buffer[16]) / 1000L);
                }
            }
        }
        #endregion
    }

}
