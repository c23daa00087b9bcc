/*
 * The startup manager's window. The first page shows a summary to a registered user and the
 * upgrade offer to others; from either the user reaches the table of startup programs, where
 * programs are added, enabled, disabled and saved through the StartupWorker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using systemOptimizer.regularMaintenance.startupController.startupWorker;

namespace systemOptimizer.regularMaintenance.startupController.startupGui
{
    public class StartupGui : Form
    {
        private StartupWorker worker;
        private bool isRegistered;
        /// <summary>
        /// Both start empty, so complete run before tableColHeaders and tableData builds an empty
        /// table with no columns.
        /// </summary>
        private string[] colHeaders = new string[0];
        private string[,] rows = new string[0, 3];

        private Panel panelInit;
        private Panel panelSummary;
        private Panel panelRecommendedAction;
        private Label lblSummaryCount;
        private Label lblSummaryDate;
        private Button btnUpgrade;
        private Button btnManage;
        private Panel panelTable;
        private ListView lv;
        private Label lblDate;
        private TextBox txtName;
        private TextBox txtPath;
        private Button btnAdd;
        private Button btnEnable;
        private Button btnDisable;
        private Button btnSave;
        private Button btnBack;

        public StartupGui(StartupWorker worker, bool isReg)
        {
            this.worker = worker;
            isRegistered = isReg;
            InitializeComponent();
            showPanelInit();
        }

        /// <summary>
        /// Only stores the headers; the table changes when complete runs.
        /// </summary>
        public void tableColHeaders(string[] headers)
        {
            colHeaders = headers;
        }

        public void tableData(string[,] data)
        {
            rows = data;
        }

        public void setDate(string date)
        {
            // A null date reads "Last managed: never"; the summary page copies the same text.
            lblDate.Text = "Last managed: " + (date ?? "never");
            lblSummaryDate.Text = lblDate.Text;
        }

        /// <summary>
        /// Builds the table again from the last headers and rows.
        /// </summary>
        public void complete()
        {
            lv.Columns.Clear();
            lv.Items.Clear();
            foreach (string c in colHeaders)
                lv.Columns.Add(c, c == "Location" ? 260 : 120, HorizontalAlignment.Left);
            for (int i = 0; i < rows.GetLength(0); i++)
                lv.Items.Add(new ListViewItem(new string[] { rows[i, 0], rows[i, 1], rows[i, 2] }));
            // Counts rows, not checked ones: five rows give "5 startup programs".
            lblSummaryCount.Text = rows.GetLength(0) + " startup programs";
        }

        public void showPanelInit()
        {
            panelTable.Hide();
            // The summary and upgrade panels share the same bounds, so exactly one of them is
            // visible, chosen by the registration flag from the constructor.
            panelSummary.Visible = isRegistered;
            panelRecommendedAction.Visible = !isRegistered;
            panelInit.Show();
        }

        private void showPanelTable()
        {
            panelInit.Hide();
            panelTable.Show();
        }

        private List<ListViewItem> checkedRows()
        {
            List<ListViewItem> list = new List<ListViewItem>();
            // Uses ticked checkboxes, not the selected rows.
            foreach (ListViewItem item in lv.CheckedItems)
                list.Add(item);
            return list;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both fields are needed after trimming; with either blank nothing happens and the
            // text stays. The table is not rebuilt here.
            if (txtName.Text.Trim().Length == 0 || txtPath.Text.Trim().Length == 0)
                return;
            worker.addProg(txtName.Text.Trim(), txtPath.Text.Trim());
            txtName.Text = "";
            txtPath.Text = "";
        }

        private void btnEnable_Click(object sender, EventArgs e)
        {
            List<ListViewItem> chosen = checkedRows();
            string[,] list = new string[chosen.Count, 2];
            for (int i = 0; i < chosen.Count; i++)
            {
                // Sends the first and third cell of each checked row as pairs.
                list[i, 0] = chosen[i].SubItems[0].Text;
                list[i, 1] = chosen[i].SubItems[2].Text;
            }
            worker.enableProg(list);
        }

        private void btnDisable_Click(object sender, EventArgs e)
        {
            List<ListViewItem> chosen = checkedRows();
            string[] names = new string[chosen.Count];
            for (int i = 0; i < chosen.Count; i++)
                names[i] = chosen[i].SubItems[0].Text;
            // Disabling sends names only, the first cell of each checked row.
            worker.disableProg(names);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            worker.updateDb();
            // The shown date is this click's local time, set after updateDb returns; if it throws,
            // the label keeps its old text.
            setDate(DateTime.Now.ToString());
        }

        private void OpenLink(string sUrl)
        {
            try
            {
                // A Win32Exception, such as no handler for the link, is ignored; other exceptions
                // reach the button's click handler.
                System.Diagnostics.Process.Start(sUrl);
            }
            catch (System.ComponentModel.Win32Exception) { }
        }

        /// <summary>
        /// Creates the button inside parent, so it is shown or hidden with that panel.
        /// </summary>
        private Button addButton(Control parent, string name, string text, Rectangle bounds, EventHandler click)
        {
            Button btn = new Button();
            btn.Name = name;
            btn.Text = text;
            btn.Bounds = bounds;
            btn.Click += click;
            parent.Controls.Add(btn);
            return btn;
        }

        private Label addLabel(Control parent, string text, Rectangle bounds)
        {
            Label lbl = new Label();
            lbl.Text = text;
            lbl.Bounds = bounds;
            parent.Controls.Add(lbl);
            return lbl;
        }

        /// <summary>
        /// Both pages fill the whole 530 by 445 client area and lie on top of each other;
        /// showPanelInit and showPanelTable switch between them by hiding one and showing the
        /// other.
        /// </summary>
        private void InitializeComponent()
        {
            this.BackColor = Color.White;
            this.ClientSize = new Size(530, 445);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "StartupGui";
            this.Text = "Startup Manager";

            panelInit = new Panel();
            panelInit.Bounds = new Rectangle(0, 0, 530, 445);
            Label title = addLabel(panelInit, "Startup Manager", new Rectangle(20, 20, 490, 30));
            title.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
            addLabel(panelInit, "Programs that start with Windows slow down its start. Choose which of them may start.", new Rectangle(20, 60, 490, 40));
            btnManage = addButton(panelInit, "btnManage", "Manage startup programs", new Rectangle(20, 110, 200, 30), delegate { showPanelTable(); });
            panelSummary = new Panel();
            panelSummary.Bounds = new Rectangle(20, 300, 490, 120);
            addLabel(panelSummary, "Summary", new Rectangle(0, 0, 490, 20)).Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            lblSummaryCount = addLabel(panelSummary, "", new Rectangle(0, 30, 490, 20));
            lblSummaryDate = addLabel(panelSummary, "", new Rectangle(0, 55, 490, 20));
            panelRecommendedAction = new Panel();
            panelRecommendedAction.Bounds = panelSummary.Bounds;
            addLabel(panelRecommendedAction, "Upgrade to the full version to keep your startup programs in check.", new Rectangle(0, 0, 490, 30));
            btnUpgrade = addButton(panelRecommendedAction, "btnUpgrade", "Upgrade to full version", new Rectangle(0, 40, 200, 30),
                delegate { OpenLink("http://www.vendor.example/buynow.html"); });
            panelInit.Controls.Add(panelSummary);
            panelInit.Controls.Add(panelRecommendedAction);

            panelTable = new Panel();
            panelTable.Bounds = panelInit.Bounds;
            lv = new ListView();
            lv.Name = "lv";
            lv.Bounds = new Rectangle(10, 10, 510, 270);
            lv.View = View.Details;
            lv.CheckBoxes = true;
            lv.FullRowSelect = true;
            lv.GridLines = true;
            panelTable.Controls.Add(lv);
            lblDate = addLabel(panelTable, "", new Rectangle(10, 285, 510, 20));
            addLabel(panelTable, "Name", new Rectangle(10, 312, 40, 20));
            txtName = new TextBox();
            txtName.Name = "txtName";
            txtName.Bounds = new Rectangle(50, 310, 120, 20);
            addLabel(panelTable, "Path", new Rectangle(180, 312, 35, 20));
            txtPath = new TextBox();
            txtPath.Name = "txtPath";
            txtPath.Bounds = new Rectangle(215, 310, 215, 20);
            panelTable.Controls.Add(txtName);
            panelTable.Controls.Add(txtPath);
            btnAdd = addButton(panelTable, "btnAdd", "Add", new Rectangle(440, 308, 80, 25), btnAdd_Click);
            btnEnable = addButton(panelTable, "btnEnable", "Enable", new Rectangle(10, 350, 90, 30), btnEnable_Click);
            btnDisable = addButton(panelTable, "btnDisable", "Disable", new Rectangle(110, 350, 90, 30), btnDisable_Click);
            btnSave = addButton(panelTable, "btnSave", "Save", new Rectangle(210, 350, 90, 30), btnSave_Click);
            btnBack = addButton(panelTable, "btnBack", "Back", new Rectangle(430, 350, 90, 30), delegate { showPanelInit(); });

            this.Controls.Add(panelInit);
            this.Controls.Add(panelTable);
        }
    }
}
