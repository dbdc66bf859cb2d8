using System.Windows.Forms;

namespace NewBroadCaster
{
    /// <summary>
    /// The program's own name, short and with its version.
    /// </summary>
    public static class clssoftwarename
    {
        public static string softwarename = Application.ProductName;
        public static string strFullSoftwareName = Application.ProductName + " " + Application.ProductVersion;
    }

    /// <summary>
    /// The timer that frmRegistrationForm holds.
    /// </summary>
    public class Clstimer
    {
    }
}
