using System;
using System.Windows.Forms;

namespace NewBroadCaster
{
    static class Program
    {
        /// <summary>
        /// The registration form runs first; it shows frmMain once the licence passes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmRegistrationForm(new frmMain()));
        }
    }
}
