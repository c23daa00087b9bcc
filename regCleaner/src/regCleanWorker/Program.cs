/*
 * Starts the registry cleaner as a standalone window, passing false for both flags that gate
 * cleaning.
 */
using System;
using System.Windows.Forms;

namespace systemOptimizer.registryOptimizer.regCleaner.regCleanWorker
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RegCleanerWorker(false, false).showGui());
        }
    }
}
