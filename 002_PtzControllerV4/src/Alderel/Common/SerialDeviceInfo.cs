namespace ALDEREL.Common
{
    /// <summary>
    /// A serial port of this machine; shown by its name.
    /// </summary>
    public class SerialDeviceInfo
    {
        public string PortName { get; set; }

        public SerialDeviceInfo(string portName)
        {
            PortName = portName;
        }

        public override string ToString()
        {
            return PortName;
        }
    }
}
