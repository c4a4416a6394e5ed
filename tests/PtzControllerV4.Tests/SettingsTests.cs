/*
 * Tests settings export and import, resetting to defaults, the view modes, refusal of a register
 * code and the feedback mail link. The camera list and the window's private _options are read
 * through MainWindow helpers. ExportSetting and ImportSetting report success as a bool, and a
 * failed import keeps the current Configure object.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alderel.PTZ.Core.Data;
using PtzControllerV4.Data;
using PtzControllerV4.Enum;
using Xunit;

namespace PtzControllerV4.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Returns the camera names in the order the list shows them.
        /// </summary>
        private static string[] CameraNames(MainWindow main)
        {
            return main.Get<ListView>("lstCameras").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void SettingsRoundTripThroughExportAndImport()
        {
            using (CameraListener camera = new CameraListener())
            using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("First", 1), camera.Camera("Second", 2))))
            {
                string file = Path.GetTempFileName();
                // A directory path cannot be written as a file, so export returns false.
                Assert.False((bool)main.Call("ExportSetting", Path.GetTempPath()));
                Assert.True((bool)main.Call("ExportSetting", file));
                // The settings are changed after export, so a working import must bring back both
                // the removed camera and the old name.
                main.Options().Cameras.RemoveAt(1);
                main.Options().Cameras[0].Name = "Renamed";
                Assert.True((bool)main.Call("ImportSetting", file));
                Assert.Equal(new[] { "First", "Second" }, CameraNames(main));
                // 12 is what DefaultCustomItems produced for the exported settings, so the custom
                // functions come back as well.
                Assert.Equal(12, main.Options().CustomItems.Count);
            }
        }

        [Fact]
        public void BrokenFileOnImportLeavesTheSettings()
        {
            using (CameraListener camera = new CameraListener())
            using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("First", 1))))
            {
                Configure before = main.Options();
                string file = Path.GetTempFileName();
                // The file is XML cut off partway.
                File.WriteAllText(file, "<Configure><Cameras>");
                Assert.False((bool)main.Call("ImportSetting", file));
                // Same checks for the same reference, so a failed import leaves the settings
                // object in place.
                Assert.Same(before, main.Options());
                Assert.Equal(new[] { "First" }, CameraNames(main));
            }
        }

        [Fact]
        public void ReloadDefaultGivesBackTheDefaultCamera()
        {
            using (CameraListener camera = new CameraListener())
            using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("First", 1), camera.Camera("Second", 2))))
            {
                // The confirmation box is matched by its type name and answered Yes.
                MainWindow.Answer<Form>(f => f.DialogResult = DialogResult.Yes, "MessageBoxForm");
                main.Click("reloadDefaultSettingToolStripMenuItem_Click", "reloadDefaultSettingToolStripMenuItem");
                Assert.Equal(new[] { "Camera 1" }, CameraNames(main));
                Camera first = main.Options().Cameras[0];
                Assert.Equal(9600, first.Baudrate);
                Assert.Equal("Pelco D", first.Protocol);
                Assert.Equal(1, first.Address);
            }
        }

        [Fact]
        public void ViewsShowAllThePadWithoutListsOrThePadAlone()
        {
            using (MainWindow main = new MainWindow(null))
            {
                // The menu item is passed as sender because one handler serves all three views.
                main.Call("viewModeToolStripMenuItem_Click", main.Get<ToolStripMenuItem>("compactToolStripMenuItem"), EventArgs.Empty);
                Assert.Equal(ViewMode.Compact, main.Options().View);
                Assert.False(main.Get<GroupBox>("groupBox9").Visible);
                Assert.True(main.Get<GroupBox>("groupBox5").Visible);
                // Compact makes the window narrower than the normal width of 890.
                Assert.True(main.Form.Width < 890);
                main.Call("viewModeToolStripMenuItem_Click", main.Get<ToolStripMenuItem>("miniToolStripMenuItem"), EventArgs.Empty);
                Assert.False(main.Get<GroupBox>("groupBox5").Visible);
                Assert.True(main.Get<GroupBox>("groupBox1").Visible);
                main.Call("viewModeToolStripMenuItem_Click", main.Get<ToolStripMenuItem>("normalToolStripMenuItem"), EventArgs.Empty);
                Assert.True(main.Get<GroupBox>("groupBox9").Visible);
                Assert.Equal(890, main.Form.Width);
            }
        }

        [Fact]
        public void RegisterDialogsCodeIsRefusedAndNothingIsRegistered()
        {
            RegisterCheck.Install();
            // A well-formed but unknown code is refused with InvalidCode.
            Assert.Equal(RegisterCheck.enumRegisterResult.InvalidCode, frmRegister.Register("ABCD-1234-EFGH-5678"));
            Assert.False(RegisterCheck.CheckFullRegistration());
        }

        [Fact]
        public void FeedbackLinkCarriesTheMessageCameraAndLog()
        {
            frmFeedback frm = new frmFeedback("Protocol: Pelco D", "10:00:00 Dome: Stop");
            MainWindow.Set(frm, "txtMessage", "Zoom is slow");
            // The link is unescaped so the plain text can be searched.
            string link = Uri.UnescapeDataString(frm.MailLink);
            Assert.StartsWith("mailto:" + frmFeedback.FeedbackAddress + "?subject=", link);
            Assert.Contains("Zoom is slow", link);
            Assert.Contains("Protocol: Pelco D", link);
            Assert.Contains("10:00:00 Dome: Stop", link);
        }
    }
}
