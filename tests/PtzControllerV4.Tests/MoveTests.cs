/*
 * Tests that the pad buttons, the free-move box and the iris and focus switches become Pelco D
 * frames on the wire, along with the status text, logging and two pad controls. Each test starts
 * the main window on settings whose camera points at a CameraListener and compares everything
 * received so far as hex. A frame is seven bytes: FF, the address, two command bytes, two data
 * bytes and a checksum. The checksum is the low byte of the sum of bytes two to six, for example
 * 01+00+04+1F+00 = 24.
 */
using System;
using System.Windows.Forms;
using ALDEREL.PTZ.Core;
using Alderel.Share.Controls;
using PtzControllerV4.Misc;
using Xunit;
using static PtzControllerV4.Tests.CameraListener;

namespace PtzControllerV4.Tests
{
    public class MoveTests
    {
        [Fact]
        public void PanLeftPressAndReleaseSendMoveAndStop()
        {
            using (CameraListener camera = new CameraListener())
            using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("Dome", 1))))
            {
                Control button = main.Get<Control>("btnPanLeft");
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                // Handlers are called directly by name. Pan Left sends command 04 at pan speed 1F,
                // which is 31 of 63 and shows as 49%.
                main.Call("btnPanLeft_MouseDown", button, press);
                Assert.Equal("FF 01 00 04 1F 00 24", Hex(camera.WaitFor(7)));
                Assert.Equal("Left: 49%", main.Get<ToolStripStatusLabel>("lblCommandText").Text);
                Assert.True(main.Get<ToolStripStatusLabel>("lblControlByMouse").Enabled);
                main.Call("panTilt_MouseUp", button, press);
                // WaitFor returns all bytes so far, so the move frame is followed by the stop
                // frame with zero commands and checksum 01.
                Assert.Equal("FF 01 00 04 1F 00 24 FF 01 00 00 00 00 01", Hex(camera.WaitFor(14)));
                Assert.Equal("Ready", main.Get<ToolStripStatusLabel>("lblCommandText").Text);
                Assert.Contains(main.Log, l => l.EndsWith("Dome: PanLeft [FF 01 00 04 1F 00 24]"));
            }
        }

        [Fact]
        public void FreeMoveOffsetGivesDirectionAndSpeeds()
        {
            using (CameraListener camera = new CameraListener())
            using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("Dome", 1))))
            {
                PtzControllerV4.Controls.ctlFreeMoveBox box = main.Get<PtzControllerV4.Controls.ctlFreeMoveBox>("freeBox");
                // Offsets are percentages from the centre with y growing upward: three quarters
                // across at the bottom edge gives (50, -100).
                Assert.Equal(new System.Drawing.Point(50, -100), box.GetOffset(new System.Drawing.Point(box.Width * 3 / 4, box.Height)));
                // (50, -100) is sent as 12, right and down, with pan 1F and tilt 3F. (2, -40) is
                // sent as 10, down only, with no pan and tilt 19 (25). (0, 0) stops.
                main.Form.DoGUIFreeMove(50, -100);
                main.Form.DoGUIFreeMove(2, -40);
                main.Form.DoGUIFreeMove(0, 0);
                Assert.Equal("FF 01 00 12 1F 3F 71 FF 01 00 10 00 19 2A FF 01 00 00 00 00 01", Hex(camera.WaitFor(21)));
            }
        }

        [Fact]
        public void IrisAndFocusSwitchesSetAutoAndManual()
        {
            using (CameraListener camera = new CameraListener())
            using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("Dome", 1))))
            {
                ctlOnOffButton iris = main.Get<ctlOnOffButton>("ctlIrisSwitch");
                iris.State = ctlOnOffButton.ButtonState.On;
                // Setting State alone sends nothing, so the StatusChanged handler is invoked to
                // act on it.
                main.Call("ctlIrisSwitch_StatusChanged", iris, EventArgs.Empty);
                ctlOnOffButton focus = main.Get<ctlOnOffButton>("ctlFocusSwitch");
                focus.State = ctlOnOffButton.ButtonState.Off;
                main.Call("ctlFocusSwitch_StatusChanged", focus, EventArgs.Empty);
                // Iris On goes out as 2D with data 00, and focus Off goes out as 2B with data 01.
                Assert.Equal("FF 01 00 2D 00 00 2E FF 01 00 2B 00 01 2D", Hex(camera.WaitFor(14)));
            }
        }

        [Fact]
        public void UnreachableCameraIsLoggedAsAnError()
        {
            Alderel.PTZ.Core.Data.Camera camera;
            using (CameraListener gone = new CameraListener())
            {
                // The listener is disposed at once, so the camera points at a port that no longer
                // accepts connections.
                camera = gone.Camera("Gone", 1);
            }
            using (MainWindow main = new MainWindow(MainWindow.Options(camera)))
            {
                main.Call("btnPanLeft_MouseDown", main.Get<Control>("btnPanLeft"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                ListBox logs = main.Get<ListBox>("lstLogs");
                // Substring(9) skips the nine characters before the camera name in a log line, as
                // in "10:00:00 ".
                Assert.StartsWith("Gone: PanLeft failed: ", main.Log[main.Log.Length - 1].Substring(9));
                // A failed command is coloured red in the log list.
                Assert.Equal(System.Drawing.Color.Red, ((ctlColorListBox)logs).ItemColors[logs.Items.Count - 1]);
            }
        }

        [Fact]
        public void DirectionTextOfADiagonalMoveWithZoom()
        {
            byte[] raw = { (byte)Direction.UpRight, 63, 31, (byte)Direction.ZoomIn, 5 };
            // A pan speed of 63 shows as 100%, a tilt of 31 as 49% and a zoom of 5 as 50%.
            Assert.Equal("Right: 100%,  Up: 49%,  Zooming In: 50%", Utilities.GetDirectionText(raw, 100, 64, 10));
            raw = new byte[] { (byte)Direction.Down, 0, 63, (byte)Direction.ZoomOut, 255 };
            // A zoom speed of 255 shows as Constant Speed, and a move that is only Down has no
            // Right or Up part.
            Assert.Equal(" Down: 100%,  Zooming Out: Constant Speed", Utilities.GetDirectionText(raw, 100, 64, 10));
        }

        [Fact]
        public void SkinSliderDraggedToANewValueRaisesValueChangedOnce()
        {
            Form form = new Form();
            ctlSkinSlider slider = new ctlSkinSlider();
            form.Controls.Add(slider);
            form.Show();
            int changes = 0;
            slider.ValueChanged = delegate { changes++; };
            // ChangePosition is private and takes a screen point, so the client point (113, 5) is
            // converted first.
            typeof(ctlSkinSlider).GetMethod("ChangePosition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(slider, new object[] { slider.PointToScreen(new System.Drawing.Point(113, 5)) });
            Assert.NotEqual(0, slider.Value);
            // One drag to a new value must raise exactly one ValueChanged.
            Assert.Equal(1, changes);
            form.Close();
        }
    }
}
