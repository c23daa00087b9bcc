/*
 * Builds WinForms views from plain data. generateTable turns a header array and a two-dimensional
 * string grid into a details-view ListView. generateTabs puts one such control on each page of a
 * CustomTabControl and gives that control a fixed Chrome-style look, so tables are usually built
 * first and then passed in as an array matching the tab names.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace systemOptimizer
{
    public class Tab : Form
    {
        public string[,] row;
        public string[] col;
        public string[] tabName;
        public ListView[] lvs;
        public Tab()
        {

        }

        /// <summary>
        /// Page i gets tabName[i] as its name and text and holds tables[i]. On a length mismatch,
        /// such as 3 names and 2 tables, a message box appears and the control comes back with no
        /// pages. Every page and the control itself get the same pos and siz.
        /// </summary>
        public CustomTabControl generateTabs(string[] tabName, ListView[] tables,Point pos,Size siz)
        {
            CustomTabControl tabs = new CustomTabControl();
            int n = tabName.Length;
            if (n != tables.Length)
            {
                MessageBox.Show("ERROR in generateTabs");
                return tabs;
            }

            TabPage[] tb = new TabPage[n];

            for (int i = 0; i < n; i++)
            {
                tb[i] = new TabPage();
                tb[i].ImageKey = "(none)";
                tb[i].Location = pos;
                tb[i].Name = tabName[i];
                tb[i].Padding = new System.Windows.Forms.Padding(3);
                tb[i].Size = siz;
                tb[i].TabIndex = 2;
                tb[i].Text = tabName[i];
                tb[i].UseVisualStyleBackColor = true;
                tb[i].Controls.Add(tables[i]);
            }

            // Pages are added only after all of them are built, so their order on the control
            // matches the order of tabName.
            tabs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            for (int i = 0; i < n; i++)
                tabs.Controls.Add(tb[i]);


            tabs.DisplayStyle = TabStyle.Chrome;
            tabs.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            tabs.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            tabs.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.FromArgb(127, 157, 185);
            tabs.DisplayStyleProvider.CloserColor = System.Drawing.Color.DarkGray;
            tabs.DisplayStyleProvider.CloserColorActive = System.Drawing.Color.White;
            tabs.DisplayStyleProvider.FocusTrack = false;
            tabs.DisplayStyleProvider.HotTrack = true;
            tabs.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            tabs.DisplayStyleProvider.Opacity = 1F;
            tabs.DisplayStyleProvider.Overlap = 16;
            tabs.DisplayStyleProvider.Padding = new System.Drawing.Point(7, 5);
            tabs.DisplayStyleProvider.Radius = 16;
            tabs.DisplayStyleProvider.ShowTabCloser = true;
            tabs.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            tabs.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            tabs.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            tabs.HotTrack = true;
            tabs.Location = pos;
            // The name is fixed, so every control this method returns has the same Name.
            tabs.Name = "customTabControl5";
            tabs.RightToLeftLayout = false;
            tabs.SelectedIndex = 0;
            tabs.Size = siz;
            tabs.TabIndex = 5;

            return tabs;
        }


        /// <summary>
        /// row is indexed [item, column]: column 0 becomes the item text and the rest become
        /// sub-items. For example, a 2×3 grid gives two items, each with one text and two
        /// sub-items. Each header in col adds a left-aligned column 150 pixels wide.
        /// </summary>
        public ListView generateTable(string[] col, string[,] row, Point pos, Size siz, bool chkBox)
        {
            ListView lv = new ListView();
            lv.Bounds = new Rectangle(pos, siz);
            lv.BorderStyle = BorderStyle.None;
            lv.View = View.Details;  // set as details view.
            lv.LabelEdit = false; // can't change the column values.
            lv.AllowColumnReorder = true;
            lv.CheckBoxes = chkBox;
            lv.FullRowSelect = true;
            lv.GridLines = true;
            lv.Sorting = SortOrder.None;

            // Items are built before the columns are added. A grid with zero rows gives a table
            // with headers only.
            ListViewItem[] lvItems = new ListViewItem[row.GetLength(0)];
            for (int i = 0; i < row.GetLength(0); i++)
            {
                lvItems[i] = new ListViewItem(row[i, 0], 0);
                for (int j = 1; j < row.GetLength(1); j++)
                    lvItems[i].SubItems.Add(row[i, j]);
            }
            foreach (string c in col)
                lv.Columns.Add(c, 150, HorizontalAlignment.Left);
            // Each item is added with its own one-element array, which keeps the grid's row order.
            foreach (var lvItem in lvItems)
                lv.Items.AddRange(new ListViewItem[] { lvItem });

            return lv;
        }

    }
}
