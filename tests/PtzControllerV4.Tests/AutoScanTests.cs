/*
 * Drives the auto-scan dialog and the main window through their private handlers and checks the
 * camera bytes that result. The bytes are Pelco D messages (FF, address, two command bytes, two
 * data bytes, checksum) captured by a CameraListener and printed with Hex. Open builds a dialog
 * around one default track, and Call invokes a handler by reflection, so handler names and the
 * (sender, EventArgs) signature must match the form's. WaitFor counts bytes since the listener was
 * made or last cleared, which is why later expectations repeat earlier messages. The last test
 * checks the split button that shows the track menu.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Alderel.PTZ.Core.Data;
using Alderel.Share.Data;
using PtzControllerV4.AutoScan;
using PtzControllerV4.Data;
using SplitButtonDemo;
using Xunit;
using static PtzControllerV4.Tests.CameraListener;

namespace PtzControllerV4.Tests
{
    public class AutoScanTests
    {
        /// <summary>
        /// Makes the track the collection's only and default entry before Show, then pumps the
        /// message loop once so the form has handled its start-up messages before a test calls its
        /// handlers.
        /// </summary>
        private static frmAutoScan Open(List<Camera> cameras, AutoScanTrack track)
        {
            frmAutoScan frm = new frmAutoScan();
            frm.Cameras = cameras;
            frm.Tracks = new ScanTrackCollection();
            frm.Tracks.Tracks.Add(track);
            frm.Tracks.DefaultIndex = 0;
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        private static void Call(frmAutoScan frm, string handler)
        {
            // The form is passed as its own sender; the handler must be an instance method taking
            // exactly a sender and an EventArgs, or Invoke throws.
            typeof(frmAutoScan).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm, EventArgs.Empty });
        }

        [Fact]
        public void PresetTrackVisitsItsItemsInTurnUntilStopped()
        {
            using (CameraListener listener = new CameraListener())
            {
                List<Camera> cameras = new List<Camera> { listener.Camera("Dome", 1) };
                AutoScanTrack track = new AutoScanTrack();
                // Two stops of one second each, preset 4 then preset 7, on the Dome camera at
                // address 1.
                track.Items.Add(new TourItem(cameras[0].Id, 4, new StaySpan(1, Alderel.Share.Data.SpanUnit.Second), "door"));
                track.Items.Add(new TourItem(cameras[0].Id, 7, new StaySpan(1, Alderel.Share.Data.SpanUnit.Second), "gate"));
                Assert.False(track == null);
                frmAutoScan frm = Open(cameras, track);
                Call(frm, "btnStart_ButtonClick");
                DateTime start = DateTime.Now;
                // Three goto-preset messages of 7 bytes: preset 4, preset 7, then preset 4 again
                // as the track wraps round. The checksum is the low byte of the sum of bytes 2 to
                // 6, e.g. 01+00+07+00+04 = 0C.
                Assert.Equal("FF 01 00 07 00 04 0C FF 01 00 07 00 07 0F FF 01 00 07 00 04 0C", Hex(listener.WaitFor(21)));
                // The first message goes out at once and each later one after a one-second stay,
                // so the third arrives about 2 s after start; the range 1.8 to 4 s allows for
                // timer slack.
                Assert.InRange((DateTime.Now - start).TotalSeconds, 1.8, 4);
                Label status = MainWindow.Field<Label>(frm, "lblStatus");
                // Polls the label for up to 50 x 20 ms, pumping messages so the scan's status
                // update can reach it.
                for (int i = 0; i < 50 && status.Text != "Status: Dome preset 004"; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Equal("Status: Dome preset 004", status.Text);
                Call(frm, "btnStop_Click");
                listener.Clear();
                // After Stop, no further message may arrive within 1.5 s, which is longer than one
                // stay.
                Assert.Empty(listener.WaitFor(1, 1500));
                Assert.True(MainWindow.Field<Button>(frm, "btnStart").Enabled);
                frm.Close();
            }
        }

        [Fact]
        public void TrackWithAMissingCameraIsRefusedAsInvalid()
        {
            using (CameraListener listener = new CameraListener())
            {
                List<Camera> cameras = new List<Camera> { listener.Camera("Dome", 1) };
                AutoScanTrack track = new AutoScanTrack();
                track.Items.Add(new TourItem(cameras[0].Id, 1, new StaySpan(), null));
                // The second item names a camera id that is not in the list, which makes the track
                // invalid.
                track.Items.Add(new TourItem(Guid.NewGuid(), 2, new StaySpan(), null));
                frmAutoScan frm = Open(cameras, track);
                Assert.False(track.IsValid);
                Assert.Equal("Status: invalid track", MainWindow.Field<Label>(frm, "lblStatus").Text);
                // Answers the expected message box with OK so the modal dialog does not block the
                // test.
                MainWindow.Answer<Form>(f => f.DialogResult = DialogResult.OK, "MessageBoxForm");
                Call(frm, "btnStart_ButtonClick");
                // An invalid track sends nothing and leaves Start enabled.
                Assert.Empty(listener.WaitFor(1, 1000));
                Assert.True(MainWindow.Field<Button>(frm, "btnStart").Enabled);
                frm.Close();
            }
        }

        [Fact]
        public void DefaultTrackStartsWithTheProgramAndACustomFunctionStopsIt()
        {
            using (CameraListener listener = new CameraListener())
            {
                Configure options = MainWindow.Options(listener.Camera("Dome", 1));
                // Counter-clockwise auto-pan on the Dome camera; with StartAutoScan set, the main
                // window starts it as the default track when it opens.
                AutoScanTrack pan = new AutoScanTrack { ScanMode = ScanMode.autoPan, AutoPanCamera = options.Cameras[0].Id, ScanSpeed = 9, Clockwise = false };
                options.Tracks.Tracks.Add(pan);
                options.Tracks.DefaultIndex = 0;
                options.StartAutoScan = true;
                options.CustomItems[0].Function = new FunctionItem(new AutoScanFunction { Track = pan.Id, IsStart = false });
                using (MainWindow main = new MainWindow(options))
                {
                    // Pan left (command byte 04) at pan speed 3F gives the checksum 01+04+3F = 44.
                    Assert.Equal("FF 01 00 04 3F 00 44", Hex(listener.WaitFor(7)));
                    main.Click("customFunction_Clicked", "btnCustom1");
                    // Custom button 1 runs the AutoScanFunction with IsStart false, which stops
                    // the pan with a Stop message (zero command and data, checksum 01); the first
                    // 7 bytes are the pan message again.
                    Assert.Equal("FF 01 00 04 3F 00 44 FF 01 00 00 00 00 01", Hex(listener.WaitFor(14)));
                }
            }
        }

        [Fact]
        public void EditingThePickedTrackKeepsItShownAndStarted()
        {
            using (CameraListener listener = new CameraListener())
            {
                Configure options = MainWindow.Options(listener.Camera("Dome", 1));
                AutoScanTrack tour = new AutoScanTrack { Name = "Tour" };
                tour.Items.Add(new TourItem(options.Cameras[0].Id, 4, new StaySpan(1, Alderel.Share.Data.SpanUnit.Second), null));
                options.Tracks.Tracks.Add(tour);
                options.Tracks.Tracks.Add(new AutoScanTrack { Name = "Pan", ScanMode = ScanMode.autoPan, AutoPanCamera = options.Cameras[0].Id, ScanSpeed = 9, Clockwise = false });
                options.Tracks.DefaultIndex = 0;
                using (MainWindow main = new MainWindow(options))
                {
                    string opened = null, edited = null, sent = null;
                    // The answer runs when the main window opens the auto-scan dialog, so the
                    // strings it captures are checked only after main.Click returns.
                    MainWindow.Answer<frmAutoScan>(frm =>
                    {
                        opened = MainWindow.Field<Button>(frm, "btnStart").Text;
                        // Item 1 of the track menu picks the second track, Pan, before it is
                        // edited.
                        MainWindow.Field<ContextMenuStrip>(frm, "menuTrackPopUp").Items[1].PerformClick();
                        MainWindow.Answer<frmAutoScanTrack>(edit =>
                        {
                            MainWindow.Set(edit, "txtName", "Pan 2");
                            MainWindow.Field<Button>(edit, "btnOK").PerformClick();
                        });
                        // Edits the picked track through the answered frmAutoScanTrack dialog,
                        // renaming it to Pan 2.
                        Call(frm, "btnEditOne_Click");
                        edited = MainWindow.Field<Button>(frm, "btnStart").Text;
                        Call(frm, "btnStart_ButtonClick");
                        sent = Hex(listener.WaitFor(7));
                        Call(frm, "btnStop_Click");
                        frm.Close();
                    });
                    main.Click("autoScanSettingToolStripMenuItem_Click", "autoScanSettingToolStripMenuItem");
                    // The button text carries the picked track's name with two trailing spaces.
                    // After the edit it names Pan 2, and Start runs the pan rather than the
                    // default tour.
                    Assert.Equal("Start Tour  ", opened);
                    Assert.Equal("Start Pan 2  ", edited);
                    Assert.Equal("FF 01 00 04 3F 00 44", sent);
                }
            }
        }

        [Fact]
        public void SplitButtonsArrowShowsTheTrackMenuAndTheRestClicks()
        {
            Form form = new Form();
            // The button is 150 pixels wide. A mouse-up at x=20 counts as a click of the button
            // part, while one at x=145, near the right edge, opens the menu instead and raises no
            // ButtonClick.
            ctlSplitButton button = new ctlSplitButton { Width = 150, Height = 27, ContextMenuStrip = new ContextMenuStrip() };
            button.ContextMenuStrip.Items.Add("Tour");
            form.Controls.Add(button);
            form.Show();
            int clicks = 0;
            button.ButtonClick += delegate { clicks++; };
            // OnMouseUp is not public, so it is reached by reflection to simulate a release
            // without real input.
            MethodInfo mouseUp = typeof(ctlSplitButton).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
            mouseUp.Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 10, 0) });
            Assert.Equal(1, clicks);
            Assert.False(button.ContextMenuStrip.Visible);
            mouseUp.Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 145, 10, 0) });
            Assert.Equal(1, clicks);
            Assert.True(button.ContextMenuStrip.Visible);
            button.ContextMenuStrip.Close();
            form.Close();
        }
    }
}
