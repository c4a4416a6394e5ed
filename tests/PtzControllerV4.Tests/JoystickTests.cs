/*
 * Tests the gamepad mapping and the polled joystick path. GamepadSetting turns hat angles, buttons
 * and stick values into commands and axis values, and Scanner polls a JoyStick and raises events
 * when the values move. The last test drives a camera through both paths from the main window. The
 * device tests point the joystick at a temporary text file through the PTZ_JOYSTICK_FILE
 * environment variable and rewrite its X=, Y= and Buttons= lines to set the input. They clear the
 * variable in finally so later tests see no device.
 */
using System;
using System.IO;
using Alderel.PTZ.Joystick;
using Alderel.Share;
using Xunit;
using static PtzControllerV4.Tests.CameraListener;

namespace PtzControllerV4.Tests
{
    public class JoystickTests
    {
        [Fact]
        public void HatPressesGiveTheirCommandAndReleasesTheStop()
        {
            GamepadSetting setting = new GamepadSetting();
            bool isUp;
            // A hat press reports isUp as false, and the release at -1 reports true and gives
            // StopAction for the command that was started.
            Assert.Equal(Commands.IrisOpen, setting.GetCommandByPov(0, out isUp));
            Assert.False(isUp);
            Assert.Equal(Commands.StopAction, setting.GetCommandByPov(-1, out isUp));
            Assert.True(isUp);
            Assert.Equal(Commands.FocusNear, setting.GetCommandByPov(9000, out isUp));
            Assert.Equal(Commands.StopAction, setting.GetCommandByPov(-1, out isUp));
            // 4500 has no command here, and releasing after it gives None rather than a stop,
            // because nothing was started.
            Assert.Equal(Commands.None, setting.GetCommandByPov(4500, out isUp));
            Assert.Equal(Commands.None, setting.GetCommandByPov(-1, out isUp));
            // The unmapped 4500 now comes between press and release, yet the release still gives
            // StopAction, so the started IrisOpen is remembered across it.
            Assert.Equal(Commands.IrisOpen, setting.GetCommandByPov(0, out isUp));
            Assert.Equal(Commands.None, setting.GetCommandByPov(4500, out isUp));
            Assert.Equal(Commands.StopAction, setting.GetCommandByPov(-1, out isUp));
            // For buttons the up flag is passed in: button 2 going down gives NextPreset and its
            // release gives None, so the preset steps once per press.
            Assert.Equal(Commands.NextPreset, setting.GetCommandByButton(2, false));
            Assert.Equal(Commands.None, setting.GetCommandByButton(2, true));
        }

        [Fact]
        public void ReversedStickNegatesItsValueAndEveryBindingOfTheAxisFollows()
        {
            GamepadSetting setting = new GamepadSetting();
            // Only the pan binding is reversed, and zoom is moved onto the same X stick with its
            // default direction.
            setting.PanStick.Direction = enumStickDirection.Reverse;
            setting.ZoomStick.Stick = enumJoyStick.StickX;
            // 500 on X becomes -500 for pan but stays 500 for zoom, so each binding of the shared
            // axis applies its own direction.
            setting.OnXYChanged(500, 300);
            Assert.Equal(-500, setting.NewPanValue);
            Assert.Equal(300, setting.NewTiltValue);
            Assert.Equal(500, setting.NewZoomValue);
            // The changed flag stays set until PanTiltUpdated acknowledges the new values.
            Assert.True(setting.IsPanTiltChanged());
            setting.PanTiltUpdated();
            Assert.False(setting.IsPanTiltChanged());
        }

