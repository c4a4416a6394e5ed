/*
 * Tests the first start: with no settings file the window lists one default camera, and the
 * registration check starts a thirty-day trial that is not full registration.
 */
using System.Linq;
using System.Windows.Forms;
using PtzControllerV4;
using Xunit;

namespace PtzControllerV4.Tests
{
    public class StartTests
    {
        [Fact]
        public void FreshSettingsListTheDefaultCamera()
        {
            using (MainWindow main = new MainWindow(null))
            {
                ListView cameras = main.Get<ListView>("lstCameras");
                Assert.Equal(new[] { "Camera 1" }, cameras.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.StartsWith("Camera 1 : ", main.Get<ToolStripStatusLabel>("lblSelectedCamera").Text);
                // The status line ends with the baud rate and protocol, 9600 and Pelco D.
                Assert.EndsWith(": 9600: Pelco D", main.Get<ToolStripStatusLabel>("lblSelectedCamera").Text);
            }
        }

        [Fact]
        public void FirstRunIsInItsTrialWithThirtyDaysLeft()
        {
            RegisterCheck.Install();
            Assert.Equal(30, RegisterCheck.DaysLeft);
            Assert.True(RegisterCheck.CheckExpiration());
            Assert.False(RegisterCheck.CheckFullRegistration());
        }
    }
}
