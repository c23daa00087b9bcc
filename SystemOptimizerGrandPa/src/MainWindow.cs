/*
 * The main window: hosts the parts' windows (Home, PC Care, Registry Cleaner, Startup Manager,
 * Uninstaller) through their workers, shows one at a time, and asks every part before closing.
 */
using System;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using systemOptimizer.homeController.homeWorker;
using systemOptimizer.registryOptimizer.regCleaner.regCleanWorker;
using systemOptimizer.regularMaintenance.startupController.startupWorker;
using systemOptimizer.regularMaintenance.uninstallerController.uninstallerWorker;

namespace systemOptimizer
{
    public class MainWindow : Form
    {
        /// <summary>Page numbers as the arguments give them: 2 is PC care.</summary>
        public const int HOME = 1, PC_CARE = 2, REG_CLEANER = 3, STARTUP = 4, UNINSTALLER = 5;

        private HomeWorker homeWorker;
        private PcCareWorker pcCareWorker;
        private RegCleanerWorker regCleanerWorker;
        private StartupWorker startupWorker;
        private UninstallerWorker uninstallerWorker;
        /// <summary>
        /// pages and buttons are parallel arrays: index p holds page number p + 1, so HOME is at
        /// index 0.
        /// </summary>
        private Form[] pages;
        private Button[] buttons;
        private Panel panelPage;

        /// <summary>No registration key is made, so the parts run unregistered.</summary>
        public MainWindow(string[] args)
        {
            // The role is checked once here, and the same flag goes to every worker that takes
            // one.
            bool isAdmin = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            bool isReg = false;
            homeWorker = new HomeWorker(isAdmin, isReg);
            regCleanerWorker = new RegCleanerWorker(isAdmin, isReg);
            // PC care receives the registry cleaner's worker itself rather than the flags.
            pcCareWorker = new PcCareWorker(regCleanerWorker);
            startupWorker = new StartupWorker(isAdmin, isReg);
            uninstallerWorker = new UninstallerWorker(isAdmin, isReg);
            // Home's scan buttons reach PC care through this handler: it switches to the PC care
            // page first and then starts the scan, full or custom.
            homeWorker.setTab2EventHandler(delegate(bool isFullScan)
            {
                showPage(PC_CARE);
                pcCareWorker.startScan(isFullScan);
            });
            // InitializeComponent asks each worker for its form, so it must follow their creation.
            // showPage reads pages and buttons, so it must come after InitializeComponent.
            InitializeComponent();
            // Only an exact first argument "2" matches. "FirstTime", " 2" or no argument all give
            // HOME.
            showPage(args.Length > 0 && args[0] == "2" ? PC_CARE : HOME);
        }

        public void showPage(int page)
        {
            // A page shows only when its index equals page - 1. A number outside 1 to 5 hides
            // every page, highlights no button and matches no case below.
            for (int p = 0; p < pages.Length; p++)
            {
                pages[p].Visible = p == page - 1;
                buttons[p].BackColor = p == page - 1 ? Color.LightSteelBlue : SystemColors.Control;
            }
            switch (page)
            {
                case HOME: homeWorker.showPage1(); break;
                case PC_CARE: pcCareWorker.showPage1(); break;
                case REG_CLEANER: regCleanerWorker.showPage1(); break;
                case STARTUP: startupWorker.showPage1(); break;
                case UNINSTALLER: uninstallerWorker.showPage1(); break;
            }
        }

        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // && stops at the first worker that returns false, so later workers are not asked; any
            // refusal cancels the close.
            e.Cancel = !(homeWorker.canYouBeClosed() && pcCareWorker.canYouBeClosed() && regCleanerWorker.canYouBeClosed()
                && startupWorker.canYouBeClosed() && uninstallerWorker.canYouBeClosed());
        }

        private void InitializeComponent()
        {
            this.Text = "System Optimizer";
            this.Name = "MainWindow";
            this.ClientSize = new Size(700, 445);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.FormClosing += MainWindow_FormClosing;
            panelPage = new Panel();
            panelPage.Bounds = new Rectangle(170, 0, 530, 445);
            Controls.Add(panelPage);
            pages = new Form[] { homeWorker.showGui(), pcCareWorker.showGui(), regCleanerWorker.showGui(), startupWorker.showGui(), uninstallerWorker.showGui() };
            string[] names = { "Home", "PC Care", "Registry Cleaner", "Startup Manager", "Uninstaller" };
            buttons = new Button[pages.Length];
            for (int p = 0; p < pages.Length; p++)
            {
                int page = p + 1;
                pages[p].TopLevel = false;
                pages[p].Location = new Point(0, 0);
                panelPage.Controls.Add(pages[p]);
                // A page may have grown with its font: the page area takes the largest.
                panelPage.Size = new Size(Math.Max(panelPage.Width, pages[p].Width), Math.Max(panelPage.Height, pages[p].Height));
                buttons[p] = new Button();
                buttons[p].Name = "btn" + names[p].Replace(" ", "");
                buttons[p].Text = names[p];
                buttons[p].Bounds = new Rectangle(10, 20 + 50 * p, 150, 40);
                buttons[p].Click += delegate { showPage(page); };
                Controls.Add(buttons[p]);
            }
            this.ClientSize = new Size(panelPage.Right, panelPage.Bottom);
        }
    }
}
