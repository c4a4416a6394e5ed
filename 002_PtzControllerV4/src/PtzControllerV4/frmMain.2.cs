/*
 * Adds shared static display settings to the main form, along with a delegate type that starts an
 * auto scan for a track Guid.
 */
namespace PtzControllerV4
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private static System.Drawing.Color ErrorColor = System.Drawing.Color.Red;
        private static int NormalWidth = 890;
        private static int NormalHeight = 642;

        private delegate void RunAutoScanDelegate(System.Guid trackId);
    }
}
