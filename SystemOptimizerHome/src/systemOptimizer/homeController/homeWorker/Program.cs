using System;
using System.Windows.Forms;

namespace systemOptimizer.homeController.homeWorker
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
            // Must run before the first window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HomeWorker(true, true).showGui());
        }
    }
}
