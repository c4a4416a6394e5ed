using System;
using System.Windows.Forms;

namespace PtzControllerV4
{
    internal static class Program
    {
        /// <summary>
        /// Starts the trial on the first run; the main window opens only while this copy is
        /// registered or its trial lasts, else the register dialog does.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            RegisterCheck.Install();
            if (!RegisterCheck.CheckFullRegistration() && !RegisterCheck.CheckExpiration())
            {
                if (new frmRegister().ShowDialog() != DialogResult.OK || !RegisterCheck.CheckFullRegistration())
                {
                    return;
                }
            }
            Application.Run(new frmMain());
        }
    }
}
