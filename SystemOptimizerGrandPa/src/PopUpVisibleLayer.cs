/*
 * Builds the result popup as a borderless form centred on the dark layer. For each check whose
 * flag is 1, it adds a label line and a tab holding a one-row table of that check's finding. The
 * Fix button calls the dark layer's fixRegistry delegate, rewrites the registry label and then
 * disables itself, so it acts once per popup.
 */
using System.Drawing;
using System.Windows.Forms;

namespace systemOptimizer
{
    /// <summary>
    /// PC care's result popup over the dark layer. junkScanned, registryScanned and regOptScanned
    /// are 1 for the checks that ran, so only those show. Fix cleans the registry issues;
    /// Close gives Cancel, on which the dark layer hides.
    /// </summary>
    public class PopUpVisibleLayer : Tab
    {
        private Label lblRegistry;
        private Button btnFix;
        private Button btnClose;

        public PopUpVisibleLayer(int junkScanned, int registryScanned, int regOptScanned, PopUpDarkLayer darkLayer, int junkAndTempIssues, int registryIssuesFound, string registryDefragRequired)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(560, 380);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            // Width equals the client width here because there is no border. Example: a dark layer
            // at Left 100 and Width 800 with this 560-wide popup gives Left 100 + (800 - 560) / 2
            // = 220.
            this.Location = new Point(darkLayer.Left + (darkLayer.Width - Width) / 2, darkLayer.Top + (darkLayer.Height - Height) / 2);
            this.Name = "PopUpVisibleLayer";
            this.Text = "Scan Results";
            Label title = addLabel("lblTitle", "Scan Results", 10);
            title.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
            title.Height = 30;

            // One tab a check that ran, each with its finding.
            string[] names = { "Junk Files", "Registry Issues", "Registry Optimizing" };
            string[] found = { junkAndTempIssues + " junk files found", registryIssuesFound + " registry issues found", registryDefragRequired };
            int[] ran = { junkScanned, registryScanned, regOptScanned };
            // n sizes the tab arrays. It matches the loop's count of flags equal to 1 when each
            // flag is 0 or 1.
            int n = junkScanned + registryScanned + regOptScanned;
            string[] tabName = new string[n];
            ListView[] tables = new ListView[n];
            // check walks all three findings, while t advances only for checks that ran, so tabs
            // and labels stay packed. Example: with only junk and optimizing run, optimizing gets
            // t = 1 and a label at y 75.
            for (int check = 0, t = 0; check < 3; check++)
            {
                if (ran[check] != 1)
                    continue;
                tabName[t] = names[check];
                tables[t] = generateTable(new string[] { "Check", "Found" }, new string[,] { { names[check], found[check] } }, new Point(0, 0), new Size(510, 150), false);
                Label lbl = addLabel("lbl" + names[check].Replace(" ", ""), found[check], 50 + 25 * t);
                // Only the registry label is kept, because Fix rewrites it later.
                if (check == 1)
                    lblRegistry = lbl;
                t++;
            }
            Controls.Add(generateTabs(tabName, tables, new Point(20, 130), new Size(520, 180)));

            btnFix = addButton("btnFix", "Fix Registry Issues", 20);
            // Fix is enabled only when the registry check ran and found issues. That case also
            // guarantees lblRegistry was set before the click handler reads it.
            btnFix.Enabled = registryScanned == 1 && registryIssuesFound > 0;
            btnFix.Click += delegate
            {
                // fixRegistry is a public field of the dark layer and must be assigned before Fix
                // is clicked.
                darkLayer.fixRegistry();
                lblRegistry.Text = registryIssuesFound + " registry issues fixed";
                btnFix.Enabled = false;
            };
            btnClose = addButton("btnClose", "Close", 420);
            // When the popup is shown with ShowDialog, this button ends it with Cancel.
            btnClose.DialogResult = DialogResult.Cancel;
        }

        private Label addLabel(string name, string text, int y)
        {
            Label lbl = new Label();
            lbl.Name = name;
            lbl.Text = text;
            lbl.Bounds = new Rectangle(20, y, 520, 22);
            Controls.Add(lbl);
            return lbl;
        }

        private Button addButton(string name, string text, int x)
        {
            Button btn = new Button();
            btn.Name = name;
            btn.Text = text;
            // All buttons sit at y 330, within the 380-high client area.
            btn.Bounds = new Rectangle(x, 330, 120, 32);
            Controls.Add(btn);
            return btn;
        }
    }
}
