/*
 * Drives one camera at a time. Open builds either a network protocol for a camera reached over
 * HTTP, or a serial protocol plus an outputter that opens a serial port or a TCP link. Every
 * SendCommand overload ends in the int[] version. That version checks that a camera is open,
 * mirrors directions for reversed cameras, and then either sends the protocol's request path as an
 * HTTP GET or writes the protocol's bytes to the outputter. Open must come before any send, and a
 * non-null mCamera is what marks the controller as open.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Net;
using System.Text;
using ALDEREL.Common;
using ALDEREL.PTZ.Core.IPProtocols;
using ALDEREL.PTZ.Core.Output;
using Alderel.PTZ.Core.Data;

namespace ALDEREL.PTZ.Core
{
    /// <summary>
    /// Drives one camera: Open takes its protocol and output, SendCommand makes the protocol's
    /// message and sends it, Close releases the output.
    /// </summary>
    public class Controller
    {
        private static readonly int[] mBaudRates = new int[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
        /// <summary>
        /// In milliseconds, as HttpWebRequest.Timeout expects; a camera that does not answer within
        /// 5 seconds makes GetResponse throw.
        /// </summary>
        private const int RequestTimeout = 5000;

        /// <summary>
        /// Either mIPProtocol is set (network camera) or mProtocol and mOutput are set together
        /// (analog camera); Close clears all four.
        /// </summary>
        private Camera mCamera;
        private ProtocolBase mProtocol;
        private ProtocolIPBase mIPProtocol;
        private OutputterBase mOutput;

        public static SerialDeviceInfo[] PortInfos
        {
            get
            {
                string[] names = SerialPort.GetPortNames();
                Array.Sort(names);
                // Sorted by name so the port list reads in order.
                return Array.ConvertAll(names, n => new SerialDeviceInfo(n));
            }
        }

        public static int[] BaudRates
        {
            // A copy, so callers cannot change the shared list.
            get { return (int[])mBaudRates.Clone(); }
        }

        public static string[] EnumSerialProtocols()
        {
            return ProtocolBase.Names;
        }

        public static string[] EnumNetworkProtocols()
        {
            return ProtocolIPBase.Names;
        }

        public Camera Camera
        {
            get { return mCamera; }
        }

        public void Open(Camera camera)
        {
            // Releases any output still held from the previous camera before a new one is opened.
            Close();
            if (camera.Type == Camera.CameraType.Network)
            {
                // Create throws ArgumentException for a name it does not know, leaving the
                // controller closed.
                mIPProtocol = ProtocolIPBase.Create(camera.CgiProtocol);
                mIPProtocol.SetProperties(camera.Properties);
            }
            else
            {
                mProtocol = ProtocolBase.Create(camera.Protocol);
                mProtocol.Address = camera.Address;
                mProtocol.SetProperties(camera.Properties);
                if (camera.OutputType == OutputterType.SerialOverIP)
                {
                    mOutput = new SerialOverIPOutputter(camera.Ip, camera.IpPort);
                }
                else
                {
                    mOutput = new SerialOutputter(camera.Port, camera.Baudrate);
                }
                // mCamera is assigned only after this succeeds, so if Create or Open throws,
                // CheckOpen keeps rejecting sends.
                mOutput.Open();
            }
            mCamera = camera;
        }

        public void Close()
        {
            // Close can be called when nothing is open, as Open does first.
            if (mOutput != null)
            {
                mOutput.Close();
            }
            mOutput = null;
            mProtocol = null;
            mIPProtocol = null;
            mCamera = null;
        }

        public string SendCommand(PtzFunction function)
        {
            // An empty array lets the protocol use its defaults, such as full speed or preset 1.
            return SendCommand(function, new int[0]);
        }

        public string SendCommand(PtzFunction function, int parameter)
        {
            return SendCommand(function, new int[] { parameter });
        }

        /// <summary>
        /// RawData goes out as it is (to a network camera as the request path); for the other
        /// functions the bytes are the parameters.
        /// </summary>
        public string SendCommand(PtzFunction function, byte[] data)
        {
            if (function != PtzFunction.RawData)
            {
                // Each byte becomes one parameter in the range 0..255; for example GotoPreset with
                // {5} goes to preset 5.
                return SendCommand(function, Array.ConvertAll(data, b => (int)b));
            }
            // Raw data skips Reverse and the protocol; it is sent as given.
            CheckOpen();
            if (mIPProtocol != null)
            {
                // The bytes are read as ASCII text and used as the request's path and query.
                return Request(Encoding.ASCII.GetString(data));
            }
            mOutput.Write(data);
            // BitConverter gives "FF-01-00", which is shown as "FF 01 00".
            return BitConverter.ToString(data).Replace('-', ' ');
        }

        /// <summary>
        /// Sends the function, reversed where the camera's pan or tilt is; returns what was sent,
        /// the message bytes in hex or the request.
        /// </summary>
        public string SendCommand(PtzFunction function, int[] parameters)
        {
            CheckOpen();
            // Mirroring happens before the protocol is chosen, so network and serial cameras are
            // reversed alike.
            function = Reverse(function);
            if (mIPProtocol != null)
            {
                return Request(mIPProtocol.GetRequest(function, parameters));
            }
            // GetMessage throws ArgumentException for RawData, which is why the byte[] overload
            // sends raw data itself.
            byte[] message = mProtocol.GetMessage(function, parameters);
            mOutput.Write(message);
            return BitConverter.ToString(message).Replace('-', ' ');
        }

        /// <summary>
        /// Starts the player on the network camera's stream.
        /// </summary>
        public void LivePreview(string playerPath)
        {
            CheckOpen();
            if (mIPProtocol == null)
            {
                throw new InvalidOperationException(string.Format("Camera '{0}' is not a network camera and has no stream.", mCamera.Name));
            }
            // The stream URL is passed to the player as its command-line argument.
            Process.Start(playerPath, mIPProtocol.GetStreamUrl(mCamera.CgiIp));
        }

        private void CheckOpen()
        {
            if (mCamera == null)
            {
                throw new InvalidOperationException("No camera is open.");
            }
        }

        private PtzFunction Reverse(PtzFunction function)
        {
            if (mCamera.ReversePan)
            {
                // With both flags set, the swaps chain: UpLeft becomes UpRight here, then
                // DownRight in the tilt block below.
                function = Swap(function, PtzFunction.PanLeft, PtzFunction.PanRight);
                function = Swap(function, PtzFunction.UpLeft, PtzFunction.UpRight);
                function = Swap(function, PtzFunction.DownLeft, PtzFunction.DownRight);
            }
            if (mCamera.ReverseTilt)
            {
                function = Swap(function, PtzFunction.TiltUp, PtzFunction.TiltDown);
                function = Swap(function, PtzFunction.UpLeft, PtzFunction.DownLeft);
                function = Swap(function, PtzFunction.UpRight, PtzFunction.DownRight);
            }
            return function;
        }

        private static PtzFunction Swap(PtzFunction function, PtzFunction one, PtzFunction other)
        {
            // A function equal to neither of the pair is returned unchanged.
            return function == one ? other : (function == other ? one : function);
        }

        /// <summary>
        /// A GET to the network camera with its credentials: Basic is sent with the request,
        /// Digest answers the camera's challenge.
        /// </summary>
        private string Request(string pathAndQuery)
        {
            // The path from the protocol already starts with "/", so it is appended directly after
            // the port.
            string url = string.Format("http://{0}:{1}{2}", mCamera.CgiIp, mCamera.CgiPort, pathAndQuery);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = RequestTimeout;
            switch (mCamera.CgiAuth)
            {
                case Camera.AuthenticationType.Basic:
                    // Basic credentials are put in the header by hand so they go with the first
                    // request, without waiting for a challenge.
                    string token = Convert.ToBase64String(Encoding.UTF8.GetBytes(mCamera.CgiUser + ":" + mCamera.CgiPwd));
                    request.Headers[HttpRequestHeader.Authorization] = "Basic " + token;
                    break;
                case Camera.AuthenticationType.Digest:
                    CredentialCache cache = new CredentialCache();
                    // Digest cannot be sent up front; the cache lets the request answer the
                    // camera's 401 challenge for this URL.
                    cache.Add(new Uri(url), "Digest", new NetworkCredential(mCamera.CgiUser, mCamera.CgiPwd));
                    request.Credentials = cache;
                    break;
            }
            // GetResponse throws WebException on an error status or timeout, so reaching the
            // return means the camera accepted the request; the body is not read and the using
            // block releases the connection.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                return "GET " + pathAndQuery;
            }
        }
    }
}
