/*
 * Sets up Windows Forms and runs the installer window, handing it one InstallerWorker for the
 * disk, registry and shortcut steps.
 */
using System;
using System.Windows.Forms;

namespace Installer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
   
            var worker = new InstallerWorker();
            
            Application.Run(new InstallerGui(worker));
        }
    }
}
