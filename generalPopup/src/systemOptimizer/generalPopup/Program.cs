/*
 * Runs a standalone test. It builds a GeneralPopup, configures it as a yes/no dialog with a fixed
 * position and size, and runs that form as the application's main window.
 */
using System;
using System.Windows.Forms;

namespace systemOptimizer.generalPopup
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
            Application.SetCompatibleTextRenderingDefault(false);
            GeneralPopup pop = new GeneralPopup();
            pop.init(new System.Drawing.Point(100, 100), new System.Drawing.Size(100, 100), "test", "Test msg", "yesNo");
            Application.Run(pop.getPopup());


        }
    }
}
