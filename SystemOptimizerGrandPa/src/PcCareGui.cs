/*
 * Lays out a borderless white page: three check boxes, two scan buttons and a status label. Both
 * buttons call the worker's startScan, with true for full and false for custom. The read-only
 * properties expose each box's tick, and setStatus and showPanelScan write the label for callers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace systemOptimizer
{
    /// <summary>
    /// PC care's screen: the checks a custom scan runs, the full-scan and custom-scan buttons, and
    /// a label that the scan keeps up to date.
    /// </summary>
    public class PcCareGui : Form
    {
        private PcCareWorker worker;
        private CheckBox chkJunk;
        private CheckBox chkRegistry;
        private CheckBox chkRegOpt;
        private Button btnFullScan;
        private Button btnCustomScan;
        private Label lblStatus;

        public PcCareGui(PcCareWorker worker)
        {
            this.worker = worker;
            InitializeComponent();
        }

        public bool junkChecked { get { return chkJunk.Checked; } }
        public bool registryChecked { get { return chkRegistry.Checked; } }
        public bool regOptChecked { get { return chkRegOpt.Checked; } }

        public void setStatus(string text)
        {
            lblStatus.Text = text;
        }

        public void showPanelScan()
        {
            // Replaces any text a scan has left in the label with the prompt.
            lblStatus.Text = "Choose a scan.";
        }

        private CheckBox addCheck(string name, string text, int y)
        {
            CheckBox chk = new CheckBox();
            chk.Name = name;
            chk.Text = text;
            // Every box starts ticked, so all three checks stay on until the user clears one.
            chk.Checked = true;
            chk.Bounds = new Rectangle(30, y, 470, 24);
            Controls.Add(chk);
            return chk;
        }

        private Button addButton(string name, string text, int x, EventHandler click)
        {
            Button btn = new Button();
            btn.Name = name;
            btn.Text = text;
            btn.Bounds = new Rectangle(x, 200, 150, 36);
            btn.Click += click;
            Controls.Add(btn);
            return btn;
        }

        private void InitializeComponent()
        {
            this.BackColor = Color.White;
            this.ClientSize = new Size(530, 445);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "PcCareGui";
            this.Text = "PC Care";
            Label title = new Label();
            title.Text = "PC Care";
            title.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
            title.Bounds = new Rectangle(20, 20, 490, 30);
            Controls.Add(title);
            chkJunk = addCheck("chkJunk", "Junk and temporary files", 70);
            chkRegistry = addCheck("chkRegistry", "Registry issues (the registry is backed up first)", 100);
            chkRegOpt = addCheck("chkRegOpt", "Registry optimizing", 130);
            btnFullScan = addButton("btnFullScan", "Full Scan", 30, delegate { worker.startScan(true); });
            btnCustomScan = addButton("btnCustomScan", "Custom Scan", 200, delegate { worker.startScan(false); });
            lblStatus = new Label();
            lblStatus.Name = "lblStatus";
            lblStatus.Bounds = new Rectangle(30, 260, 470, 60);
            Controls.Add(lblStatus);
        }
    }
}