        [Fact]
        public void SmoothedStickReachesFullDeflectionFromEitherSideAndThenStopsReporting()
        {
            string state = Path.GetTempFileName();
            // The file starts centred at 32767, so the first Scan has a resting position to move
            // from.
            File.WriteAllText(state, "X=32767\nY=32767\n");
            Environment.SetEnvironmentVariable("PTZ_JOYSTICK_FILE", state);
            try
            {
                JoyStick joystick = JoyStick.EnumDevices()[0];
                joystick.OpenDefault(IntPtr.Zero);
                Scanner scanner = new Scanner(joystick);
                int events = 0;
                // Only XY events are counted, and the other events get handlers that ignore their
                // input.
                scanner.XYAxisEvent = (x, y) => events++;
                scanner.RXRYAxisEvent = (x, y) => { };
                scanner.AxisEvent = (action, value) => { };
                scanner.PoVEvent = value => { };
                scanner.ButtonDownEvent = index => { };
                scanner.ButtonUpEvent = index => { };
                scanner.Scan();
                // Full deflection is tried both ways with Y mirroring X: first X 65535 and Y 0,
                // then X 0 and Y 65535.
                foreach (int target in new[] { 65535, 0 })
                {
                    File.WriteAllText(state, string.Format("X={0}\nY={1}\n", target, 65535 - target));
                    // Forty scans give the smoothing room to close the gap, and the asserts
                    // require the exact end value.
                    for (int i = 0; i < 40; i++)
                    {
                        scanner.Scan();
                    }
                    Assert.Equal(target, scanner.X);
                    Assert.Equal(65535 - target, scanner.Y);
                    events = 0;
                    // Once the value has settled, one more Scan with unchanged input must raise no
                    // XY event.
                    scanner.Scan();
                    Assert.Equal(0, events);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PTZ_JOYSTICK_FILE", null);
            }
        }

        [Fact]
        public void StandInJoystickMovesTheCameraAndItsButtonGoesToTheNextPreset()
        {
            string state = Path.GetTempFileName();
            // The Buttons line gives four button states, all released.
            File.WriteAllText(state, "X=32767\nY=32767\nButtons=0 0 0 0\n");
            Environment.SetEnvironmentVariable("PTZ_JOYSTICK_FILE", state);
            try
            {
                using (CameraListener camera = new CameraListener())
                using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("Dome", 1))))
                {
                    // The window connects on start, so Disconnect is already enabled.
                    Assert.True(main.Get<System.Windows.Forms.ToolStripMenuItem>("disconnectToolStripMenuItem").Enabled);
                    // This waits up to half a second for any first bytes, so the stick move is
                    // written after the connect traffic.
                    camera.WaitFor(1, 500);
                    File.WriteAllText(state, "X=65535\nY=32767\nButtons=0 0 0 0\n");
                    // Only the sync, the address and the pan-right command byte are checked, not
                    // the speed.
                    Assert.StartsWith("FF 01 00 02", Hex(camera.WaitFor(7)));
                    Assert.True(main.Get<System.Windows.Forms.ToolStripStatusLabel>("lblControlByJoystick").Enabled);
                    // This centres the stick and presses the second button.
                    File.WriteAllText(state, "X=32767\nY=32767\nButtons=0 1 0 0\n");
                    string sent = "";
                    // WaitFor with int.MaxValue never gets enough bytes, so each call returns
                    // everything after 100 ms of pumping. Up to 40 tries, about four seconds, run
                    // until the go-to-preset-2 frame shows up.
                    for (int i = 0; i < 40 && !sent.Contains("FF 01 00 07 00 02 0A"); i++)
                    {
                        sent = Hex(camera.WaitFor(int.MaxValue, 100));
                    }
                    Assert.Contains("FF 01 00 07 00 02 0A", sent);
                    // Disconnect must stop the joystick polling timer. Connect must start it again
                    // and swap which menu item is enabled.
                    main.Click("disconnectToolStripMenuItem_Click", "disconnectToolStripMenuItem");
                    Assert.False(main.Get<System.Windows.Forms.Timer>("timerJoystick").Enabled);
                    Assert.True(main.Get<System.Windows.Forms.ToolStripMenuItem>("connectToolStripMenuItem").Enabled);
                    main.Get<System.Windows.Forms.ToolStripMenuItem>("connectToolStripMenuItem").PerformClick();
                    Assert.True(main.Get<System.Windows.Forms.Timer>("timerJoystick").Enabled);
                    Assert.False(main.Get<System.Windows.Forms.ToolStripMenuItem>("connectToolStripMenuItem").Enabled);
                    Assert.True(main.Get<System.Windows.Forms.ToolStripMenuItem>("disconnectToolStripMenuItem").Enabled);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PTZ_JOYSTICK_FILE", null);
            }
        }
    }
}
