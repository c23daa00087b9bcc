/*
 * Builds a fixed dialog whose Install button runs the worker's steps in a set order: copy the
 * program folder, then create the shortcut, startup and uninstall entries for the copied
 * executable, then show a status line and launch that executable. Remove asks the worker to delete
 * the folder and clears the status. The link label passes a fixed address to the worker. The form
 * keeps no state beyond the worker it receives, so every effect comes from the worker's methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Installer
{
    /// <summary>
    /// The installer's window: Install puts System Optimizer under Program Files, makes its
    /// shortcut, startup and uninstall entries and starts it; Remove deletes its folder; the link
    /// opens the vendor's page.
    /// </summary>
    class InstallerGui : Form
    {
        private InstallerWorker worker;
        private Button btnInstall;
        private Button btnRemove;
        private LinkLabel linkVendor;
        private Label lblStatus;

        public InstallerGui(InstallerWorker worker)
        {
            this.worker = worker;
            InitializeComponent();
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            // Where the copy puts the files, with this system's separator, so that the program
            // starts from its own folder.
            char sep = System.IO.Path.DirectorySeparatorChar;
            string exe = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + sep + "SystemOptimizer" + sep + "SystemOptimizerGrandPa.exe";
            // The copy runs before every step that is handed exe.
            worker.copySystemOptimizerFolderToDisk();
            worker.createShortCut(exe, exe);
            worker.add2StartUp(exe);
            // Application.ExecutablePath is this installer's own path; it is passed together with
            // the installed executable.
            worker.addToUninstallRegistry(Application.ExecutablePath, exe);
            lblStatus.Text = "System Optimizer is installed.";
            // The status text is set before the launch, so it is already in place when the program
            // starts.
            worker.callExecutableSystemOptimizer(exe);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            worker.removeSystemOptimizerFolderFromDisk();
            lblStatus.Text = "";
        }

        private Button addButton(string name, string text, int x, EventHandler click)
        {
            Button btn = new Button();
            btn.Name = name;
            btn.Text = text;
            // Both buttons share y 110 and a size of 120 by 32; only x differs (20 and 160), which
            // leaves a 20-pixel gap.
            btn.Bounds = new Rectangle(x, 110, 120, 32);
            btn.Click += click;
            Controls.Add(btn);
            return btn;
        }

        private void InitializeComponent()
        {
            this.Text = "System Optimizer Setup";
            this.Name = "InstallerGui";
            this.ClientSize = new Size(400, 220);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            Label title = new Label();
            title.Text = "System Optimizer Setup";
            title.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
            title.Bounds = new Rectangle(20, 20, 360, 30);
            Controls.Add(title);
            Label info = new Label();
            info.Text = "Install System Optimizer on this computer, or remove it.";
            info.Bounds = new Rectangle(20, 60, 360, 40);
            Controls.Add(info);
            btnInstall = addButton("btnInstall", "Install", 20, btnInstall_Click);
            btnRemove = addButton("btnRemove", "Remove", 160, btnRemove_Click);
            lblStatus = new Label();
            lblStatus.Name = "lblStatus";
            lblStatus.Bounds = new Rectangle(20, 150, 360, 20);
            Controls.Add(lblStatus);
            linkVendor = new LinkLabel();
            linkVendor.Name = "linkVendor";
            linkVendor.Text = "www.vendor.example";
            linkVendor.Bounds = new Rectangle(20, 185, 200, 20);
            linkVendor.LinkClicked += delegate { worker.OpenLink("http://www.vendor.example/"); };
            Controls.Add(linkVendor);
        }
    }
}
