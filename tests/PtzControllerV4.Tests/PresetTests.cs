/*
 * Tests the preset paths: going to a preset from a button or the tray menu, setting one by
 * protocol command or by an absolute position typed into a dialog, renaming, switching cameras,
 * and starting the live preview player. Modal dialogs are answered by MainWindow.Answer, which is
 * registered before the click that opens them. Frames are compared as hex from one CameraListener.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Alderel.PTZ.Core.Data;
using PtzControllerV4.Data;
using PtzControllerV4.Misc;
using Xunit;
using static PtzControllerV4.Tests.CameraListener;

namespace PtzControllerV4.Tests
{
    public class PresetTests
    {
        [Fact]
        public void GoToPresetButtonAndTrayItemGoToTheirPresets()
        {
            using (CameraListener camera = new CameraListener())
            using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("Dome", 1))))
            {
                // Button 7 sends go-to command 07 with preset 07, and the tray item with Tag "3"
                // is sent as preset 04.
                main.Click("btnPreset_Click", "btnPreset7");
                main.Call("presetMenuItem_Click", new ToolStripMenuItem { Tag = "3" }, EventArgs.Empty);
                Assert.Equal("FF 01 00 07 00 07 0F FF 01 00 07 00 04 0C", Hex(camera.WaitFor(14)));
            }
        }

        [Fact]
        public void SetWithAbsolutePositionSendsThePositionEnteredAndGoToReturnsThere()
        {
            using (CameraListener camera = new CameraListener())
            {
                Camera dome = camera.Camera("Dome", 1);
                // With UseGoTo on, setting a preset and going to it send absolute pan and tilt
                // positions instead of a preset command.
                dome.UseGoTo = true;
                using (MainWindow main = new MainWindow(MainWindow.Options(dome)))
                {
                    main.Options().SelectedPresetIndex = 2;
                    // The answer is registered before the click so its timer is already running
                    // when the dialog opens. Zoom is left out, so only pan and tilt frames follow.
                    MainWindow.Answer<frmSetGoto>(f =>
                    {
                        f.UsePan = f.UseTilt = true;
                        f.UseZoom = false;
                        f.Pan = 90;
                        f.Tilt = 10.5;
                        f.DialogResult = DialogResult.OK;
                    });
                    main.Click("btnSetPreset_Click", "btnSetPreset");
                    // Pan 90 is sent as 4B with 2328 (9000) and tilt 10.5 as 4D with 041A (1050),
                    // so degrees travel in hundredths.
                    Assert.Equal("FF 01 00 4B 23 28 97 FF 01 00 4D 04 1A 6C", Hex(camera.WaitFor(14)));
                    // The entered position is also stored in the selected preset of the settings.
                    Assert.Equal(90, main.Options().Cameras[0].Presets[2].Pan);
                    // The buffer is cleared so the go-to frames are compared on their own.
                    camera.Clear();
                    main.Click("btnGoPreset_Click", "btnGoPreset");
                    // Going to the preset replays the stored pan and tilt as the same two frames.
                    Assert.Equal("FF 01 00 4B 23 28 97 FF 01 00 4D 04 1A 6C", Hex(camera.WaitFor(14)));
                }
            }
        }

        [Fact]
        public void SetWithoutAbsolutePositionUsesTheProtocolsSetPreset()
        {
            using (CameraListener camera = new CameraListener())
            using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("Dome", 1))))
            {
                main.Options().SelectedPresetIndex = 4;
                main.Click("btnSetPreset_Click", "btnSetPreset");
                // Without UseGoTo, setting a preset is command 03, and SelectedPresetIndex 4 is
                // sent as preset 05.
                Assert.Equal("FF 01 00 03 00 05 09", Hex(camera.WaitFor(7)));
            }
        }

        [Fact]
        public void RenameIsKeptInTheSettings()
        {
            using (CameraListener camera = new CameraListener())
            {
                using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("Dome", 1))))
                {
                    // Selecting the second item makes it the one Rename acts on.
                    main.Get<ListView>("lstPresets").Items[1].Selected = true;
                    MainWindow.Answer<frmInput>(f =>
                    {
                        // Set fills the input box's Text.
                        MainWindow.Set(f, "txtValue", "Front door");
                        f.DialogResult = DialogResult.OK;
                    });
                    main.Click("btnRename_Click", "btnRename");
                    Assert.Equal("Front door", main.Get<ListView>("lstPresets").Items[1].SubItems[1].Text);
                }
                // This is read from the settings file after the window is disposed, so the new
                // name must have been written to disk.
                Assert.Equal("Front door", XmlHelper.Load<Configure>(MainWindow.ConfigFile).Cameras[0].Presets[1].Name);
            }
        }

        [Fact]
        public void SelectingAnotherCameraSendsToItsAddress()
        {
            using (CameraListener camera = new CameraListener())
            {
                Camera second = camera.Camera("Second", 2);
                second.Presets[0].Name = "Gate";
                Configure options = MainWindow.Options(camera.Camera("First", 1), second, camera.Camera("Off", 3));
                // The disabled camera must be left out of the camera list.
                options.Cameras[2].Enabled = false;
                using (MainWindow main = new MainWindow(options))
                {
                    ListView cameras = main.Get<ListView>("lstCameras");
                    Assert.Equal(new[] { "First", "Second" }, cameras.Items.Cast<ListViewItem>().Select(i => i.Text));
                    cameras.Items[1].Selected = true;
                    // DoEvents lets the selection-change messages run before the click.
                    Application.DoEvents();
                    main.Click("btnPreset_Click", "btnPreset1");
                    // The frame now carries address 02, so it goes to the second camera.
                    Assert.Equal("FF 02 00 07 00 01 0A", Hex(camera.WaitFor(7)));
                    Assert.Equal(1, main.Options().SelectedCameraIndex);
                    Assert.Equal("Gate", main.Get<ListView>("lstPresets").Items[0].SubItems[1].Text);
                    Assert.StartsWith("Second : ", main.Get<ToolStripStatusLabel>("lblSelectedCamera").Text);
                    // The camera manager's private list is reached by reflection. Unchecking the
                    // second camera and closing the dialog must drop it from the main list and
                    // select First again.
                    MainWindow.Answer<PTZController.Forms.frmCameraManager>(f =>
                    {
                        MainWindow.Field<ListView>(f, "lstCameras").Items[1].Checked = false;
                        f.Close();
                    });
                    main.Click("cameraManagerToolStripMenuItem_Click", "cameraManagerToolStripMenuItem");
                    Assert.Equal(new[] { "First" }, cameras.Items.Cast<ListViewItem>().Select(i => i.Text));
                    Assert.StartsWith("First : ", main.Get<ToolStripStatusLabel>("lblSelectedCamera").Text);
                    main.Click("btnPreset_Click", "btnPreset1");
                    // EndsWith is used because the buffer still holds the earlier frame.
                    Assert.EndsWith("FF 01 00 07 00 01 09", Hex(camera.WaitFor(14)));
                }
            }
        }

        [Fact]
        public void PreviewStartsThePlayerOnTheNetworkCamerasStream()
        {
            string output = System.IO.Path.GetTempFileName();
            string player = output + ".sh";
            // The script writes its arguments into the output file, so the test can read the
            // command line the player was started with.
            System.IO.File.WriteAllText(player, "#!/bin/sh\necho \"$@\" > " + output + "\n");
            // This marks the script executable and relies on chmod and /bin/sh being present.
            System.Diagnostics.Process.Start("chmod", "+x " + player).WaitForExit();
            Camera network = new Camera { Name = "Net", Type = Camera.CameraType.Network, CgiProtocol = "Axis VAPIX", CgiIp = "127.0.0.1" };
            Configure options = MainWindow.Options(network);
            options.PlayerPath = player;
            using (MainWindow main = new MainWindow(options))
            {
                main.Call("btnLivePreview_MouseDown", main.Get<Control>("btnLivePreview"), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                // This polls up to 100 times at 50 ms, about five seconds, for the player to write
                // its arguments.
                for (int i = 0; i < 100 && new System.IO.FileInfo(output).Length == 0; i++)
                {
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal("rtsp://127.0.0.1/axis-media/media.amp", System.IO.File.ReadAllText(output).Trim());
            }
        }
    }
}
