/*
 * Checks custom function items end to end: buttons, HTTP paths and function keys each run an
 * item's function, and edited items survive a save and reload of the configuration. Camera
 * functions are observed as Pelco D bytes at a CameraListener; other functions are observed
 * through a local HttpListener or a file written by a shell. As the expected bytes show, the
 * default items set a preset one above their index: index 1 sets preset 2, index 2 preset 3 and
 * index 3 preset 4.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Alderel.PTZ.Core.Data;
using PtzControllerV4.Data;
using PtzControllerV4.Misc;
using Xunit;
using static PtzControllerV4.Tests.CameraListener;

namespace PtzControllerV4.Tests
{
    public class CustomFunctionTests
    {
        private static FunctionItem Item(FunctionBase function)
        {
            return new FunctionItem(function);
        }

        [Fact]
        public void ButtonsRunTheirCameraFunctions()
        {
            using (CameraListener camera = new CameraListener())
            {
                Configure options = MainWindow.Options(camera.Camera("First", 1), camera.Camera("Second", 2));
                GotoPresetFunction gotoPreset = new GotoPresetFunction { Camera = options.Cameras[1].Id, PresetIndex = 9 };
                options.CustomItems[2].Function = Item(gotoPreset);
                // Hex data may mix commas, spaces and tabs as separators and use lower-case
                // digits; it is sent to the first camera as written.
                RawDataFunction hex = new RawDataFunction { Camera = options.Cameras[0].Id, IsHex = true, Data = "ff,01 00 25 00 02\t28" };
                options.CustomItems[3].Function = Item(hex);
                // 1G4 is not a hex byte, so this item must send nothing and log Wrong Format.
                RawDataFunction broken = new RawDataFunction { Camera = options.Cameras[0].Id, IsHex = true, Data = "FF 1G4" };
                options.CustomItems[4].Function = Item(broken);
                using (MainWindow main = new MainWindow(options))
                {
                    Assert.Equal("AUX1 On", main.Get<Alderel.Share.Controls.ctlSkinButton>("btnCustom7").Caption);
                    // A right click runs nothing. The first bytes expected come from the left
                    // click on button 7: AUX on (09), with checksum 01+09+01 = 0B.
                    main.Call("customFunction_Clicked", main.Get<object>("btnCustom2"), new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
                    main.Call("customFunction_Clicked", main.Get<object>("btnCustom7"), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                    main.Click("customFunction_Clicked", "btnCustom2");
                    main.Click("customFunction_Clicked", "btnCustom4");
                    main.Click("customFunction_Clicked", "btnCustom5");
                    main.Click("customFunction_Clicked", "btnCustom3");
                    // Expected order: AUX1 On, set preset 2, the raw hex bytes, nothing from the
                    // broken item, then goto preset 9 at address 2 (02+07+09 = 12).
                    Assert.Equal("FF 01 00 09 00 01 0B FF 01 00 03 00 02 06 FF 01 00 25 00 02 28 FF 02 00 07 00 09 12", Hex(camera.WaitFor(28)));
                    // Running an item on the second camera makes it the selected camera.
                    Assert.Equal(1, main.Options().SelectedCameraIndex);
                    // The log line uses the item's name, which stays Set Preset5 after its
                    // function was replaced.
                    Assert.Contains(main.Log, l => l.EndsWith("Set Preset5: Wrong Format"));
                }
            }
        }

        [Fact]
        public void ButtonsRunAProgramAndACgiCommand()
        {
            string output = Path.GetTempFileName();
            HttpListener http = new HttpListener();
            int port = new Random().Next(30000, 40000);
            http.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            http.Start();
            Task<HttpListenerContext> request = http.GetContextAsync();
            request.ContinueWith(t => t.Result.Response.Close());
            Camera network = new Camera { Name = "Net", Type = Camera.CameraType.Network, CgiProtocol = "Axis VAPIX", CgiIp = "127.0.0.1", CgiPort = port };
            Configure options = MainWindow.Options(network);
            // The shell writes ran into the temp file, whose length the test polls later.
            options.CustomItems[0].Function = Item(new RunProgramFunction { Program = "/bin/sh", CommandLine = "-c \"echo ran > " + output + "\"" });
            options.CustomItems[1].Function = Item(new CgiCmdFunction { Camera = network.Id, Command = "/axis-cgi/com/ptz.cgi?move=home" });
            // With no hint set, hovering shows a description built from the function, naming the
            // command and the camera.
            options.CustomItems[1].Hint = null;
            using (MainWindow main = new MainWindow(options))
            {
                main.Click("customFuncButton_MouseEnter", "btnCustom2");
                Assert.Contains("Send CGI command '/axis-cgi/com/ptz.cgi?move=home' to camera 'Net'", main.Get<ToolStripStatusLabel>("lblCommandText").Text);
                main.Click("customFunction_Clicked", "btnCustom1");
                main.Click("customFunction_Clicked", "btnCustom2");
                Assert.True(request.Wait(5000));
                Assert.Equal("/axis-cgi/com/ptz.cgi?move=home", request.Result.Request.RawUrl);
                // Polls up to 100 x 50 ms for the program to write the file.
                for (int i = 0; i < 100 && new FileInfo(output).Length == 0; i++)
                {
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal("ran", File.ReadAllText(output).Trim());
            }
            http.Stop();
        }

        [Fact]
        public void HttpRequestRunsTheItemOfItsPath()
        {
            int port = new Random().Next(40000, 50000);
            using (CameraListener camera = new CameraListener())
            using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("Dome", 1))))
            {
                // Turns on the built-in HTTP server on the random port through the options dialog.
                MainWindow.Answer<frmOptions>(f =>
                {
                    MainWindow.Set(f, "chkHttpServer", true);
                    MainWindow.Set(f, "numPort", (decimal)port);
                    MainWindow.Field<Button>(f, "cmdOK").PerformClick();
                });
                main.Click("optionsToolStripMenuItem_Click", "optionsToolStripMenuItem");
                // /custom3 runs item index 2, set preset 3, giving 01+03+03 = 07.
                Assert.Equal(HttpStatusCode.OK, Get(port, "/custom3"));
                Assert.Equal("FF 01 00 03 00 03 07", Hex(camera.WaitFor(7)));
                // No item answers /custom13, so the server returns 404.
                Assert.Equal(HttpStatusCode.NotFound, Get(port, "/custom13"));
            }
        }

        private static HttpStatusCode Get(int port, string path)
        {
            // The request runs on a worker task while this thread pumps messages, so the window
            // keeps handling its messages while the request is served.
            Task<HttpStatusCode> get = Task.Run(() =>
            {
                try
                {
                    using (HttpWebResponse response = (HttpWebResponse)WebRequest.Create(string.Format("http://127.0.0.1:{0}{1}", port, path)).GetResponse())
                    {
                        return response.StatusCode;
                    }
                }
                catch (WebException ex)
                {
                    // GetResponse throws for a non-success status, so the status is read from the
                    // response carried by the exception.
                    return ((HttpWebResponse)ex.Response).StatusCode;
                }
            });
            while (!get.Wait(20))
            {
                Application.DoEvents();
            }
            return get.Result;
        }

        [Fact]
        public void KeyOfAnItemRunsItWhenKeysAreOn()
        {
            using (CameraListener camera = new CameraListener())
            {
                Configure options = MainWindow.Options(camera.Camera("Dome", 1));
                // Binds F5 to item index 3, whose set preset 4 gives 01+03+04 = 08.
                options.CustomItems[3].ShortKey.FunctionKey = 5;
                using (MainWindow main = new MainWindow(options))
                {
                    // 0x100 is WM_KEYDOWN, handed to the form's message filter as the message loop
                    // would hand it.
                    Message key = Message.Create(main.Form.Handle, 0x100, (IntPtr)Keys.F5, IntPtr.Zero);
                    // With KeyboardHookEanbled off, the key passes through. Once it is on, F5 is
                    // consumed and runs the item, while the unbound F6 still passes.
                    Assert.False(main.Form.PreFilterMessage(ref key));
                    main.Options().KeyboardHookEanbled = true;
                    Assert.True(main.Form.PreFilterMessage(ref key));
                    Assert.Equal("FF 01 00 03 00 04 08", Hex(camera.WaitFor(7)));
                    Message other = Message.Create(main.Form.Handle, 0x100, (IntPtr)Keys.F6, IntPtr.Zero);
                    Assert.False(main.Form.PreFilterMessage(ref other));
                }
            }
        }

        [Fact]
        public void EditedItemKeepsItsChangesAfterARestart()
        {
            using (CameraListener camera = new CameraListener())
            {
                using (MainWindow main = new MainWindow(MainWindow.Options(camera.Camera("Dome", 1))))
                {
                    MainWindow.Answer<frmCustomItem>(f =>
                    {
                        MainWindow.Set(f, "txtName", "Wiper");
                        MainWindow.Field<ComboBox>(f, "cmbFunction").SelectedIndex = (int)CustomFunction.Aux;
                        MainWindow.Field<ComboBox>(f, "cmbTarget").SelectedIndex = 0;
                        MainWindow.Set(f, "txtParam2", "1");
                        MainWindow.Set(f, "txtParam3", "True");
                        MainWindow.Set(f, "txtHttp", "/wiper");
                        MainWindow.Field<Button>(f, "cmdOK").PerformClick();
                    });
                    // Opens the editor for item index 11, shown as btnCustom12; the answer fills
                    // it in as an AUX item and confirms it.
                    main.Call("EditCustomItem", 11);
                }
                // A new window loaded from the saved configuration file checks that the edit was
                // written and read back.
                using (MainWindow main = new MainWindow(XmlHelper.Load<Configure>(MainWindow.ConfigFile)))
                {
                    Assert.Equal("Wiper", main.Get<Alderel.Share.Controls.ctlSkinButton>("btnCustom12").Caption);
                    // HttpRequest is stored without the leading slash typed in /wiper.
                    Assert.Equal("wiper", main.Options().CustomItems[11].HttpRequest);
                    main.Click("customFunction_Clicked", "btnCustom12");
                    // The AUX item sends command 09 with data 02, giving 01+09+02 = 0C.
                    Assert.Equal("FF 01 00 09 00 02 0C", Hex(camera.WaitFor(7)));
                }
            }
        }
    }
}
