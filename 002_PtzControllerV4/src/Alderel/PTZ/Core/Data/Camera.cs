using System;
using System.Collections.Generic;
using ALDEREL.PTZ.Core;
using ALDEREL.PTZ.Core.Output;

namespace Alderel.PTZ.Core.Data
{
    /// <summary>
    /// One camera: an analog one on a serial line (or serial over IP) with a protocol and an
    /// address, or a network one driven through its HTTP CGI; stored in the settings file.
    /// </summary>
    public class Camera
    {
        public enum CameraType
        {
            Analog = 0,
            Network = 1
        }

        /// <summary>
        /// The values follow cmbNetAuth's items: None, Basic, Digest.
        /// </summary>
        public enum AuthenticationType
        {
            None = 0,
            Basic = 1,
            Digest = 2
        }

        public const int DefaultPresetCount = 128;

        public Guid Id { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = "Camera";
        public string Comment { get; set; } = string.Empty;
        public bool Enabled { get; set; } = true;
        public CameraType Type { get; set; } = CameraType.Analog;

        public string Protocol { get; set; } = "Pelco D";
        public OutputterType OutputType { get; set; } = OutputterType.Serial;
        public string Port { get; set; } = string.Empty;
        public int Baudrate { get; set; } = 9600;
        public int Address { get; set; } = 1;
        public string Ip { get; set; } = "127.0.0.1";
        public int IpPort { get; set; } = 4001;
        public bool ReversePan { get; set; }
        public bool ReverseTilt { get; set; }
        public bool UseGoTo { get; set; }
        public string Properties { get; set; } = string.Empty;

        public string CgiProtocol { get; set; } = string.Empty;
        public string CgiIp { get; set; } = string.Empty;
        public int CgiPort { get; set; } = 80;
        public AuthenticationType CgiAuth { get; set; } = AuthenticationType.None;
        public string CgiUser { get; set; } = string.Empty;
        public string CgiPwd { get; set; } = string.Empty;

        public List<Preset> Presets { get; set; } = new List<Preset>();

        /// <summary>
        /// A camera can be opened when it names where it is: a COM port, an IP for serial over IP,
        /// or the CGI address of a network camera.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (Type == CameraType.Network)
                {
                    return !string.IsNullOrEmpty(CgiIp);
                }
                return OutputType == OutputterType.Serial ? !string.IsNullOrEmpty(Port) : !string.IsNullOrEmpty(Ip);
            }
        }

        public static Camera FindCamera(List<Camera> cameras, Guid id)
        {
            return cameras.Find(c => c.Id == id);
        }

        /// <summary>
        /// Gives the camera count presets named "Preset 1" to "Preset count", none positioned.
        /// </summary>
        public static void ResetPresets(Camera camera, int count)
        {
            camera.Presets = new List<Preset>();
            for (int i = 0; i < count; i++)
            {
                camera.Presets.Add(new Preset { Name = string.Format("Preset {0}", i + 1) });
            }
        }

        /// <summary>
        /// "Camera 1": Pelco D, address 1, at 9600 baud on the first serial port.
        /// </summary>
        public static List<Camera> DefaultCameras()
        {
            Camera camera = new Camera();
            camera.Name = "Camera 1";
            camera.Baudrate = 9600;
            var ports = Controller.PortInfos;
            camera.Port = ports.Length > 0 ? ports[0].PortName : "COM1";
            ResetPresets(camera, DefaultPresetCount);
            return new List<Camera> { camera };
        }
    }

    /// <summary>
    /// A stored camera position; Pan, Tilt and Zoom are used where their Use* flag is set.
    /// </summary>
    public class Preset
    {
        public string Name { get; set; } = string.Empty;
        public double Pan { get; set; }
        public double Tilt { get; set; }
        public double Zoom { get; set; }
        public bool UsePan { get; set; }
        public bool UseTilt { get; set; }
        public bool UseZoom { get; set; }
    }
}
