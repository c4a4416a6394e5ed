using System;
using System.IO.Ports;
using System.Net.Sockets;

namespace ALDEREL.PTZ.Core.Output
{
    /// <summary>
    /// How an analog camera is reached; the values follow cmbLink's items.
    /// </summary>
    public enum OutputterType
    {
        Serial = 0,
        SerialOverIP = 1
    }

    /// <summary>
    /// Where the bytes for an analog camera go.
    /// </summary>
    public abstract class OutputterBase
    {
        public abstract void Open();

        public abstract void Write(byte[] data);

        public abstract void Close();
    }

    /// <summary>
    /// A serial port at a baud rate, 8 data bits, no parity, one stop bit.
    /// </summary>
    public class SerialOutputter : OutputterBase
    {
        private readonly SerialPort mPort;

        public SerialOutputter(string portName, int baudrate)
        {
            mPort = new SerialPort(portName, baudrate, Parity.None, 8, StopBits.One);
        }

        public override void Open()
        {
            mPort.Open();
        }

        public override void Write(byte[] data)
        {
            mPort.Write(data, 0, data.Length);
        }

        public override void Close()
        {
            mPort.Close();
        }
    }

    /// <summary>
    /// A serial device server: the bytes go through a TCP connection to Ip:IpPort.
    /// </summary>
    public class SerialOverIPOutputter : OutputterBase
    {
        private readonly string mIp;
        private readonly int mPort;
        private TcpClient mClient;

        public SerialOverIPOutputter(string ip, int port)
        {
            mIp = ip;
            mPort = port;
        }

        public override void Open()
        {
            mClient = new TcpClient();
            mClient.Connect(mIp, mPort);
        }

        public override void Write(byte[] data)
        {
            NetworkStream stream = mClient.GetStream();
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        public override void Close()
        {
            if (mClient != null)
            {
                mClient.Close();
                mClient = null;
            }
        }
    }
}
