/*
 * Checks the camera core: building Pelco D messages, sending them to a serial-over-IP camera and
 * to an HTTP camera, and the test and save paths of the camera settings dialog. Serial cameras
 * come from a CameraListener that receives their bytes, and HTTP cameras are answered by an
 * HttpListener on a random local port. A Pelco D message is FF, the address, two command bytes,
 * two data bytes and a checksum equal to the low byte of the sum of bytes 2 to 6.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using ALDEREL.PTZ.Core;
using Alderel.PTZ.Core.Data;
using PTZController.Forms;
using Xunit;
using static PtzControllerV4.Tests.CameraListener;

namespace PtzControllerV4.Tests
{
    public class CameraCoreTests
    {
        /// <summary>
        /// Worked checksums: PanRight gives 01+02+20 = 23. UpLeft puts pan speed 10 and tilt speed
        /// 3F after command 0C, giving 01+0C+10+3F = 5C. SetPanPosition 18000 is 0x4650 split over
        /// the data bytes, giving 01+4B+46+50 = E2.
        /// </summary>
        [Theory]
        [InlineData(PtzFunction.PanRight, new[] { 0x20 }, "FF 01 00 02 20 00 23")]
        [InlineData(PtzFunction.UpLeft, new[] { 0x10, 0x3F }, "FF 01 00 0C 10 3F 5C")]
        [InlineData(PtzFunction.Stop, new int[0], "FF 01 00 00 00 00 01")]
        [InlineData(PtzFunction.SetPreset, new[] { 5 }, "FF 01 00 03 00 05 09")]
        [InlineData(PtzFunction.GotoPreset, new[] { 5 }, "FF 01 00 07 00 05 0D")]
        [InlineData(PtzFunction.SetPanPosition, new[] { 18000 }, "FF 01 00 4B 46 50 E2")]
        public void PelcoDMessagesAndChecksums(PtzFunction function, int[] parameters, string expected)
        {
            ProtocolBase protocol = ProtocolBase.Create("Pelco D");
            protocol.Address = 1;
            Assert.Equal(expected, Hex(protocol.GetMessage(function, parameters)));
        }

        [Fact]
        public void SerialOverIPCameraReceivesTheMessagesThroughController()
        {
            using (CameraListener listener = new CameraListener())
            {
                Camera camera = listener.Camera("Dome", 3);
                // With ReversePan set, PanLeft goes out as pan right (command 02), giving 03+02+20
                // = 25; GotoPreset 2 gives 03+07+02 = 0C.
                camera.ReversePan = true;
                Controller controller = new Controller();
                controller.Open(camera);
                controller.SendCommand(PtzFunction.PanLeft, new byte[] { 0x20 });
                controller.SendCommand(PtzFunction.GotoPreset, 2);
                controller.Close();
                Assert.Equal("FF 03 00 02 20 00 25 FF 03 00 07 00 02 0C", Hex(listener.WaitFor(14)));
            }
        }

        [Fact]
        public void ClosedControllerRefusesToSend()
        {
            // A Controller that was never opened must throw rather than send.
            Assert.Throws<InvalidOperationException>(() => new Controller().SendCommand(PtzFunction.Stop));
        }

        [Fact]
        public void NetworkProtocolRequestReachesTheCameraWithCredentials()
        {
            HttpListener http = new HttpListener();
            // The port lies between 20000 and 29999; the continuation answers the single request
            // with 200 so that the request completes.
            int port = new Random().Next(20000, 30000);
            http.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            http.Start();
            Task<HttpListenerContext> request = http.GetContextAsync();
            Task answered = request.ContinueWith(t => { t.Result.Response.StatusCode = 200; t.Result.Response.Close(); });
            Camera camera = new Camera { Type = Camera.CameraType.Network, CgiProtocol = "Axis VAPIX", CgiIp = "127.0.0.1", CgiPort = port, CgiAuth = Camera.AuthenticationType.Basic, CgiUser = "admin", CgiPwd = "secret" };
            Controller controller = new Controller();
            controller.Open(camera);
            controller.SendCommand(PtzFunction.GotoPreset, 4);
            // Waits up to 5 s for the answer before the listener stops and the request is
            // inspected.
            answered.Wait(5000);
            http.Stop();
            HttpListenerRequest received = request.Result.Request;
            Assert.Equal("/axis-cgi/com/ptz.cgi", received.Url.AbsolutePath);
            Assert.Equal("4", received.QueryString["gotoserverpresetno"]);
            // Basic authentication sends the base64 of user:password.
            Assert.Equal("Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("admin:secret")), received.Headers["Authorization"]);
        }

        [Fact]
        public void CancelAfterTestConnectivityLeavesTheCameraAsItWas()
        {
            using (CameraListener listener = new CameraListener())
            using (MainWindow main = new MainWindow(MainWindow.Options(listener.Camera("Dome", 1))))
            {
                listener.WaitFor(1, 500);
                string tested = null, button = null;
                MainWindow.Answer<frmCameraSetting>(frm =>
                {
                    // Address 5 is set only in the dialog; the test sends goto preset 1 to that
                    // unsaved address, giving 05+07+01 = 0D.
                    MainWindow.Set(frm, "spinAddress", 5m);
                    MainWindow.Answer<Form>(f => f.DialogResult = DialogResult.OK, "MessageBoxForm");
                    // Turned on only around the test so that touching any control off the UI
                    // thread throws; it is reset in finally so later tests are not affected.
                    Control.CheckForIllegalCrossThreadCalls = true;
                    try
                    {
                        typeof(frmCameraSetting).GetMethod("btnNetworkTest_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { frm, EventArgs.Empty });
                        tested = Hex(listener.WaitFor(7));
                        // Waits up to 100 x 20 ms for the answered message box to close.
                        for (int i = 0; i < 100 && Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"); i++)
                        {
                            listener.WaitFor(int.MaxValue, 20);
                        }
                    }
                    finally
                    {
                        Control.CheckForIllegalCrossThreadCalls = false;
                    }
                    listener.WaitFor(int.MaxValue, 100);
                    button = MainWindow.Field<Button>(frm, "btnNetworkTest").Text;
                    frm.DialogResult = DialogResult.Cancel;
                });
                main.Get<ListView>("lstCameras").Items[0].Selected = true;
                main.Click("lstCameras_DoubleClick", "lstCameras");
                Assert.Equal("FF 05 00 07 00 01 0D", tested);
                // The button text must be back to its idle caption once the test has finished.
                Assert.Equal("Test Connectivity", button);
                // Cancel keeps address 1, so preset 2 still goes to address 1 (01+07+02 = 0A);
                // EndsWith skips the earlier test message.
                Assert.Equal(1, main.Options().Cameras[0].Address);
                main.Click("btnPreset_Click", "btnPreset2");
                Assert.EndsWith("FF 01 00 07 00 02 0A", Hex(listener.WaitFor(14)));
            }
        }

        [Fact]
        public void CameraSettingSavesANetworkCamera()
        {
            frmCameraSetting frm = new frmCameraSetting();
            frm.Show();
            MainWindow.Set(frm, "editName", "Lobby");
            MainWindow.Field<RadioButton>(frm, "radNetwork").Checked = true;
            MainWindow.Set(frm, "txtNetIp", "127.0.0.1");
            // An empty port makes OK be refused: the message box is answered, the dialog stays
            // visible and Setting keeps none of the typed values.
            MainWindow.Set(frm, "txtNetPort", "");
            MainWindow.Set(frm, "txtNetUser", "admin");
            MainWindow.Answer<Form>(f => f.DialogResult = DialogResult.OK, "MessageBoxForm");
            frm.DialogResult = DialogResult.OK;
            frm.Close();
            Assert.True(frm.Visible);
            Assert.NotEqual("Lobby", frm.Setting.Name);
            MainWindow.Set(frm, "txtNetPort", "8081");
            frm.DialogResult = DialogResult.OK;
            frm.Close();
            Assert.Equal(Camera.CameraType.Network, frm.Setting.Type);
            Assert.Equal("Lobby", frm.Setting.Name);
            Assert.Equal("127.0.0.1", frm.Setting.CgiIp);
            Assert.Equal(8081, frm.Setting.CgiPort);
            Assert.Equal("admin", frm.Setting.CgiUser);
            // Axis VAPIX is expected although no protocol was picked.
            Assert.Equal("Axis VAPIX", frm.Setting.CgiProtocol);
        }
    }
}
