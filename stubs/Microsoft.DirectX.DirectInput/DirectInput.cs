// Stand-in for Microsoft.DirectX.DirectInput (DirectX game controller input), which does not exist
// off Windows. One game controller is attached when the environment variable PTZ_JOYSTICK_FILE
// names a text file; each Poll reads its state from that file, one "Name=value" a line:
//   X, Y, Rx, Ry, Z, Rz, Slider0, Slider1 (0..65535, 32767 centred), Pov (-1 centred, 0, 9000,
//   18000, 27000) and Buttons (0/1 values separated by spaces, button 1 first).
// Without the variable no device is attached.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.DirectX.DirectInput
{
    public enum DeviceClass
    {
        GameControl = 4
    }

    [Flags]
    public enum EnumDevicesFlags
    {
        AttachedOnly = 1
    }

    [Flags]
    public enum CooperativeLevelFlags
    {
        NonExclusive = 2,
        Background = 8
    }

    public enum DeviceDataFormat
    {
        Joystick = 0
    }

    public class DeviceInstance
    {
        public Guid InstanceGuid { get; set; }
        public string InstanceName { get; set; }
    }

    public class DeviceList : IEnumerable
    {
        private readonly List<DeviceInstance> _items = new List<DeviceInstance>();

        internal void Add(DeviceInstance instance)
        {
            _items.Add(instance);
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public static class Manager
    {
        public const string StateFileVariable = "PTZ_JOYSTICK_FILE";
        public static readonly Guid FileJoystickGuid = new Guid("6f1d2b61-d5a0-11cf-bfc7-444553540000");

        internal static string StateFile
        {
            get { return Environment.GetEnvironmentVariable(StateFileVariable); }
        }

        public static DeviceList GetDevices(DeviceClass deviceClass, EnumDevicesFlags flags)
        {
            DeviceList list = new DeviceList();
            if (deviceClass == DeviceClass.GameControl && !string.IsNullOrEmpty(StateFile))
            {
                list.Add(new DeviceInstance { InstanceGuid = FileJoystickGuid, InstanceName = "File Joystick (" + Path.GetFileName(StateFile) + ")" });
            }
            return list;
        }
    }

    public class DeviceCaps
    {
        public int NumberButtons { get; internal set; }
    }

    public class JoystickState
    {
        internal int[] Sliders = new int[2];
        internal int[] Povs = new int[] { -1, -1, -1, -1 };
        internal byte[] ButtonValues = new byte[128];

        public int X { get; internal set; }
        public int Y { get; internal set; }
        public int Z { get; internal set; }
        public int Rx { get; internal set; }
        public int Ry { get; internal set; }
        public int Rz { get; internal set; }

        public int[] GetSlider()
        {
            return (int[])Sliders.Clone();
        }

        public int[] GetPointOfView()
        {
            return (int[])Povs.Clone();
        }

        public byte[] GetButtons()
        {
            return (byte[])ButtonValues.Clone();
        }
    }

    public class Device : IDisposable
    {
        private const int Centre = 32767;
        private bool _acquired;

        public DeviceInstance DeviceInformation { get; private set; }
        public DeviceCaps Caps { get; private set; }
        public JoystickState CurrentJoystickState { get; private set; }

        public Device(Guid instanceGuid)
        {
            DeviceInformation = new DeviceInstance { InstanceGuid = instanceGuid, InstanceName = "File Joystick" };
            // The button count is fixed at 12 in this stub, whatever the file holds; DirectInput
            // reports the attached device's own count.
            Caps = new DeviceCaps { NumberButtons = 12 };
            CurrentJoystickState = CentredState();
        }

        /// <summary>
        /// This stub ignores the window and the flags; in DirectInput they set how the device is
        /// shared with other applications.
        /// </summary>
        public void SetCooperativeLevel(IntPtr window, CooperativeLevelFlags flags)
        {
        }

        public void SetDataFormat(DeviceDataFormat format)
        {
        }

        public void Acquire()
        {
            _acquired = true;
        }

        public void Unacquire()
        {
            _acquired = false;
        }

        /// <summary>
        /// The file holds nothing open; a disposed device is no longer acquired.
        /// </summary>
        public void Dispose()
        {
            _acquired = false;
        }

        /// <summary>
        /// Reads the state file; a file that can't be read leaves the last state.
        /// </summary>
        public void Poll()
        {
            if (!_acquired)
            {
                throw new InvalidOperationException("The device is not acquired.");
            }
            string[] lines;
            try
            {
                lines = File.ReadAllLines(Manager.StateFile);
            }
            catch (IOException)
            {
                return;
            }
            JoystickState state = CentredState();
            foreach (string line in lines)
            {
                string[] pair = line.Split(new[] { '=' }, 2);
                if (pair.Length != 2)
                {
                    continue;
                }
                string value = pair[1].Trim();
                switch (pair[0].Trim())
                {
                    case "X": state.X = int.Parse(value); break;
                    case "Y": state.Y = int.Parse(value); break;
                    case "Z": state.Z = int.Parse(value); break;
                    case "Rx": state.Rx = int.Parse(value); break;
                    case "Ry": state.Ry = int.Parse(value); break;
                    case "Rz": state.Rz = int.Parse(value); break;
                    case "Slider0": state.Sliders[0] = int.Parse(value); break;
                    case "Slider1": state.Sliders[1] = int.Parse(value); break;
                    case "Pov": state.Povs[0] = int.Parse(value); break;
                    case "Buttons":
                        string[] buttons = value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < buttons.Length && i < state.ButtonValues.Length; i++)
                        {
                            state.ButtonValues[i] = (byte)(buttons[i] == "0" ? 0 : 128);
                        }
                        break;
                }
            }
            CurrentJoystickState = state;
        }

        private static JoystickState CentredState()
        {
            JoystickState state = new JoystickState { X = Centre, Y = Centre, Rx = Centre, Ry = Centre, Z = Centre, Rz = Centre };
            state.Sliders[0] = state.Sliders[1] = Centre;
            return state;
        }
    }
}
