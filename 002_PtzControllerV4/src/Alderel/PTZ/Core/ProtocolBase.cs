/*
 * Turns PTZ functions into byte messages for serial cameras. The base class names the known
 * protocols, builds one by name, holds the camera address and capability flags, and offers
 * Parameter, which the network protocols use too. PelcoD clamps the speeds, picks the two command
 * bytes and data bytes for each function, and Message frames them with the address and a checksum.
 * Controller sets Address and properties after Create and before any message is built.
 */
using System;
using System.Collections.Generic;

namespace ALDEREL.PTZ.Core
{
    /// <summary>
    /// A serial camera protocol: turns a PtzFunction into the bytes sent to the camera at Address.
    /// </summary>
    public abstract class ProtocolBase
    {
        /// <summary>
        /// The names offered for choosing, and matched by Create; each one needs a case in Create's
        /// switch.
        /// </summary>
        private static readonly string[] mNames = new string[] { PelcoD.ProtocolName };
        private readonly Dictionary<PtzCapability, bool> mCapabilities = new Dictionary<PtzCapability, bool>();

        /// <summary>
        /// Sent as one byte, so only its low 8 bits reach the message.
        /// </summary>
        public int Address { get; set; }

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
        /// Matching is by exact, case-sensitive name; anything else throws ArgumentException.
        /// </summary>
        public static ProtocolBase Create(string name)
        {
            switch (name)
            {
                case PelcoD.ProtocolName:
                    return new PelcoD();
            }
            throw new ArgumentException(string.Format("Unknown protocol '{0}'.", name));
        }

        public virtual void SetProperties(string properties)
        {
        }

        /// <summary>
        /// A protocol without properties has nothing to show and returns an empty string.
        /// </summary>
        public virtual string ShowProperties()
        {
            // Protocols without settings ignore the camera's Properties string.
            return string.Empty;
        }

        public abstract byte[] GetMessage(PtzFunction function, int[] parameters);

        /// <summary>
        /// parameters[index], or defaultValue where there is none; the network protocols read
        /// theirs the same way.
        /// </summary>
        internal static int Parameter(int[] parameters, int index, int defaultValue)
        {
            // A null or too-short array gives the default: Parameter(new int[] { 20 }, 1, 7)
            // returns 7, and Parameter(new int[] { 20 }, 0, 7) returns 20.
            return (parameters != null && parameters.Length > index) ? parameters[index] : defaultValue;
        }
    }

    /// <summary>
    /// Pelco D: sync 0xFF, address, command 1, command 2, data 1, data 2 and a checksum, the sum of
    /// bytes 2 to 6 modulo 256.
    /// </summary>
    public class PelcoD : ProtocolBase
    {
        public const string ProtocolName = "Pelco D";
        /// <summary>
        /// Speeds above 63 are lowered to it, and it is the speed used when no parameter is given.
        /// </summary>
        private const int MaxSpeed = 0x3F;

        public PelcoD()
        {
            Capabilities[PtzCapability.HasProperties] = false;
            Capabilities[PtzCapability.HasAbsolutePosition] = true;
        }

        public override byte[] GetMessage(PtzFunction function, int[] parameters)
        {
            if (function == PtzFunction.RawData)
            {
                // Controller writes raw data to the output itself and never asks for a message for
                // it.
                throw new ArgumentException("Raw data is sent as it is.");
            }
            int pan = Math.Min(MaxSpeed, Parameter(parameters, 0, MaxSpeed));
            // The tilt speed defaults to the clamped pan speed, so a single parameter sets both
            // speeds of a diagonal.
            int tilt = Math.Min(MaxSpeed, Parameter(parameters, 1, pan));
            // Index 0 serves as the speed for moves and as the number for presets, aux outputs and
            // positions; the number is not clamped.
            int number = Parameter(parameters, 0, 1);
            switch (function)
            {
                // In command 2 right is 0x02, left 0x04, up 0x08 and down 0x10; the diagonals
                // below add two of them, so UpRight is 0x08 + 0x02 = 0x0A.
                case PtzFunction.PanRight: return Message(0x00, 0x02, pan, 0);
                case PtzFunction.PanLeft: return Message(0x00, 0x04, pan, 0);
                case PtzFunction.TiltUp: return Message(0x00, 0x08, 0, pan);
                case PtzFunction.TiltDown: return Message(0x00, 0x10, 0, pan);
                case PtzFunction.UpRight: return Message(0x00, 0x0A, pan, tilt);
                case PtzFunction.UpLeft: return Message(0x00, 0x0C, pan, tilt);
                case PtzFunction.DownRight: return Message(0x00, 0x12, pan, tilt);
                case PtzFunction.DownLeft: return Message(0x00, 0x14, pan, tilt);
                case PtzFunction.ZoomIn: return Message(0x00, 0x20, 0, 0);
                case PtzFunction.ZoomOut: return Message(0x00, 0x40, 0, 0);
                case PtzFunction.FocusFar: return Message(0x00, 0x80, 0, 0);
                case PtzFunction.FocusNear: return Message(0x01, 0x00, 0, 0);
                case PtzFunction.IrisOpen: return Message(0x02, 0x00, 0, 0);
                case PtzFunction.IrisClose: return Message(0x04, 0x00, 0, 0);
                case PtzFunction.FocusAuto: return Message(0x00, 0x2B, 0, 0);
                case PtzFunction.FocusManual: return Message(0x00, 0x2B, 0, 1);
                case PtzFunction.IrisAuto: return Message(0x00, 0x2D, 0, 0);
                case PtzFunction.IrisManual: return Message(0x00, 0x2D, 0, 1);
                // Presets and aux outputs carry their number in data 2, so only its low byte is
                // sent.
                case PtzFunction.SetPreset: return Message(0x00, 0x03, 0, number);
                case PtzFunction.GotoPreset: return Message(0x00, 0x07, 0, number);
                case PtzFunction.AuxOn: return Message(0x00, 0x09, 0, number);
                case PtzFunction.AuxOff: return Message(0x00, 0x0B, 0, number);
                // The position is split into a high and a low byte: 9000 = 0x2328 gives data 1 =
                // 0x23 and data 2 = 0x28.
                case PtzFunction.SetPanPosition: return Message(0x00, 0x4B, (number >> 8) & 0xFF, number & 0xFF);
                case PtzFunction.SetTiltPosition: return Message(0x00, 0x4D, (number >> 8) & 0xFF, number & 0xFF);
                case PtzFunction.SetZoomPosition: return Message(0x00, 0x4F, (number >> 8) & 0xFF, number & 0xFF);
                // Stop, PanTiltStop and any other function without a case get an all-zero command,
                // which halts movement.
                default: return Message(0x00, 0x00, 0, 0);
            }
        }

        private byte[] Message(int command1, int command2, int data1, int data2)
        {
            // Each (byte) cast keeps only the low 8 bits of its value; the last byte is filled
            // with the checksum below.
            byte[] message = new byte[] { 0xFF, (byte)Address, (byte)command1, (byte)command2, (byte)data1, (byte)data2, 0 };
            int sum = 0;
            // The sum covers the address, both commands and both data bytes, and leaves out the
            // 0xFF sync byte.
            for (int i = 1; i < 6; i++)
            {
                sum += message[i];
            }
            // For address 1 and PanRight at speed 0x20: 1 + 0 + 2 + 32 + 0 = 35, so the message is
            // FF 01 00 02 20 00 23.
            message[6] = (byte)(sum % 256);
            return message;
        }
    }
}
