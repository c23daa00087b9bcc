/*
 * A borderless, partly transparent form that holds a set of scan counts and results. When it is
 * shown, it moves to a given point and opens a PopUpVisibleLayer modally with the same values and
 * itself, and it hides once that dialog ends with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace systemOptimizer
{
    public partial class PopUpDarkLayer : Form
    {
        private int junkAndTempIssues;
        private int registryIssuesFound;
        private string registryDefragRequired;
        private int junkScanned;
        private int registryScanned;
        private int regOptScanned;
        public PopUpDarkLayer(int junkScanned, int registryScanned, int regOptScanned, Point loc, int junkAndTempIssues, int registryIssuesFound, string registryDefragRequired)
        {
            // The point is only stored here and applied in the Shown handler, where Location is
            // set before the dialog opens.
            this.loc = loc;
            this.junkScanned = junkScanned;
            this.registryScanned = registryScanned;
            this.regOptScanned = regOptScanned;
            this.junkAndTempIssues = junkAndTempIssues;
            this.registryIssuesFound = registryIssuesFound;
            this.registryDefragRequired = registryDefragRequired;
            InitializeComponent();
        }

        Point loc;
        /// <summary>
        /// ShowDialog blocks, so this handler does not finish until the visible layer closes; any
        /// result other than Cancel leaves this layer on screen.
        /// </summary>
        private void PopUpDarkLayer_Shown(object sender, EventArgs e)
        {
            Location = loc;
            PopUpVisibleLayer pv = new PopUpVisibleLayer(junkScanned, registryScanned, regOptScanned, this, junkAndTempIssues, registryIssuesFound, registryDefragRequired);
            pv.ShowDialog();
            if (pv.DialogResult == DialogResult.Cancel)
            {
                this.Hide();
            }

        }
    }
}
