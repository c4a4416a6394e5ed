using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace ALDERELLib
{
    /// <summary>
    /// Identifies this machine for registration: its volume serial, MAC address and CPU id.
    /// </summary>
    public class MachineInfo
    {
        /// <summary>
        /// The system's installation id, which stands for the volume serial where the system keeps
        /// none (drive is not used); the machine name where neither file exists.
        /// </summary>
        public static string GetVolumeSerial(string drive)
        {
            foreach (string file in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                if (File.Exists(file))
                {
                    return File.ReadAllText(file).Trim();
                }
            }
            return Environment.MachineName;
        }

        /// <summary>
        /// The MAC address of the first network interface that has one.
        /// </summary>
        public static string GetMACAddress()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] address = nic.GetPhysicalAddress().GetAddressBytes();
                if (address.Length == 6 && address.Any(b => b != 0))
                {
                    return BitConverter.ToString(address);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The processor's vendor, family, model and stepping as the system reports them.
        /// </summary>
        public static string GetCPUId()
        {
            const string cpuInfo = "/proc/cpuinfo";
            if (!File.Exists(cpuInfo))
            {
                return Environment.ProcessorCount.ToString();
            }
            string[] keys = { "vendor_id", "cpu family", "model", "stepping" };
            var values = File.ReadAllLines(cpuInfo)
                .Select(l => l.Split(new[] { ':' }, 2))
                .Where(p => p.Length == 2 && keys.Contains(p[0].Trim()))
                .Select(p => p[1].Trim())
                .Take(keys.Length);
            return string.Join("-", values);
        }
    }
}
