/*
 * Provides the harness the tests share. CameraListener accepts TCP connections on the loopback
 * address and appends every byte received to one list under a lock, so tests can wait for what a
 * camera connection sent and compare it. MainWindow sets up registration and the settings file,
 * opens frmMain, and uses reflection to read private fields, call handlers by name and fill dialog
 * controls. Tests run one at a time because they share the settings file, the joystick environment
 * variable, the registration state and the open-forms list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Alderel.PTZ.Core.Data;
using ALDEREL.PTZ.Core.Output;
using PtzControllerV4;
using PtzControllerV4.Data;
using PtzControllerV4.Misc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PtzControllerV4.Tests
{
    /// <summary>
    /// A serial device server on 127.0.0.1 that keeps every byte a camera connection sends.
    /// </summary>
    public sealed class CameraListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, and Port reads the one it chose.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// The reader threads and WaitFor share this list, and every access takes its lock.
        /// </summary>
        private readonly List<byte> _received = new List<byte>();

        public CameraListener()
        {
            _listener.Start();
            // Background threads keep a blocked Accept or Read from holding the test process open.
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public Camera Camera(string name, int address)
        {
            // Serial-over-IP output sends the camera's frames to this listener.
            Camera camera = new Camera { Name = name, Address = address, OutputType = OutputterType.SerialOverIP, Ip = "127.0.0.1", IpPort = Port };
            // This gives the camera its default presets, which the preset tests index into.
            Alderel.PTZ.Core.Data.Camera.ResetPresets(camera, Alderel.PTZ.Core.Data.Camera.DefaultPresetCount);
            return camera;
        }

        private void Accept()
        {
            // Dispose stops the listener, which makes AcceptTcpClient throw and ends the loop
            // through the outer catch.
            try
            {
                while (true)
                {
                    // Each connection gets its own reader thread, so reconnects are captured too.
                    TcpClient client = _listener.AcceptTcpClient();
                    new Thread(() =>
                    {
                        byte[] buffer = new byte[1024];
                        int count;
                        try
                        {
                            // Read returns 0 when the peer closes, which ends the thread, and only
                            // the count bytes filled are kept.
                            while ((count = client.GetStream().Read(buffer, 0, buffer.Length)) > 0)
                            {
                                lock (_received)
                                {
                                    _received.AddRange(buffer.Take(count));
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // stopped
            }
        }

        /// <summary>
        /// The bytes received once there are at least count of them (pumping the window's
        /// messages meanwhile), or all there are after the timeout.
        /// </summary>
        public byte[] WaitFor(int count, int timeoutMs = 5000)
        {
            // The whole buffer since start or the last Clear is returned, not just new bytes, so
            // callers count all of it: 14 for a move and then a stop.
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                lock (_received)
                {
                    if (_received.Count >= count)
                    {
                        return _received.ToArray();
                    }
                }
                // Pumping lets the window's timers and handlers run on this thread while it waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // On timeout this returns whatever arrived, which may be shorter than count.
            lock (_received)
            {
                return _received.ToArray();
            }
        }

        /// <summary>
        /// Bytes as the camera stand-in prints them: "FF 01 00 …".
        /// </summary>
        public static string Hex(byte[] bytes)
        {
            // BitConverter gives "FF-01-00", and the dashes become spaces.
            return BitConverter.ToString(bytes).Replace('-', ' ');
        }

        public void Clear()
        {
            lock (_received)
            {
                _received.Clear();
            }
        }

        public void Dispose()
        {
            // After this the port refuses new connections, which the unreachable-camera test
            // relies on.
            _listener.Stop();
        }
    }

    /// <summary>
    /// The main window as the program starts it, behind the trial check, on a settings file the
    /// test writes first (none for a fresh start).
    /// </summary>
    public sealed class MainWindow : IDisposable
    {
        public frmMain Form { get; private set; }

        public static string ConfigFile
        {
            get { return Helper.GetConfigFile(ProductInfo.ConfigFile); }
        }

        public MainWindow(Configure options)
        {
            // Registration must be installed and either full or within trial so that frmMain
            // starts normally.
            RegisterCheck.Install();
            Assert.True(RegisterCheck.CheckFullRegistration() || RegisterCheck.CheckExpiration());
            // The file is deleted first so each test starts from its own options, or from none
            // when null is passed.
            File.Delete(ConfigFile);
            if (options != null)
            {
                XmlHelper.Save(options, ConfigFile);
            }
            Form = new frmMain();
            Form.Show();
            // This runs the messages from Show so the form has loaded before tests touch it.
            Application.DoEvents();
        }

        /// <summary>
        /// Settings with the cameras given, the default custom functions and no HTTP server.
        /// </summary>
        public static Configure Options(params Camera[] cameras)
        {
            Configure options = new Configure();
            options.Cameras = cameras.ToList();
            // Custom items are built from these cameras, and the HTTP server is turned off so no
            // extra port is opened.
            options.CustomItems = CustomItem.DefaultCustomItems(options.Cameras, options.Tracks);
            options.EnableHttpServer = false;
            return options;
        }

        public T Get<T>(string field)
        {
            return Field<T>(Form, field);
        }

        /// <summary>
        /// Calls the window's own method (a handler the Designer names, or its helper) by name.
        /// </summary>
        public object Call(string method, params object[] args)
        {
            // Methods are matched by name and argument count only, and First throws if none
            // matches.
            MethodInfo info = typeof(frmMain).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try
            {
                return info.Invoke(Form, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception shows the test the handler's own exception rather
                // than the reflection wrapper.
                throw ex.InnerException;
            }
        }

        public void Click(string handler, string control)
        {
            // The control itself is the sender, with empty event args.
            Call(handler, Get<object>(control), EventArgs.Empty);
        }

        public string[] Log
        {
            get { return Get<ListBox>("lstLogs").Items.Cast<object>().Select(o => o.ToString()).ToArray(); }
        }

        public Configure Options()
        {
            // Returns the window's private settings object, the same instance the window works on.
            return Get<Configure>("_options");
        }

        /// <summary>
        /// Answers the next modal dialog of type T (named typeName where given) as soon as it shows.
        /// </summary>
        public static void Answer<T>(Action<T> answer, string typeName = null) where T : Form
        {
            // A WinForms timer ticks on the UI thread, including inside a modal dialog's message
            // loop, so it can answer a dialog that blocks the click that opened it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => typeName == null || f.GetType().Name == typeName);
                // Checking Visible skips a form that is already in OpenForms but not yet shown.
                if (dialog != null && dialog.Visible)
                {
                    // The timer is stopped and disposed before answering, so each call answers one
                    // dialog only.
                    timer.Stop();
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        public static T Field<T>(Form form, string field)
        {
            // Reads a private instance field of the form by name, such as a control the window
            // holds.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Set(Form form, string field, object value)
        {
            object control = Field<object>(form, field);
            // Writes Checked on a CheckBox, Value on a NumericUpDown and Text on anything else, so
            // value must have that property's type.
            control.GetType().GetProperty(control is CheckBox ? "Checked" : control is NumericUpDown ? "Value" : "Text").SetValue(control, value);
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            // This lets the close messages run before the next test opens a window.
            Application.DoEvents();
        }
    }
}
