/*
 * Shows the program lists from an UninstallerWorker in a two-page form and sends the user's
 * uninstall choice back to that worker. The constructor builds one ListView per tab from the
 * worker's column and row arrays, wraps them in a CustomTabControl and adds that control to the
 * page 2 panel. Pages 1 and 2 are full-form panels swapped by showPage1 and showPage2. Page 1
 * reads its totals and last-uninstall details from the worker and picks one of two bottom panels
 * by registration state. On page 2, a row selection or a tab click fills the info pane by asking
 * the worker for the icon path, version, publisher and install date at the selected row index, and
 * stores the name that the uninstall click later passes back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UninstallerControlClass2.Properties;
using systemOptimizer.regularMaintenance.uninstallerController.uninstallerWorker;

namespace systemOptimizer.regularMaintenance.uninstallerController.uninstallerGui
{
    /// <summary>
    /// Borderless two-page form. Page 1 shows either a summary or an upgrade prompt, and page 2
    /// holds the tabbed program lists with an info pane and an uninstall button.
    /// </summary>
    public class UninstallerGui : Form
    {
        /// <summary>
        /// Row position within the list on the currently selected tab, used as the key for the
        /// worker lookups.
        /// </summary>
        private int selectedIndex;
        /// <summary>
        /// Stays null until a row is shown in the info panel, for example when the visible list is
        /// empty.
        /// </summary>
        private string selectedProgramName;
        /// <summary>
        /// Kept in step with the tab pages, so tab i holds lvs[i]. The handlers index it by
        /// customTabControl.SelectedIndex rather than by the event sender.
        /// </summary>
        private ListView[] lvs;
        /// <summary>
        /// Supplies every header, row and per-row detail, and receives uninstall and link requests.
        /// It is assigned only after InitializeComponent has run, so designer-wired code must not
        /// rely on it during construction.
        /// </summary>
        private UninstallerWorker parent;
        private IContainer components = null;
        /// <summary>
        /// The page 2 lists are built here, once, so the worker's column, row and tab-name data
        /// must be ready before the form is created. Both tables get the same 500 x 230 size at the
        /// origin of their tab page.
        /// </summary>
        public UninstallerGui(UninstallerWorker pa)
        {
            InitializeComponent();
            parent = pa;
            lvs = new ListView[2];
            // Both lists must exist before generateTabs, which pairs tab i with lvs[i] and fails
            // if the counts differ.
            lvs[0] = generateTable(parent.getCol0(), parent.getRow0(), new Point(0, 0), new Size(500, 230), false);
            lvs[1] = generateTable(parent.getCol1(), parent.getRow1(), new Point(0, 0), new Size(500, 230), false);
            // generateTabs also stores the control in customTabControl, which the selection
            // handlers read. The control is added to page 2 here, not in the designer code.
            showTab(generateTabs(parent.getTabname(), lvs, new Point(20, 100), new Size(509, 245)));
        }

        /// <summary>
        /// Builds one TabPage per name and puts tables[i] on the page labelled tabName[i]. Each
        /// page and the control itself get the same pos and siz.
        /// </summary>
        public System.Windows.Forms.CustomTabControl generateTabs(string[] tabName, ListView[] tables, Point pos, Size siz)
        {
            customTabControl = new System.Windows.Forms.CustomTabControl();
            int numTab = tabName.Length;
            // On a count mismatch an empty tab control is returned and still kept in the field.
            // Its SelectedIndex is then -1, which initializeSelectionOnTab treats as nothing to
            // show.
            if(numTab != tables.Length)
            {
                MessageBox.Show("ERROR in generateTabs");
                return customTabControl;
            }
            TabPage[] tap = new TabPage[numTab];
            for (int i = 0; i < numTab; i++)
            {
                tap[i] = new TabPage();
                tap[i].ImageKey = "(none)";
                tap[i].Location = pos;
                tap[i].Name = tabName[i];
                tap[i].Padding = new Padding(3);
                tap[i].Size = siz;
                tap[i].TabIndex = 2;
                tap[i].Text = tabName[i];
                tap[i].UseVisualStyleBackColor = true;
                tap[i].Controls.Add(tables[i]);
            }
            // Anchored to top, left and right, so the control widens with its container but keeps
            // its height.
            this.customTabControl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            for (int i = 0; i < numTab; i++)
            {
                this.customTabControl.Controls.Add(tap[i]);
            }
            // Clicking a tab shows in the info panel the row selected in that tab's list, else its
            // first row.
            this.customTabControl.Click += new System.EventHandler(this.customTabControl_Click);
            this.customTabControl.DisplayStyle = System.Windows.Forms.TabStyle.Chrome;
            this.customTabControl.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.customTabControl.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.customTabControl.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.FromArgb(127, 157, 185);
            this.customTabControl.DisplayStyleProvider.CloserColor = System.Drawing.Color.DarkGray;
            this.customTabControl.DisplayStyleProvider.CloserColorActive = System.Drawing.Color.White;
            this.customTabControl.DisplayStyleProvider.FocusTrack = false;
            this.customTabControl.DisplayStyleProvider.HotTrack = true;
            this.customTabControl.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customTabControl.DisplayStyleProvider.Opacity = 1F;
            this.customTabControl.DisplayStyleProvider.Overlap = 16;
            this.customTabControl.DisplayStyleProvider.Padding = new System.Drawing.Point(7, 5);
            this.customTabControl.DisplayStyleProvider.Radius = 16;
            this.customTabControl.DisplayStyleProvider.ShowTabCloser = true;
            this.customTabControl.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.customTabControl.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.customTabControl.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.customTabControl.HotTrack = true;
            this.customTabControl.Location = pos;
            this.customTabControl.Name = "customTabControl5";
            this.customTabControl.RightToLeftLayout = false;
            // Starts on the first tab, which initializeSelectionOnTab reads when page 2 opens.
            this.customTabControl.SelectedIndex = 0;
            this.customTabControl.Size = siz;
            this.customTabControl.TabIndex = 5;

            return (customTabControl);
        }

        /// <summary>
        /// Builds a details-view list with one column per entry in col. A width of -2 sizes each
        /// column to fit its header text. Every list built here shares
        /// listView_SelectedIndexChanged, which finds the list through the selected tab.
        /// </summary>
        public ListView generateTable(string[] col, string[,] row, Point pos, Size siz, bool chkBox)
        {
            ListView temp = new ListView();

            temp.Bounds = new System.Drawing.Rectangle(pos, siz);
            temp.BorderStyle = BorderStyle.None;
            temp.View = View.Details;
            temp.LabelEdit = false;
            temp.AllowColumnReorder = true;
            temp.CheckBoxes = false;
            temp.FullRowSelect = true;
            temp.GridLines = true;
            temp.SelectedIndexChanged += new EventHandler(listView_SelectedIndexChanged);
            // Rows are row[item, column]. Column 0 becomes the item text and the rest become
            // subitems, so a 3 x 4 array gives 3 items with 3 subitems each.
            ListViewItem[] aux = new ListViewItem[row.GetLength(0)];

            for (int i = 0; i < row.GetLength(0); i++)
            {
                aux[i] = new ListViewItem(row[i, 0], 0);
                // If row has fewer columns than col, the trailing columns stay blank. Extra row
                // columns become subitems that have no column to show them.
                for (int j = 1; j < row.GetLength(1); j++)
                    aux[i].SubItems.Add(row[i, j]);
            }


            foreach (string colName in col)
                temp.Columns.Add(colName, -2, HorizontalAlignment.Left);

            foreach (ListViewItem t in aux)
                temp.Items.AddRange(new ListViewItem[] { t });

            return (temp);
        }

        /// <summary>
        /// The detail lookups pass only the row position and not the tab, so row 2 on either tab
        /// asks the worker for index 2. The worker's per-index data must therefore line up with
        /// whichever list is on screen.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {

            // SelectedIndexChanged also fires while the old row is being deselected, with nothing
            // selected yet, so a pass with no selected index is skipped. The range check keeps the
            // index inside the two-entry lvs array.
            if (customTabControl.SelectedIndex >= 0 && customTabControl.SelectedIndex < 2 && lvs[customTabControl.SelectedIndex].Items.Count > 0 && lvs[customTabControl.SelectedIndex].SelectedIndices.Count>0 )
            {
                // SubItems[0] is the item's own text, so this label and selectedProgramName below
                // hold the same string.
                lblPg2DynamicProgramNameAtInfoPanel.Text = lvs[customTabControl.SelectedIndex].SelectedItems[0].SubItems[0].Text;

                //. The index will always start from 0 no matter what tab we click. And OnClick of the tab triggers an update on the selected item of that list, else on its first item
                selectedIndex = lvs[customTabControl.SelectedIndex].SelectedIndices[0];
                // The uninstall button passes this name to the worker, so it must track the row
                // last shown in the info panel.
                selectedProgramName = lvs[customTabControl.SelectedIndex].SelectedItems[0].Text;  
                
                //populating icon
                String iconPath = parent.getIcon(selectedIndex);
                // When the path is null or the file is gone, the icon from the previous selection
                // stays in the picture box.
                if(iconPath != null)
                    if (System.IO.File.Exists(iconPath))
                        using (Icon icon = Icon.ExtractAssociatedIcon(iconPath))
                        {
                            // The old bitmap is disposed only after the new one has been assigned,
                            // so the picture box never points at a disposed image. The Icon itself
                            // is released by the using block once ToBitmap has made its copy.
                            Image old = picboxPg2Icon.BackgroundImage;
                            picboxPg2Icon.BackgroundImage = icon.ToBitmap();
                            if (old != null)
                                old.Dispose();
                        }

                //Version
                String version = parent.getVersionName(selectedIndex);
                // Only null becomes "Not Available". An empty string from the worker leaves the
                // label blank.
                if(version != null)
                    lblPg2DynamicVersionAtInfoPanel.Text = version;
                else
                    lblPg2DynamicVersionAtInfoPanel.Text = "Not Available";

                //Publisher
                String publisher = parent.getProgramPublisher(selectedIndex);
                if(publisher != null)
                    lblPg2DynamicPublisherAtInfoPanel.Text = publisher;
                else
                    lblPg2DynamicPublisherAtInfoPanel.Text = "Not Available";

                //Installed Date
                String installDate = parent.getInstalledDate(selectedIndex);
                if(installDate != null)
                    lblPg2DynamicInstallDateAtInfoPanel.Text = installDate;
                else
                    lblPg2DynamicInstallDateAtInfoPanel.Text = "Not Available";
            }

        }

        

        /// <summary>
        /// Used by showPage1 when the worker reports the product as not registered. This panel
        /// holds the upgrade button.
        /// </summary>
        public void showPanelPg1RecommendedAction()
        {
            panelPg1Summary.Hide();
            panelPg1RecommendedAction.Show();
        }

        /// <summary>
        /// Used by showPage1 when the worker reports the product as registered. This panel holds
        /// the totals and last-uninstall labels.
        /// </summary>
        public void showPanelPg1Summary()
        {
            panelPg1RecommendedAction.Hide();
            panelPg1Summary.Show();
        }

        /// <summary>
        /// Fills the info pane in the same way as listView_SelectedIndexChanged, but it reads the
        /// row through Items[selectedIndex]. This lets it work when nothing is selected, by falling
        /// back to row 0.
        /// </summary>
        public void initializeSelectionOnTab()
        {
            // With no tab selected or an empty list the info panel keeps its old contents and
            // selectedProgramName is not changed.
            if (customTabControl.SelectedIndex < 0 || lvs[customTabControl.SelectedIndex].Items.Count == 0)
                return;

            // The row selected in this tab's list, else row 0, so the lookups and the uninstall
            // name refer to the row the list shows as chosen.
            selectedIndex = lvs[customTabControl.SelectedIndex].SelectedIndices.Count > 0 ? lvs[customTabControl.SelectedIndex].SelectedIndices[0] : 0;
            // For example, if row 3 is selected on tab 1, selectedIndex becomes 3, the name comes
            // from lvs[1].Items[3].Text, and the worker is asked for index 3.
            lblPg2DynamicProgramNameAtInfoPanel.Text = lvs[customTabControl.SelectedIndex].Items[selectedIndex].Text;
            selectedProgramName = lvs[customTabControl.SelectedIndex].Items[selectedIndex].Text;

                //populating icon
                String iconPath = parent.getIcon(selectedIndex);
                if (iconPath != null)
                    if (System.IO.File.Exists(iconPath))
                        using (Icon icon = Icon.ExtractAssociatedIcon(iconPath))
                        {
                            Image old = picboxPg2Icon.BackgroundImage;
                            picboxPg2Icon.BackgroundImage = icon.ToBitmap();
                            if (old != null)
                                old.Dispose();
                        }

                //Version
                String version = parent.getVersionName(selectedIndex);
                if (version != null)
                    lblPg2DynamicVersionAtInfoPanel.Text = version;
                else
                    lblPg2DynamicVersionAtInfoPanel.Text = "Not Available";

                //Publisher
                String publisher = parent.getProgramPublisher(selectedIndex);
                if (publisher != null)
                    lblPg2DynamicPublisherAtInfoPanel.Text = publisher;
                else
                    lblPg2DynamicPublisherAtInfoPanel.Text = "Not Available";

               
                //Installed Date
                String installDate = parent.getInstalledDate(selectedIndex);
                if (installDate != null)
                    lblPg2DynamicInstallDateAtInfoPanel.Text = installDate;
                else
                    lblPg2DynamicInstallDateAtInfoPanel.Text = "Not Available";
            
        }
        /// <summary>
        /// The control keeps the position it was built with. At (20, 100) with height 245 it ends
        /// at y 345, just above the info pane, which starts at 346.
        /// </summary>
        public void showTab(CustomTabControl cc)
        {
            panelPg2Background.Controls.Add(cc);
        }

        /// <summary>
        /// Only hides page 2. It does not show page 1, so the caller must do that.
        /// </summary>
        public void hidePage2()
        {
            panelPg2Background.Hide();
        }

        public void showPage2()
        {
            // Fills the info panel before page 2 becomes visible, so it never shows the designer's
            // placeholder labels.
            initializeSelectionOnTab();
          
            // Both page panels use DockStyle.Fill, so hiding page 1 is what lets page 2 be seen.
            panelPg1Background.Hide();
            panelPg2Background.Show();
        }

        /// <summary>
        /// Only hides page 1. It does not show page 2, so the caller must do that.
        /// </summary>
        public void hidePage1()
        {
            panelPg1Background.Hide();
        }

        /// <summary>
        /// Reads the registration state and the labels from the worker each time it runs. Returning
        /// through the back button therefore shows the worker's current totals and last-uninstalled
        /// details.
        /// </summary>
        public void showPage1()
        {
            // Only one of the two bottom panels is shown at a time, since they occupy nearly the
            // same area.
            if (parent.isRegistered())
                showPanelPg1Summary();
            else
                showPanelPg1RecommendedAction();
          
            //populate labels
            labelPg1DyanamicTotalProgram.Text = parent.getNumberOfPrograms().ToString();
            lblPg1DynamicLastUninstalledProg.Text = parent.getLastUninstalledProgram();
            lblPg1DynamicLastUninstalledProgDate.Text = parent.getLastUninstalledProgramDate();

            // Both page panels fill the whole form, so one must be hidden for the other to be
            // seen.
            this.panelPg2Background.Hide();
            panelPg1Background.Show();
        }

        /// <summary>
        /// Wired to the info pane's Paint event and draws nothing. The pane's look comes only from
        /// its WhiteSmoke back colour and its child labels.
        /// </summary>
        private void panelPg2InfoPane_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        //select softwares
        private void picboxPg1SelectSoftwares_Click(object sender, EventArgs e)
        {
            // Only switches pages. The lists were filled when the form was constructed, so page 2
            // shows the data the worker had at that time.
            showPage2();
        }

        //select softwares leave
        private void picboxPg1SelectSoftwares_MouseLeave(object sender, EventArgs e)
        {
            // Each hover pair swaps between a hover image and the idle image. The idle image must
            // stay the same as the one set in InitializeComponent, or the button changes look
            // after the first hover.
            picboxPg1SelectSoftwares.BackgroundImage = Resources.selectSoftwareButton;
        }

        //back button in page 2
        private void picboxPg2Back_MouseClick(object sender, MouseEventArgs e)
        {
            // Returns to page 1 through showPage1, which also refreshes the summary labels.
            showPage1();
        }

        //select Softwares enter
        private void picboxPg1SelectSoftwares_MouseEnter(object sender, EventArgs e)
        {
            picboxPg1SelectSoftwares.BackgroundImage = Resources.selectSoftwareButtonHover;
        }

        //back button enter
        private void picboxPg2Back_MouseEnter(object sender, EventArgs e)
        {
            picboxPg2Back.BackgroundImage = Resources.backButtnHover1;
        }

        //back button leave
        private void picboxPg2Back_MouseLeave(object sender, EventArgs e)
        {
            picboxPg2Back.BackgroundImage = Resources.backButtnIdle1;
        }

        //uninstall button enter
        private void picboxPg2Uninstall_MouseEnter(object sender, EventArgs e)
        {
            // The idle image used in the matching leave handler is the same one the designer
            // assigns, so the button looks the same before and after a hover.
            picboxPg2Uninstall.BackgroundImage = Resources.uninstallBtnHover1;
        }

        //uninstall button leave
        private void picboxPg2Uninstall_MouseLeave(object sender, EventArgs e)
        {
            picboxPg2Uninstall.BackgroundImage = Resources.uninstallBtnIlde1;
        }

        //Upgrade to full button enter
        private void picboxPg1UpgradetoFullVersion_MouseEnter(object sender, EventArgs e)
        {
            picboxPg1UpgradetoFullVersion.BackgroundImage = Resources.upgradeFullVersionButtonHover;
        }

        //Upgrade to full button leave
        private void picboxPg1UpgradetoFullVersion_MouseLeave(object sender, EventArgs e)
        {
            picboxPg1UpgradetoFullVersion.BackgroundImage = Resources.upgradeFullVersionButton;
        }

        //The uninstall button event
        private void picboxPg2Uninstall_Click(object sender, EventArgs e)
        {
            // Uninstalls by name rather than by position, using whatever the info panel last
            // showed.
            parent.uninstallTheProcess(selectedProgramName);
        }

        private void customTabControl_Click(object sender, EventArgs e)
        {
            // Runs on the tab control's Click, so the info pane is refreshed when a tab header is
            // clicked with the mouse. It then shows the selected row of the newly chosen list, or
            // its first row.
            initializeSelectionOnTab();
        }

        private void picboxPg1UpgradetoFullVersion_Click(object sender, EventArgs e)
        {
            // Hands a fixed web address to the worker's OpenLink. The form does not open the
            // address itself.
            parent.OpenLink("http://www.vendor.example/buynow.html");
        }

        #region Win Form Control Elemets


        private Panel panelPg2InfoPane;
        private PictureBox picboxPg1SelectSoftwares;
        private PictureBox picboxPg1StepInfo;
        private PictureBox picboxPg1UninstallManagerTitle;
        private PictureBox picboxPg1UninstallManagerLogo;
        private PictureBox picboxPg2StepInfo;
        private Panel panelPg2Background;
        private Label lblPg2SoftwareListHeader;
        private PictureBox picboxPg2Icon;
        private Label lblPg2InstallDateAtInfoPanel;
        private Label lblPg2VersionAtInfoPanel;
        /// <summary>
        /// Not created in InitializeComponent. It is assigned by generateTabs during the
        /// constructor, and every selection handler reads it, so it must be set before any of them
        /// can run.
        /// </summary>
        private CustomTabControl customTabControl;
        private Label lblPg2PublisherAtInfoPanel;
        private PictureBox picboxPg2Uninstall;
        private PictureBox picboxPg2UninstallManagerLogo;
        /// <summary>
        /// Written by both selection routines. It keeps the designer text "labelHere" until a row
        /// has been shown.
        /// </summary>
        private Label lblPg2DynamicProgramNameAtInfoPanel;
        private Label lblPg2DynamicInstallDateAtInfoPanel;
        private Label lblPg2DynamicPublisherAtInfoPanel;
        private Label lblPg2DynamicVersionAtInfoPanel;
        private PictureBox picboxPg2Back;
        private Panel panelPg1Background;
        private Panel panelPg1RecommendedAction;
        private Label lblPg1RecommendedActionMsg;
        private PictureBox picboxPg1UpgradetoFullVersion;
        private Panel panelPg1Summary;
        private PictureBox pictureBox1;
        private Label labelPg1Summary;
        private Label labelPg1TotalPrograms;
        private Label labelPg1LastUninstalled;
        /// <summary>
        /// Set by showPage1 from the worker's program count. It replaces the designer's initial
        /// "0".
        /// </summary>
        private Label labelPg1DyanamicTotalProgram;
        private Label lblPg1LastUninstalledProgDate;
        private Label lblPg1DynamicLastUninstalledProg;
        private Label lblPg1DynamicLastUninstalledProgDate;
        private Label label1;
        


        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The tab control and its lists are children of panelPg2Background, so base.Dispose
            // releases them along with the designer controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UninstallerGui));
            this.lblPg2SoftwareListHeader = new System.Windows.Forms.Label();
            this.picboxPg2StepInfo = new System.Windows.Forms.PictureBox();
            this.panelPg2InfoPane = new System.Windows.Forms.Panel();
            this.lblPg2DynamicInstallDateAtInfoPanel = new System.Windows.Forms.Label();
            this.lblPg2DynamicPublisherAtInfoPanel = new System.Windows.Forms.Label();
            this.lblPg2DynamicVersionAtInfoPanel = new System.Windows.Forms.Label();
            this.lblPg2DynamicProgramNameAtInfoPanel = new System.Windows.Forms.Label();
            this.picboxPg2Icon = new System.Windows.Forms.PictureBox();
            this.lblPg2InstallDateAtInfoPanel = new System.Windows.Forms.Label();
            this.lblPg2VersionAtInfoPanel = new System.Windows.Forms.Label();
            this.lblPg2PublisherAtInfoPanel = new System.Windows.Forms.Label();
            this.picboxPg2Uninstall = new System.Windows.Forms.PictureBox();
            this.picboxPg2UninstallManagerLogo = new System.Windows.Forms.PictureBox();
            this.picboxPg2Back = new System.Windows.Forms.PictureBox();
            this.panelPg2Background = new System.Windows.Forms.Panel();
            this.panelPg1Background = new System.Windows.Forms.Panel();
            this.panelPg1Summary = new System.Windows.Forms.Panel();
            this.lblPg1DynamicLastUninstalledProgDate = new System.Windows.Forms.Label();
            this.lblPg1LastUninstalledProgDate = new System.Windows.Forms.Label();
            this.lblPg1DynamicLastUninstalledProg = new System.Windows.Forms.Label();
            this.labelPg1LastUninstalled = new System.Windows.Forms.Label();
            this.labelPg1DyanamicTotalProgram = new System.Windows.Forms.Label();
            this.labelPg1TotalPrograms = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelPg1Summary = new System.Windows.Forms.Label();
            this.panelPg1RecommendedAction = new System.Windows.Forms.Panel();
            this.lblPg1RecommendedActionMsg = new System.Windows.Forms.Label();
            this.picboxPg1UpgradetoFullVersion = new System.Windows.Forms.PictureBox();
            this.picboxPg1SelectSoftwares = new System.Windows.Forms.PictureBox();
            this.picboxPg1StepInfo = new System.Windows.Forms.PictureBox();
            this.picboxPg1UninstallManagerTitle = new System.Windows.Forms.PictureBox();
            this.picboxPg1UninstallManagerLogo = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2StepInfo)).BeginInit();
            this.panelPg2InfoPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Uninstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2UninstallManagerLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Back)).BeginInit();
            this.panelPg2Background.SuspendLayout();
            this.panelPg1Background.SuspendLayout();
            this.panelPg1Summary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelPg1RecommendedAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1UpgradetoFullVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1SelectSoftwares)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1StepInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1UninstallManagerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1UninstallManagerLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPg2SoftwareListHeader
            // 
            this.lblPg2SoftwareListHeader.AutoSize = true;
            this.lblPg2SoftwareListHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg2SoftwareListHeader.Location = new System.Drawing.Point(53, 7);
            this.lblPg2SoftwareListHeader.Name = "lblPg2SoftwareListHeader";
            this.lblPg2SoftwareListHeader.Size = new System.Drawing.Size(127, 24);
            this.lblPg2SoftwareListHeader.TabIndex = 0;
            this.lblPg2SoftwareListHeader.Text = "Software List";
            // 
            // picboxPg2StepInfo
            // 
            this.picboxPg2StepInfo.Image = ((System.Drawing.Image)(resources.GetObject("picboxPg2StepInfo.Image")));
            this.picboxPg2StepInfo.Location = new System.Drawing.Point(53, 34);
            this.picboxPg2StepInfo.Name = "picboxPg2StepInfo";
            this.picboxPg2StepInfo.Size = new System.Drawing.Size(470, 60);
            this.picboxPg2StepInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg2StepInfo.TabIndex = 1;
            this.picboxPg2StepInfo.TabStop = false;
            // 
            // panelPg2InfoPane
            // 
            this.panelPg2InfoPane.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPg2InfoPane.Controls.Add(this.lblPg2DynamicInstallDateAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2DynamicPublisherAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2DynamicVersionAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2DynamicProgramNameAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.picboxPg2Icon);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2InstallDateAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2VersionAtInfoPanel);
            this.panelPg2InfoPane.Controls.Add(this.lblPg2PublisherAtInfoPanel);
            this.panelPg2InfoPane.Location = new System.Drawing.Point(4, 346);
            this.panelPg2InfoPane.Name = "panelPg2InfoPane";
            this.panelPg2InfoPane.Size = new System.Drawing.Size(523, 58);
            this.panelPg2InfoPane.TabIndex = 2;
            this.panelPg2InfoPane.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPg2InfoPane_Paint);
            // 
            // lblPg2DynamicInstallDateAtInfoPanel
            // 
            this.lblPg2DynamicInstallDateAtInfoPanel.AutoSize = true;
            this.lblPg2DynamicInstallDateAtInfoPanel.Location = new System.Drawing.Point(408, 42);
            this.lblPg2DynamicInstallDateAtInfoPanel.Name = "lblPg2DynamicInstallDateAtInfoPanel";
            this.lblPg2DynamicInstallDateAtInfoPanel.Size = new System.Drawing.Size(35, 13);
            this.lblPg2DynamicInstallDateAtInfoPanel.TabIndex = 8;
            this.lblPg2DynamicInstallDateAtInfoPanel.Text = "label8";
            // 
            // lblPg2DynamicPublisherAtInfoPanel
            // 
            this.lblPg2DynamicPublisherAtInfoPanel.AutoSize = true;
            this.lblPg2DynamicPublisherAtInfoPanel.Location = new System.Drawing.Point(133, 42);
            this.lblPg2DynamicPublisherAtInfoPanel.MaximumSize = new System.Drawing.Size(150, 15);
            this.lblPg2DynamicPublisherAtInfoPanel.Name = "lblPg2DynamicPublisherAtInfoPanel";
            this.lblPg2DynamicPublisherAtInfoPanel.Size = new System.Drawing.Size(35, 13);
            this.lblPg2DynamicPublisherAtInfoPanel.TabIndex = 7;
            this.lblPg2DynamicPublisherAtInfoPanel.Text = "label7";
            // 
            // lblPg2DynamicVersionAtInfoPanel
            // 
            this.lblPg2DynamicVersionAtInfoPanel.AutoSize = true;
            this.lblPg2DynamicVersionAtInfoPanel.Location = new System.Drawing.Point(409, 5);
            this.lblPg2DynamicVersionAtInfoPanel.Name = "lblPg2DynamicVersionAtInfoPanel";
            this.lblPg2DynamicVersionAtInfoPanel.Size = new System.Drawing.Size(35, 13);
            this.lblPg2DynamicVersionAtInfoPanel.TabIndex = 6;
            this.lblPg2DynamicVersionAtInfoPanel.Text = "label6";
            // 
            // lblPg2DynamicProgramNameAtInfoPanel
            // 
            this.lblPg2DynamicProgramNameAtInfoPanel.AutoSize = true;
            this.lblPg2DynamicProgramNameAtInfoPanel.BackColor = System.Drawing.Color.Transparent;
            this.lblPg2DynamicProgramNameAtInfoPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg2DynamicProgramNameAtInfoPanel.Location = new System.Drawing.Point(49, 3);
            this.lblPg2DynamicProgramNameAtInfoPanel.MaximumSize = new System.Drawing.Size(200, 30);
            this.lblPg2DynamicProgramNameAtInfoPanel.Name = "lblPg2DynamicProgramNameAtInfoPanel";
            this.lblPg2DynamicProgramNameAtInfoPanel.Size = new System.Drawing.Size(70, 15);
            this.lblPg2DynamicProgramNameAtInfoPanel.TabIndex = 5;
            this.lblPg2DynamicProgramNameAtInfoPanel.Text = "labelHere";
            // 
            // picboxPg2Icon
            // 
            this.picboxPg2Icon.BackColor = System.Drawing.Color.Transparent;
            this.picboxPg2Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picboxPg2Icon.Location = new System.Drawing.Point(8, 3);
            this.picboxPg2Icon.Name = "picboxPg2Icon";
            this.picboxPg2Icon.Size = new System.Drawing.Size(24, 26);
            this.picboxPg2Icon.TabIndex = 4;
            this.picboxPg2Icon.TabStop = false;
            // 
            // lblPg2InstallDateAtInfoPanel
            // 
            this.lblPg2InstallDateAtInfoPanel.AutoSize = true;
            this.lblPg2InstallDateAtInfoPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg2InstallDateAtInfoPanel.Location = new System.Drawing.Point(311, 40);
            this.lblPg2InstallDateAtInfoPanel.Name = "lblPg2InstallDateAtInfoPanel";
            this.lblPg2InstallDateAtInfoPanel.Size = new System.Drawing.Size(94, 16);
            this.lblPg2InstallDateAtInfoPanel.TabIndex = 3;
            this.lblPg2InstallDateAtInfoPanel.Text = "Installed On:";
            // 
            // lblPg2VersionAtInfoPanel
            // 
            this.lblPg2VersionAtInfoPanel.AutoSize = true;
            this.lblPg2VersionAtInfoPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg2VersionAtInfoPanel.Location = new System.Drawing.Point(312, 2);
            this.lblPg2VersionAtInfoPanel.Name = "lblPg2VersionAtInfoPanel";
            this.lblPg2VersionAtInfoPanel.Size = new System.Drawing.Size(65, 16);
            this.lblPg2VersionAtInfoPanel.TabIndex = 2;
            this.lblPg2VersionAtInfoPanel.Text = "Version:";
            // 
            // lblPg2PublisherAtInfoPanel
            // 
            this.lblPg2PublisherAtInfoPanel.AutoSize = true;
            this.lblPg2PublisherAtInfoPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg2PublisherAtInfoPanel.Location = new System.Drawing.Point(49, 38);
            this.lblPg2PublisherAtInfoPanel.Name = "lblPg2PublisherAtInfoPanel";
            this.lblPg2PublisherAtInfoPanel.Size = new System.Drawing.Size(77, 16);
            this.lblPg2PublisherAtInfoPanel.TabIndex = 1;
            this.lblPg2PublisherAtInfoPanel.Text = "Publisher:";
            // 
            // picboxPg2Uninstall
            // 
            this.picboxPg2Uninstall.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.uninstallBtnIlde1;
            this.picboxPg2Uninstall.Location = new System.Drawing.Point(407, 408);
            this.picboxPg2Uninstall.Name = "picboxPg2Uninstall";
            this.picboxPg2Uninstall.Size = new System.Drawing.Size(111, 32);
            this.picboxPg2Uninstall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg2Uninstall.TabIndex = 3;
            this.picboxPg2Uninstall.TabStop = false;
            this.picboxPg2Uninstall.MouseLeave += new System.EventHandler(this.picboxPg2Uninstall_MouseLeave);
            this.picboxPg2Uninstall.Click += new System.EventHandler(this.picboxPg2Uninstall_Click);
            this.picboxPg2Uninstall.MouseEnter += new System.EventHandler(this.picboxPg2Uninstall_MouseEnter);
            // 
            // picboxPg2UninstallManagerLogo
            // 
            this.picboxPg2UninstallManagerLogo.Image = global::UninstallerControlClass2.Properties.Resources.uninstallIcon;
            this.picboxPg2UninstallManagerLogo.Location = new System.Drawing.Point(4, 12);
            this.picboxPg2UninstallManagerLogo.Name = "picboxPg2UninstallManagerLogo";
            this.picboxPg2UninstallManagerLogo.Size = new System.Drawing.Size(46, 80);
            this.picboxPg2UninstallManagerLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg2UninstallManagerLogo.TabIndex = 4;
            this.picboxPg2UninstallManagerLogo.TabStop = false;
            // 
            // picboxPg2Back
            // 
            this.picboxPg2Back.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.backButtnIdle1;
            this.picboxPg2Back.Location = new System.Drawing.Point(264, 407);
            this.picboxPg2Back.Name = "picboxPg2Back";
            this.picboxPg2Back.Size = new System.Drawing.Size(111, 32);
            this.picboxPg2Back.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg2Back.TabIndex = 5;
            this.picboxPg2Back.TabStop = false;
            this.picboxPg2Back.MouseLeave += new System.EventHandler(this.picboxPg2Back_MouseLeave);
            this.picboxPg2Back.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picboxPg2Back_MouseClick);
            this.picboxPg2Back.MouseEnter += new System.EventHandler(this.picboxPg2Back_MouseEnter);
            // 
            // panelPg2Background
            // 
            this.panelPg2Background.Controls.Add(this.picboxPg2Back);
            this.panelPg2Background.Controls.Add(this.picboxPg2UninstallManagerLogo);
            this.panelPg2Background.Controls.Add(this.picboxPg2Uninstall);
            this.panelPg2Background.Controls.Add(this.panelPg2InfoPane);
            this.panelPg2Background.Controls.Add(this.picboxPg2StepInfo);
            this.panelPg2Background.Controls.Add(this.lblPg2SoftwareListHeader);
            this.panelPg2Background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPg2Background.Location = new System.Drawing.Point(0, 0);
            this.panelPg2Background.Name = "panelPg2Background";
            this.panelPg2Background.Size = new System.Drawing.Size(530, 445);
            this.panelPg2Background.TabIndex = 0;
            // 
            // panelPg1Background
            // 
            this.panelPg1Background.Controls.Add(this.label1);
            this.panelPg1Background.Controls.Add(this.panelPg1Summary);
            this.panelPg1Background.Controls.Add(this.panelPg1RecommendedAction);
            this.panelPg1Background.Controls.Add(this.picboxPg1SelectSoftwares);
            this.panelPg1Background.Controls.Add(this.picboxPg1StepInfo);
            this.panelPg1Background.Controls.Add(this.picboxPg1UninstallManagerTitle);
            this.panelPg1Background.Controls.Add(this.picboxPg1UninstallManagerLogo);
            this.panelPg1Background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPg1Background.Location = new System.Drawing.Point(0, 0);
            this.panelPg1Background.Name = "panelPg1Background";
            this.panelPg1Background.Size = new System.Drawing.Size(530, 445);
            this.panelPg1Background.TabIndex = 6;
            // 
            // panelPg1Summary
            // 
            this.panelPg1Summary.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.SummaryPanel;
            this.panelPg1Summary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelPg1Summary.Controls.Add(this.lblPg1DynamicLastUninstalledProgDate);
            this.panelPg1Summary.Controls.Add(this.lblPg1LastUninstalledProgDate);
            this.panelPg1Summary.Controls.Add(this.lblPg1DynamicLastUninstalledProg);
            this.panelPg1Summary.Controls.Add(this.labelPg1LastUninstalled);
            this.panelPg1Summary.Controls.Add(this.labelPg1DyanamicTotalProgram);
            this.panelPg1Summary.Controls.Add(this.labelPg1TotalPrograms);
            this.panelPg1Summary.Controls.Add(this.pictureBox1);
            this.panelPg1Summary.Controls.Add(this.labelPg1Summary);
            this.panelPg1Summary.Location = new System.Drawing.Point(0, 315);
            this.panelPg1Summary.Name = "panelPg1Summary";
            this.panelPg1Summary.Size = new System.Drawing.Size(530, 130);
            this.panelPg1Summary.TabIndex = 5;
            // 
            // lblPg1DynamicLastUninstalledProgDate
            // 
            this.lblPg1DynamicLastUninstalledProgDate.AutoSize = true;
            this.lblPg1DynamicLastUninstalledProgDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPg1DynamicLastUninstalledProgDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1DynamicLastUninstalledProgDate.Location = new System.Drawing.Point(293, 93);
            this.lblPg1DynamicLastUninstalledProgDate.Name = "lblPg1DynamicLastUninstalledProgDate";
            this.lblPg1DynamicLastUninstalledProgDate.Size = new System.Drawing.Size(41, 15);
            this.lblPg1DynamicLastUninstalledProgDate.TabIndex = 7;
            this.lblPg1DynamicLastUninstalledProgDate.Text = "label3";
            // 
            // lblPg1LastUninstalledProgDate
            // 
            this.lblPg1LastUninstalledProgDate.AutoSize = true;
            this.lblPg1LastUninstalledProgDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPg1LastUninstalledProgDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1LastUninstalledProgDate.Location = new System.Drawing.Point(15, 93);
            this.lblPg1LastUninstalledProgDate.Name = "lblPg1LastUninstalledProgDate";
            this.lblPg1LastUninstalledProgDate.Size = new System.Drawing.Size(168, 15);
            this.lblPg1LastUninstalledProgDate.TabIndex = 6;
            this.lblPg1LastUninstalledProgDate.Text = "Last Program Uninstalled On:";
            // 
            // lblPg1DynamicLastUninstalledProg
            // 
            this.lblPg1DynamicLastUninstalledProg.AutoSize = true;
            this.lblPg1DynamicLastUninstalledProg.BackColor = System.Drawing.Color.Transparent;
            this.lblPg1DynamicLastUninstalledProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPg1DynamicLastUninstalledProg.Location = new System.Drawing.Point(293, 73);
            this.lblPg1DynamicLastUninstalledProg.Name = "lblPg1DynamicLastUninstalledProg";
            this.lblPg1DynamicLastUninstalledProg.Size = new System.Drawing.Size(41, 15);
            this.lblPg1DynamicLastUninstalledProg.TabIndex = 5;
            this.lblPg1DynamicLastUninstalledProg.Text = "label1";
            // 
            // labelPg1LastUninstalled
            // 
            this.labelPg1LastUninstalled.AutoSize = true;
            this.labelPg1LastUninstalled.BackColor = System.Drawing.Color.Transparent;
            this.labelPg1LastUninstalled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPg1LastUninstalled.Location = new System.Drawing.Point(15, 75);
            this.labelPg1LastUninstalled.Name = "labelPg1LastUninstalled";
            this.labelPg1LastUninstalled.Size = new System.Drawing.Size(149, 15);
            this.labelPg1LastUninstalled.TabIndex = 4;
            this.labelPg1LastUninstalled.Text = "Last Uninstalled Program:";
            // 
            // labelPg1DyanamicTotalProgram
            // 
            this.labelPg1DyanamicTotalProgram.AutoSize = true;
            this.labelPg1DyanamicTotalProgram.BackColor = System.Drawing.Color.Transparent;
            this.labelPg1DyanamicTotalProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPg1DyanamicTotalProgram.Location = new System.Drawing.Point(293, 57);
            this.labelPg1DyanamicTotalProgram.Name = "labelPg1DyanamicTotalProgram";
            this.labelPg1DyanamicTotalProgram.Size = new System.Drawing.Size(14, 15);
            this.labelPg1DyanamicTotalProgram.TabIndex = 3;
            this.labelPg1DyanamicTotalProgram.Text = "0";
            // 
            // labelPg1TotalPrograms
            // 
            this.labelPg1TotalPrograms.AutoSize = true;
            this.labelPg1TotalPrograms.BackColor = System.Drawing.Color.Transparent;
            this.labelPg1TotalPrograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPg1TotalPrograms.Location = new System.Drawing.Point(15, 57);
            this.labelPg1TotalPrograms.Name = "labelPg1TotalPrograms";
            this.labelPg1TotalPrograms.Size = new System.Drawing.Size(195, 15);
            this.labelPg1TotalPrograms.TabIndex = 2;
            this.labelPg1TotalPrograms.Text = "Total Number Of Programs Found:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::UninstallerControlClass2.Properties.Resources.Line;
            this.pictureBox1.Location = new System.Drawing.Point(15, 39);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(500, 1);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // labelPg1Summary
            // 
            this.labelPg1Summary.AutoSize = true;
            this.labelPg1Summary.BackColor = System.Drawing.Color.Transparent;
            this.labelPg1Summary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPg1Summary.Location = new System.Drawing.Point(12, 16);
            this.labelPg1Summary.Name = "labelPg1Summary";
            this.labelPg1Summary.Size = new System.Drawing.Size(117, 15);
            this.labelPg1Summary.TabIndex = 0;
            this.labelPg1Summary.Text = "System Summary";
            // 
            // panelPg1RecommendedAction
            // 
            this.panelPg1RecommendedAction.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.recommendedAction;
            this.panelPg1RecommendedAction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelPg1RecommendedAction.Controls.Add(this.lblPg1RecommendedActionMsg);
            this.panelPg1RecommendedAction.Controls.Add(this.picboxPg1UpgradetoFullVersion);
            this.panelPg1RecommendedAction.Location = new System.Drawing.Point(0, 312);
            this.panelPg1RecommendedAction.Name = "panelPg1RecommendedAction";
            this.panelPg1RecommendedAction.Size = new System.Drawing.Size(530, 130);
            this.panelPg1RecommendedAction.TabIndex = 4;
            // 
            // lblPg1RecommendedActionMsg
            // 
            this.lblPg1RecommendedActionMsg.AutoSize = true;
            this.lblPg1RecommendedActionMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblPg1RecommendedActionMsg.Location = new System.Drawing.Point(39, 34);
            this.lblPg1RecommendedActionMsg.Name = "lblPg1RecommendedActionMsg";
            this.lblPg1RecommendedActionMsg.Size = new System.Drawing.Size(448, 26);
            this.lblPg1RecommendedActionMsg.TabIndex = 1;
            this.lblPg1RecommendedActionMsg.Text = "Unneeded programs occupy valuable resources such as disk space. Remove these programs\r\n" +
    " from your system to utilize these resources more efficiently.";
            // 
            // picboxPg1UpgradetoFullVersion
            // 
            this.picboxPg1UpgradetoFullVersion.BackColor = System.Drawing.Color.Transparent;
            this.picboxPg1UpgradetoFullVersion.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.upgradeFullVersionButton;
            this.picboxPg1UpgradetoFullVersion.Location = new System.Drawing.Point(293, 77);
            this.picboxPg1UpgradetoFullVersion.Name = "picboxPg1UpgradetoFullVersion";
            this.picboxPg1UpgradetoFullVersion.Size = new System.Drawing.Size(229, 42);
            this.picboxPg1UpgradetoFullVersion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg1UpgradetoFullVersion.TabIndex = 0;
            this.picboxPg1UpgradetoFullVersion.TabStop = false;
            this.picboxPg1UpgradetoFullVersion.MouseLeave += new System.EventHandler(this.picboxPg1UpgradetoFullVersion_MouseLeave);
            this.picboxPg1UpgradetoFullVersion.Click += new System.EventHandler(this.picboxPg1UpgradetoFullVersion_Click);
            this.picboxPg1UpgradetoFullVersion.MouseEnter += new System.EventHandler(this.picboxPg1UpgradetoFullVersion_MouseEnter);
            // 
            // picboxPg1SelectSoftwares
            // 
            this.picboxPg1SelectSoftwares.BackColor = System.Drawing.Color.Transparent;
            this.picboxPg1SelectSoftwares.BackgroundImage = global::UninstallerControlClass2.Properties.Resources.selectSoftwareButton;
            this.picboxPg1SelectSoftwares.Location = new System.Drawing.Point(150, 185);
            this.picboxPg1SelectSoftwares.Name = "picboxPg1SelectSoftwares";
            this.picboxPg1SelectSoftwares.Size = new System.Drawing.Size(218, 54);
            this.picboxPg1SelectSoftwares.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg1SelectSoftwares.TabIndex = 3;
            this.picboxPg1SelectSoftwares.TabStop = false;
            this.picboxPg1SelectSoftwares.MouseLeave += new System.EventHandler(this.picboxPg1SelectSoftwares_MouseLeave);
            this.picboxPg1SelectSoftwares.Click += new System.EventHandler(this.picboxPg1SelectSoftwares_Click);
            this.picboxPg1SelectSoftwares.MouseEnter += new System.EventHandler(this.picboxPg1SelectSoftwares_MouseEnter);
            // 
            // picboxPg1StepInfo
            // 
            this.picboxPg1StepInfo.Image = global::UninstallerControlClass2.Properties.Resources.step1;
            this.picboxPg1StepInfo.Location = new System.Drawing.Point(53, 34);
            this.picboxPg1StepInfo.Name = "picboxPg1StepInfo";
            this.picboxPg1StepInfo.Size = new System.Drawing.Size(470, 60);
            this.picboxPg1StepInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg1StepInfo.TabIndex = 2;
            this.picboxPg1StepInfo.TabStop = false;
            // 
            // picboxPg1UninstallManagerTitle
            // 
            this.picboxPg1UninstallManagerTitle.Image = global::UninstallerControlClass2.Properties.Resources.uninstallHeadingText;
            this.picboxPg1UninstallManagerTitle.Location = new System.Drawing.Point(53, 7);
            this.picboxPg1UninstallManagerTitle.Name = "picboxPg1UninstallManagerTitle";
            this.picboxPg1UninstallManagerTitle.Size = new System.Drawing.Size(176, 23);
            this.picboxPg1UninstallManagerTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg1UninstallManagerTitle.TabIndex = 1;
            this.picboxPg1UninstallManagerTitle.TabStop = false;
            // 
            // picboxPg1UninstallManagerLogo
            // 
            this.picboxPg1UninstallManagerLogo.Image = global::UninstallerControlClass2.Properties.Resources.uninstallIcon;
            this.picboxPg1UninstallManagerLogo.Location = new System.Drawing.Point(4, 12);
            this.picboxPg1UninstallManagerLogo.Name = "picboxPg1UninstallManagerLogo";
            this.picboxPg1UninstallManagerLogo.Size = new System.Drawing.Size(46, 80);
            this.picboxPg1UninstallManagerLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPg1UninstallManagerLogo.TabIndex = 0;
            this.picboxPg1UninstallManagerLogo.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(50, 113);
            this.label1.MaximumSize = new System.Drawing.Size(480, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(424, 32);
            this.label1.TabIndex = 6;
            this.label1.Text = "Click \"Select Softwares\" to retrieve the list of softwares installed in your compu" +
    "ter.";
            // 
            // UninstallerGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(530, 445);
            this.Controls.Add(this.panelPg1Background);
            this.Controls.Add(this.panelPg2Background);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(50, 50);
            this.Name = "UninstallerGui";
            this.Text = "TabControl Demo";
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2StepInfo)).EndInit();
            this.panelPg2InfoPane.ResumeLayout(false);
            this.panelPg2InfoPane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Uninstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2UninstallManagerLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg2Back)).EndInit();
            this.panelPg2Background.ResumeLayout(false);
            this.panelPg2Background.PerformLayout();
            this.panelPg1Background.ResumeLayout(false);
            this.panelPg1Background.PerformLayout();
            this.panelPg1Summary.ResumeLayout(false);
            this.panelPg1Summary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelPg1RecommendedAction.ResumeLayout(false);
            this.panelPg1RecommendedAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1UpgradetoFullVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1SelectSoftwares)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1StepInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1UninstallManagerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPg1UninstallManagerLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
