/*
 * Handles licensing in two ways: an online check of a registration code through a web service, and
 * a local trial or full-license marker stored as a hash string in one registry value. Install
 * writes a marker for today plus EVALUATION_DATE days, once, and only when no marker exists yet,
 * then reports the machine to the server. DaysLeft later scans forward from today for the date
 * whose marker matches, so the count it returns drops by one each day. BuildFullRegistration
 * overwrites the same value with a fixed marker, which CheckFullRegistration compares against.
 * OpenKey and CreateKey try the same four registry locations in the same order.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
namespace PtzControllerV4
{
    /// <summary>
    /// Holds product constants and the two web service calls that send this machine's identifiers
    /// to the registration server.
    /// </summary>
    internal class ProductInfo
    {
        public const string Publisher = "Example Soft Inc";
        public const string ApplicationName = "PTZControllerV4";
        public const string VersionForRegister = "0";
        public const string AppID = "<APP_ID>";
        /// <summary>
        /// you can specify the buy url with a vendorid and productid to let the user order from share it.
        /// </summary>
        public const string DefaultBuyUrl = "https://order.shareit.com/product?vendorid=<VENDOR_ID>&productid=<PRODUCT_ID>";
        public const Int32 DefaultBaudrate = 9600;
        public const string HelpFile = "PTZ Helper.chm";
        public const string ConfigFile = "PTZV4.config";
        public const string AppShownName = "PTZ Controller 4.1";
        public const string urlToUpgrade = "http://www.prisania.example/nbuttonupgrade.htm";

        /// <summary>
        /// Sends the volume serial, MAC address, CPU id, build, assembly name, app id, OS text and
        /// the code to the service. It returns OK when the reply's Valid is true and InvalidCode
        /// otherwise. Any exception gives FailToConnectServer, including one raised while machine
        /// data is gathered, not only a network failure.
        /// </summary>
        public static RegisterCheck.enumRegisterResult IsCorrect(string code)
        {
            RegisterCheck.enumRegisterResult result = RegisterCheck.enumRegisterResult.InvalidCode;
            try
            {
                info.prisania.www.RegInfo regInfo = new info.prisania.www.RegInfo();
                regInfo.Volume = ALDERELLib.MachineInfo.GetVolumeSerial("");
                regInfo.MacAddress = ALDERELLib.MachineInfo.GetMACAddress();
                regInfo.CpuId = ALDERELLib.MachineInfo.GetCPUId();
                regInfo.Build = Misc.Helper.GetBuildVersion();
                regInfo.AssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                regInfo.AppID = AppID;
                regInfo.Key = code;
                regInfo.OS = System.Environment.OSVersion.ToString();

                info.prisania.www.ALDERELReg alderel = new info.prisania.www.ALDERELReg();
                if (alderel.RegisterApp(regInfo).Valid)
                {
                    result = RegisterCheck.enumRegisterResult.OK;
                }
                else
                {
                    result = RegisterCheck.enumRegisterResult.InvalidCode;
                }
            }
            catch (Exception)
            {
                result = RegisterCheck.enumRegisterResult.FailToConnectServer;
            }

            return result;
        }

        /// <summary>
        /// record install action to server, usefull for mac bind or other bind.
        /// </summary>
        public static void Install()
        {
            // Sends the same fields as IsCorrect but without a key. There is no catch here;
            // RegisterCheck.Install's catch swallows any failure, and by then the registry marker
            // is already written, so a failed report is not sent again on the next install.
            info.prisania.www.InstallInfo installInfo = new info.prisania.www.InstallInfo();
            installInfo.Volume = ALDERELLib.MachineInfo.GetVolumeSerial("");
            installInfo.MacAddress = ALDERELLib.MachineInfo.GetMACAddress();
            installInfo.CpuId = ALDERELLib.MachineInfo.GetCPUId();
            installInfo.Build = Misc.Helper.GetBuildVersion();
            installInfo.AssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            installInfo.AppID = AppID;
            installInfo.OS = System.Environment.OSVersion.ToString();

            info.prisania.www.ALDERELReg alderel = new info.prisania.www.ALDERELReg();
            // The service's return value is ignored.
            alderel.InstallApp(installInfo);
        }
    }

    public class SHAString
    {
        /// <summary>
        /// Computes a one-way SHA-1 hash of the text's UTF-16 bytes and reads the 20-byte digest
        /// back as UTF-16, giving a 10-character string. Callers only compare two such strings for
        /// equality, and the same input always gives the same string.
        /// </summary>
        public string Encrypt(string plainText)
        {
            SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
            byte[] plainbytes = Encoding.Unicode.GetBytes(plainText);
            byte[] encbytes = sha.ComputeHash(plainbytes);
            return Encoding.Unicode.GetString(encbytes, 0, encbytes.Length);
        }
    }

    public class RegisterCheck
    {
        /// <summary>
        /// The assembly name is appended to both roots to form the subkey, and the Wow6432Node root
        /// is the second choice under each hive.
        /// </summary>
        private const string STR_KEY = "SOFTWARE\\PrisaNia\\";
        private const string STR_KEY64 = "SOFTWARE\\Wow6432Node\\PrisaNia\\";
        /// <summary>
        /// Name of the single registry value that holds either the trial marker or the full marker.
        /// </summary>
        private const string STR_EXPIRATION = "PTZController_v4";
        /// <summary>
        /// Appended to every hash input, so markers differ from plain hashes of a date or of
        /// STR_FULL.
        /// </summary>
        private const string STR_ENCRYPT = "PTZController_v4. This is developed by Example Soft Inc";
        private const string STR_FULL = "FULL";
        /// <summary>
        /// Length of the trial in days. DaysLeft's loop bound is a separate literal 30 and must be
        /// at least this value, or a new marker is never found.
        /// </summary>
        private const int EVALUATION_DATE = 30;

        public enum enumRegisterResult
        {
            OK = 0,
            InvalidCode,
            FailToConnectServer,
        }

        /// <summary>
        /// Thin pass-through to the online check in ProductInfo.IsCorrect.
        /// </summary>
        public static enumRegisterResult IsCorrectRegistrationCode(string code)
        {
            return ProductInfo.IsCorrect(code);
        }

        /// <summary>
        /// Caches the first CheckExpiration result for the life of the process. Both fields are
        /// static and are never reset.
        /// </summary>
        private static bool mValid = false;
        private static bool mExpirationVerified = false;
        /// <summary>
        /// Tries the key read-only in this order: LocalMachine, LocalMachine under Wow6432Node,
        /// CurrentUser, then CurrentUser under Wow6432Node. It returns the first key that exists,
        /// or null when none does. An exception such as denied access counts as absence and moves
        /// on to the next place.
        /// </summary>
        private static Microsoft.Win32.RegistryKey OpenKey()
        {
            string AssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            string key1Name = STR_KEY + AssemblyName;

            Microsoft.Win32.RegistryKey rk1 = null;
            try
            {
                rk1 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key1Name, false);
            }
            catch (Exception)
            {
            }

            if (rk1 == null)
            {
                try
                {
                    key1Name = STR_KEY64 + AssemblyName;
                    rk1 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key1Name, false);
                }
                catch (Exception)
                {
                }
            }

            if (rk1 == null)
            {
                try
                {
                    key1Name = STR_KEY + AssemblyName;
                    rk1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key1Name, false);
                }
                catch (Exception)
                {
                }
            }

            if (rk1 == null)
            {
                try
                {
                    key1Name = STR_KEY64 + AssemblyName;
                    rk1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key1Name, false);
                }
                catch (Exception)
                {
                }
            }

            return rk1;
        }

        /// <summary>
        /// Uses the same order as OpenKey, but CreateSubKey opens or creates a writable key. A user
        /// without rights to LocalMachine therefore falls through to CurrentUser, and null comes
        /// back only when all four places fail.
        /// </summary>
        private static Microsoft.Win32.RegistryKey CreateKey()
        {
            string AssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            string key1Name = STR_KEY + AssemblyName;

            Microsoft.Win32.RegistryKey rk1 = null;
            try
            {
                rk1 = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(key1Name);
            }
            catch (Exception)
            {
            }

            if (rk1 == null)
            {
                try
                {
                    key1Name = STR_KEY64 + AssemblyName;
                    rk1 = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(key1Name);
                }
                catch (Exception)
                {
                }
            }

            if (rk1 == null)
            {
                try
                {
                    key1Name = STR_KEY + AssemblyName;
                    rk1 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(key1Name);
                }
                catch (Exception)
                {
                }
            }

            if (rk1 == null)
            {
                try
                {
                    key1Name = STR_KEY64 + AssemblyName;
                    rk1 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(key1Name);
                }
                catch (Exception)
                {
                }
            }

            return rk1;
        }

        /// <summary>
        /// The marker hashes only STR_FULL and the constant, with no date or assembly name, so it
        /// is the same on every machine. Writing it replaces any trial marker, because both use the
        /// same value name.
        /// </summary>
        public static void BuildFullRegistration()
        {
            string sha1 = GetSHA1String(STR_FULL + STR_ENCRYPT);

            Microsoft.Win32.RegistryKey rk = CreateKey();
            if (rk != null)
            {
                rk.SetValue(STR_EXPIRATION, sha1);
                rk.Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Registration Error! Please visit https://www.prisania.example/register.htm for help.", ProductInfo.AppShownName, System.Windows.Forms.MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// A null key from OpenKey raises NullReferenceException, which the catch turns into false.
        /// A missing value reads as "0", which never matches a hash.
        /// </summary>
        public static bool CheckFullRegistration()
        {
            bool ret = false;

            try
            {
                string AssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                string expectedSHA1 = GetSHA1String(STR_FULL + STR_ENCRYPT);
                string key1Name = STR_KEY + AssemblyName;

                string SHA1 = OpenKey().GetValue(STR_EXPIRATION, "0").ToString();
                if (expectedSHA1 == SHA1)
                {
                    ret = true;
                }
            }
            catch (Exception)
            {
            }

            return ret;
        }

        public static string GetSHA1String(string str)
        {
            SHAString s = new SHAString();
            return s.Encrypt(str);
        }

        /// <summary>
        /// For offsets 0 through 30 it hashes today plus that offset, as an OLE Automation date,
        /// with the constant and the assembly name, and keeps the offset whose hash matches the
        /// stored marker. For example, with a marker written on day D for D+30, a call on day D+10
        /// matches at offset 20 and returns 20. From D+30 onward, with a full marker, or with no
        /// key, it returns 0.
        /// </summary>
        public static int DaysLeft
        {
            get
            {
                int remainDays = 0;

                try
                {
                    string AssemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

                    Microsoft.Win32.RegistryKey rk = OpenKey();
                    if (rk != null)
                    {
                        string SHA1 = rk.GetValue(STR_EXPIRATION, "0").ToString();
                        DateTime TimeOfToday = System.DateTime.Today;
                        for (int DayCount = 0; DayCount <= 30; DayCount++)
                        {
                            DateTime expiration = TimeOfToday.AddDays(DayCount);
                            string sha1 = GetSHA1String(expiration.ToOADate().ToString() + STR_ENCRYPT + AssemblyName);
                            if (SHA1 == sha1)
                            {
                                remainDays = DayCount;
                            }
                        }
                    }
                }
                catch
                {
                    // Any failure while reading or hashing counts as no days left.
                    remainDays = 0;
                }

                return remainDays;
            }
        }

        /// <summary>
        /// Returns true while the trial still has days left, so the local named expires means still
        /// valid. Only the first call reads the registry through DaysLeft. Later calls return the
        /// cached value, so a trial that runs out during a session, or a full registration made in
        /// it, does not change the result until restart. On the final day DaysLeft is 0, so the
        /// result is false.
        /// </summary>
        public static bool CheckExpiration()
        {
            bool expires = false;

            if (mExpirationVerified)
            {
                expires = mValid;
            }
            else if (DaysLeft > 0)
            {
                expires = true;
            }

            mValid = expires;
            mExpirationVerified = true;

            return expires;
        }

        /// <summary>
        /// Swallows every failure from writing the marker or reporting the install.
        /// </summary>
        public static void Install()
        {
            try
            {
                BuildSHA1Expiration(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the marker for today plus EVALUATION_DATE only when the value is absent, so
        /// running it again does not restart the trial and does not replace a full marker. If
        /// CreateKey returns null, SetValue throws before the install is reported, and Install
        /// catches that exception.
        /// </summary>
        private static void BuildSHA1Expiration(string AssemblyName)
        {
            DateTime TimeOfToday = DateTime.Today;
            DateTime expiration = TimeOfToday.AddDays(EVALUATION_DATE);

            string sha1 = GetSHA1String(expiration.ToOADate().ToString() + STR_ENCRYPT + AssemblyName);

            bool Exist = false;
            try
            {
                string SHA1 = OpenKey().GetValue(STR_EXPIRATION, "0").ToString();
                // "0" is the default that GetValue returns when the value is missing. A missing
                // key throws instead, which the catch also leaves as not existing.
                if (SHA1 != "0")
                {
                    Exist = true;
                }
            }
            catch (Exception)
            {
            }

            if (!Exist)
            {
                Microsoft.Win32.RegistryKey rk = CreateKey();
                rk.SetValue(STR_EXPIRATION, sha1);
                rk.Close();

                //// here, record the install action
                ProductInfo.Install();
            }
        }
    }
}
