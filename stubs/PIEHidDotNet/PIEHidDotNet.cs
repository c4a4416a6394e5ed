// Stand-in for PIEHidDotNet (the X-keys XK-12 joystick HID device driver), which does not exist
// off Windows. One XK-12 (usage page 12, product id 1065) is attached when the environment
// variable PTZ_XKEYS_FILE names a text file holding one input report as hex bytes
// (e.g. "00 00 00 01 00 00 00 80 80 00 ..."); the report is handed to the data handler each time
// the file changes. Without the variable no device is attached.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace PIEHidDotNet
{
    public enum DataCallbackFilterType
    {
        callOnChangedData = 1,
        callOnAllData = 2
    }

    public interface PIEDataHandler
    {
        void HandlePIEHidData(byte[] data, PIEDevice sourceDevice);
    }

    public class PIEDevice
    {
        public const string StateFileVariable = "PTZ_XKEYS_FILE";
        private const int ReportLength = 36;
        private readonly string _file;
        private readonly Queue<byte[]> _reports = new Queue<byte[]>();
        private readonly List<PIEDataHandler> _handlers = new List<PIEDataHandler>();
        private Timer _timer;
        private DateTime _lastWrite;

        public int HidUsagePage { get { return 12; } }
        public int Pid { get { return 1065; } }
        public int WriteLength { get { return ReportLength; } }
        public string Path { get; private set; }

        private PIEDevice(string file)
        {
            _file = file;
            Path = "\\\\?\\hid#vid_05f3&pid_0429#{" + Guid.NewGuid() + "}";
        }

        public static PIEDevice[] EnumeratePIE()
        {
            string file = Environment.GetEnvironmentVariable(StateFileVariable);
            return string.IsNullOrEmpty(file) ? new PIEDevice[0] : new[] { new PIEDevice(file) };
        }

        public int SetupInterface(bool readOnly)
        {
            return 0;
        }

        public void SetDataCallback(PIEDataHandler handler, DataCallbackFilterType filter)
        {
            lock (_handlers)
            {
                if (!_handlers.Contains(handler))
                {
                    _handlers.Add(handler);
                }
            }
            if (_timer == null)
            {
                _timer = new Timer(Poll, null, 0, 50);
            }
        }

        /// <summary>
        /// Stops reading the file and drops the handlers, until SetDataCallback registers one again.
        /// </summary>
        public void CloseInterface()
        {
            lock (_handlers)
            {
                _handlers.Clear();
            }
            if (_timer != null)
            {
                _timer.Dispose();
                _timer = null;
            }
        }

        public int WriteData(byte[] data)
        {
            return data.Length <= WriteLength ? 0 : 1;
        }

        /// <summary>
        /// Hands out the oldest report not yet read: 0 when there was one, 1 when there is none.
        /// </summary>
        public int ReadData(ref byte[] data)
        {
            lock (_reports)
            {
                if (_reports.Count == 0)
                {
                    return 1;
                }
                data = _reports.Dequeue();
                return 0;
            }
        }

        private void Poll(object state)
        {
            byte[] report;
            try
            {
                DateTime written = File.GetLastWriteTimeUtc(_file);
                if (written == _lastWrite)
                {
                    return;
                }
                _lastWrite = written;
                report = new byte[ReportLength];
                string[] hex = File.ReadAllText(_file).Split(new[] { ' ', ',', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < hex.Length && i < report.Length; i++)
                {
                    report[i] = Convert.ToByte(hex[i], 16);
                }
            }
            catch (Exception)
            {
                return;
            }
            lock (_reports)
            {
                _reports.Enqueue(report);
            }
            PIEDataHandler[] handlers;
            lock (_handlers)
            {
                handlers = _handlers.ToArray();
            }
            foreach (PIEDataHandler handler in handlers)
            {
                handler.HandlePIEHidData(report, this);
            }
        }
    }
}
