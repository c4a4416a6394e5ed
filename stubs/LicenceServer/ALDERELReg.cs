// Stand-in for the licence server's web service client (registration and install records).
// There is no licence server here: RegisterApp answers every code as not valid, InstallApp records
// nothing, and no network is used.
using System.ComponentModel;

namespace PtzControllerV4.info.prisania.www
{
    public class RegInfo
    {
        public string Volume { get; set; }
        public string MacAddress { get; set; }
        public string CpuId { get; set; }
        public string Build { get; set; }
        public string AssemblyName { get; set; }
        public string AppID { get; set; }
        public string Key { get; set; }
        public string OS { get; set; }
    }

    public class InstallInfo
    {
        public string Volume { get; set; }
        public string MacAddress { get; set; }
        public string CpuId { get; set; }
        public string Build { get; set; }
        public string AssemblyName { get; set; }
        public string AppID { get; set; }
        public string OS { get; set; }
    }

    public class RegResult
    {
        public bool Valid { get; set; }
    }

    public class RegisterAppCompletedEventArgs : AsyncCompletedEventArgs
    {
        public RegisterAppCompletedEventArgs(RegResult result) : base(null, false, null)
        {
            Result = result;
        }

        public RegResult Result { get; private set; }
    }

    public class ALDERELReg
    {
        /// <summary>
        /// Always refuses: no code is valid.
        /// </summary>
        public RegResult RegisterApp(RegInfo info)
        {
            return new RegResult { Valid = false };
        }

        public void InstallApp(InstallInfo info)
        {
        }
    }
}
