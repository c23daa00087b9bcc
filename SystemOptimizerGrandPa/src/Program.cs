using System;
using System.Windows.Forms;

namespace systemOptimizer
{
    static class Program
    {
        /// <summary>
        /// Opens the main window: with the argument 2 (from the logon script) on PC care, else
        /// (FirstTime from the installer, or none) on the home page.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow(args));
        }
    }
}
