/*
 * Turns PTZ functions into HTTP request paths for network cameras. The base class names the known
 * protocols, builds one by name and holds per-instance capability flags. VapixProtocol fills those
 * flags in its constructor and maps each function to a ptz.cgi query. It reads its parameters
 * through ProtocolBase.Parameter, so a missing parameter takes the same defaults as on the serial
 * protocols.
 */
using System;
using System.Collections.Generic;

namespace ALDEREL.PTZ.Core.IPProtocols
{
    /// <summary>
    /// A network camera protocol: turns a PtzFunction into the path and query of an HTTP request.
    /// </summary>
    public abstract class ProtocolIPBase
    {
        /// <summary>
        /// The names offered for choosing, and matched by Create; each one needs a case in Create's
        /// switch.
        /// </summary>
        private static readonly string[] mNames = new string[] { VapixProtocol.ProtocolName };
        /// <summary>
        /// Each instance fills these flags in its constructor.
        /// </summary>
        private readonly Dictionary<PtzCapability, bool> mCapabilities = new Dictionary<PtzCapability, bool>();

        public Dictionary<PtzCapability, bool> Capabilities
        {
            get { return mCapabilities; }
        }

        public static string[] Names
        {
            // A copy, so callers cannot change the shared list.
            get { return (string[])mNames.Clone(); }
        }

        /// <summary>
        /// Matching is by exact, case-sensitive name; anything else throws.
        /// </summary>
        public static ProtocolIPBase Create(string name)
        {
            switch (name)
            {
                case VapixProtocol.ProtocolName:
                    return new VapixProtocol();
            }
            throw new ArgumentException(string.Format("Unknown network protocol '{0}'.", name));
        }

        /// <summary>
        /// Protocols without settings ignore the camera's Properties string.
        /// </summary>
        public virtual void SetProperties(string properties)
        {
        }

        public virtual string ShowProperties()
        {
            return string.Empty;
        }

        /// <summary>
        /// The path and query of the request, such as "/axis-cgi/com/ptz.cgi?gotoserverpresetno=1".
        /// </summary>
        public abstract string GetRequest(PtzFunction function, int[] parameters);

        /// <summary>
        /// The address a player opens to show the camera's live stream.
        /// </summary>
        public abstract string GetStreamUrl(string ip);
    }

    /// <summary>
    /// The PTZ part of the Axis VAPIX HTTP API (ptz.cgi): continuous moves take -100..100, presets
    /// are the server presets, positions are in degrees (pan, tilt) and 1..9999 (zoom).
    /// </summary>
    public class VapixProtocol : ProtocolIPBase
    {
        public const string ProtocolName = "Axis VAPIX";
        private const string PtzPath = "/axis-cgi/com/ptz.cgi?";
        /// <summary>
        /// The top of the serial speed scale (0..63), which Speed rescales to VAPIX's 0..100.
        /// </summary>
        private const int MaxSpeed = 63;
        /// <summary>
        /// The highest zoom value the zoom position query is given.
        /// </summary>
        private const int MaxZoom = 9999;

        public VapixProtocol()
        {
            Capabilities[PtzCapability.HasProperties] = false;
            Capabilities[PtzCapability.HasAbsolutePosition] = true;
        }

        public override string GetRequest(PtzFunction function, int[] parameters)
        {
            // Without parameters the speed defaults to 63, which Speed turns into 100.
            int panSpeed = ProtocolBase.Parameter(parameters, 0, MaxSpeed);
            int pan = Speed(panSpeed);
            // The tilt speed for diagonals defaults to the pan speed when only one parameter is
            // given.
            int tilt = Speed(ProtocolBase.Parameter(parameters, 1, panSpeed));
            // Index 0 serves as the speed for moves and as the number for presets, aux outputs and
            // positions; here it defaults to 1.
            int number = ProtocolBase.Parameter(parameters, 0, 1);
            string query;
            switch (function)
            {
                case PtzFunction.PanLeft: query = Move(-pan, 0); break;
                case PtzFunction.PanRight: query = Move(pan, 0); break;
                // Straight tilt moves use the first parameter as their speed, as the other
                // straight moves do.
                case PtzFunction.TiltUp: query = Move(0, pan); break;
                case PtzFunction.TiltDown: query = Move(0, -pan); break;
                case PtzFunction.UpLeft: query = Move(-pan, tilt); break;
                case PtzFunction.UpRight: query = Move(pan, tilt); break;
                case PtzFunction.DownLeft: query = Move(-pan, -tilt); break;
                case PtzFunction.DownRight: query = Move(pan, -tilt); break;
                case PtzFunction.Stop:
                // Both stops send a zero continuous move.
                case PtzFunction.PanTiltStop: query = Move(0, 0); break;
                case PtzFunction.ZoomIn: query = "continuouszoommove=" + pan; break;
                case PtzFunction.ZoomOut: query = "continuouszoommove=-" + pan; break;
                case PtzFunction.ZoomStop: query = "continuouszoommove=0"; break;
                case PtzFunction.FocusFar: query = "continuousfocusmove=" + pan; break;
                case PtzFunction.FocusNear: query = "continuousfocusmove=-" + pan; break;
                case PtzFunction.FocusStop: query = "continuousfocusmove=0"; break;
                case PtzFunction.IrisOpen: query = "continuousirismove=" + pan; break;
                case PtzFunction.IrisClose: query = "continuousirismove=-" + pan; break;
                case PtzFunction.IrisStop: query = "continuousirismove=0"; break;
                case PtzFunction.FocusAuto: query = "autofocus=on"; break;
                case PtzFunction.FocusManual: query = "autofocus=off"; break;
                case PtzFunction.IrisAuto: query = "autoiris=on"; break;
                case PtzFunction.IrisManual: query = "autoiris=off"; break;
                case PtzFunction.SetPreset: query = "setserverpresetno=" + number; break;
                case PtzFunction.GotoPreset: query = "gotoserverpresetno=" + number; break;
                case PtzFunction.SetPanPosition: query = "pan=" + Hundredths(number); break;
                case PtzFunction.SetTiltPosition: query = "tilt=" + Hundredths(number); break;
                // The number is read on a 0..65535 scale and rescaled to 1..9999: 32768 gives
                // 32768 * 9999 / 65535 = 4999, and 0 is raised to 1.
                case PtzFunction.SetZoomPosition: query = "zoom=" + Math.Max(1, number * MaxZoom / 65535); break;
                case PtzFunction.AuxOn: query = string.Format("auxiliary=aux{0}:on", number); break;
                case PtzFunction.AuxOff: query = string.Format("auxiliary=aux{0}:off", number); break;
                // RawData and any other function without a case land here.
                default: throw new ArgumentException(string.Format("{0} has no request.", function));
            }
            return PtzPath + query;
        }

        public override string GetStreamUrl(string ip)
        {
            // The stream is opened on the camera's address with the RTSP default port.
            return string.Format("rtsp://{0}/axis-media/media.amp", ip);
        }

        private static string Move(int pan, int tilt)
        {
            return string.Format("continuouspantiltmove={0},{1}", pan, tilt);
        }

        private static int Speed(int speed)
        {
            // Integer division rounds down: 32 gives 3200 / 63 = 50, and 63 gives 100; larger
            // inputs are capped at 100.
            return Math.Min(100, speed * 100 / MaxSpeed);
        }

        private static string Hundredths(int value)
        {
            // The number is taken in hundredths of a degree, so 12345 gives "123.45", always with
            // a dot whatever the culture.
            return (value / 100.0).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
