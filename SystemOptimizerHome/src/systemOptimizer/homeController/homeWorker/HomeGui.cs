/*
 * The home screen: the system status from the worker's getters, the news from the news document,
 * the full-scan and custom-scan buttons that hand over to PC care, and a help popup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SystemOptimizerHome.Properties;
using systemOptimizer.generalPopup;

namespace systemOptimizer.homeController.homeWorker
{
    public class HomeGui : Form
    {
        /// <summary>The title of the news document that the worker fetches.</summary>
        private const string NEWS_DOC = "SystemOptimizerNews";
        /// <summary>
        /// on() leaves out the date when a date getter returns this exact value.
        /// </summary>
        private static readonly DateTime NO_FILE_DATE = new DateTime(1, 1, 1, 1, 1, 1);
        /// <summary>
        /// The header steps through these colours in order, one step every half second.
        /// </summary>
        private static readonly Color[] HEADER_COLORS = { Color.SteelBlue, Color.CornflowerBlue, Color.RoyalBlue };

        private HomeWorker worker;
        private GeneralPopup popup;
        /// <summary>
        /// Both workers are created in InitializeComponent, so they exist before showPage1 can
        /// start them.
        /// </summary>
        public BackgroundWorker backgroundWorker_getUpDateFromGDoc;
        public BackgroundWorker backgroundWorker_BackgroundColorChanger;

        private Panel panelHeader;
        private Label lblJunk;
        private Label lblRegIssues;
        private Label lblBackUp;
        private Label lblDiskOpt;
        private Label lblRegOpt;
        private TextBox txtNews;
        private PictureBox picBoxFullScan;
        private PictureBox picBoxCustomScan;
        private PictureBox picBoxHelp;

        public HomeGui(HomeWorker worker)
        {
            this.worker = worker;
            popup = new GeneralPopup();
            InitializeComponent();
        }

        /// <summary>
        /// Shows the status afresh and starts the news fetch and the header's colour change.
        /// </summary>
        public void showPage1()
        {
            int junk = worker.getNoOfJunkFound();
            // A negative count means no scan has been run yet. Otherwise 3 plus a file date gives
            // "3 junk items found (date)".
            lblJunk.Text = junk < 0 ? "No junk scan performed yet" : junk + " junk items found" + on(worker.junkItemFoundFileCreateDate());
            int regIssues = worker.getNoOfRegIssues();
            lblRegIssues.Text = regIssues < 0 ? "No registry scan performed yet" : regIssues + " registry issues found" + on(worker.regIssuesCreateDate());
            DateTime backUp = worker.getLastBackUpDate();
            // This line uses DateTime.MinValue to mean no backup, unlike NO_FILE_DATE, which the
            // other dates use.
            lblBackUp.Text = backUp == DateTime.MinValue ? "No backup taken yet" : "Last backup taken on " + backUp;
            lblDiskOpt.Text = worker.getshouldDiskOptimize() + on(worker.diskOptiCreateDate());
            lblRegOpt.Text = worker.getshouldRegOptimize() + on(worker.regOptiFileCreateDate());
            // RunWorkerAsync throws while a worker is busy, so later visits start only an idle
            // worker. The colour changer, once started, keeps running across visits.
            if (!backgroundWorker_getUpDateFromGDoc.IsBusy)
                backgroundWorker_getUpDateFromGDoc.RunWorkerAsync();
            if (!backgroundWorker_BackgroundColorChanger.IsBusy)
                backgroundWorker_BackgroundColorChanger.RunWorkerAsync();
        }

        private static string on(DateTime fileDate)
        {
            return fileDate == NO_FILE_DATE ? "" : " (" + fileDate + ")";
        }

        /// <summary>1 while the popup that the home screen opened is showing, else 0.</summary>
        public int getStatusOfPopUp()
        {
            return popup.Visible ? 1 : 0;
        }

        private void getUpDateFromGDoc_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation is checked once, before the fetch; a cancel requested later does not
            // stop it.
            if (backgroundWorker_getUpDateFromGDoc.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            // This runs on a pool thread, so the text goes back through e.Result, and only the
            // Completed handler touches txtNews.
            e.Result = worker.getUpDateFromGDoc(NEWS_DOC);
        }

        private void getUpDateFromGDoc_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completed runs on the UI thread; a form that was disposed in the meantime must not
            // be touched.
            if (e.Cancelled || IsDisposed)
                return;
            string news = e.Result as string;
            // A result that is null, or not a string, shows the fallback text.
            txtNews.Text = news == null ? "News could not be loaded." : news;
        }

        private void BackgroundColorChanger_DoWork(object sender, DoWorkEventArgs e)
        {
            // The loop ends only on cancellation. i % 3 yields the colour index sequence 0, 1, 2,
            // 0, and so on.
            for (int i = 0; !backgroundWorker_BackgroundColorChanger.CancellationPending; i++)
            {
                // ReportProgress carries the index to the UI thread, where ProgressChanged sets
                // the colour; this thread never touches a control.
                backgroundWorker_BackgroundColorChanger.ReportProgress(i % HEADER_COLORS.Length);
                Thread.Sleep(500);
            }
            // Marks the run as cancelled, matching the only way out of the loop.
            e.Cancel = true;
        }

        private void BackgroundColorChanger_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            panelHeader.BackColor = HEADER_COLORS[e.ProgressPercentage];
        }

        private void picBoxHelp_Click(object sender, EventArgs e)
        {
            // Passes this page's screen origin and size, along with the title, the text and the
            // button caption.
            popup.init(PointToScreen(new Point(0, 0)), Size, "System Status",
                "Full scan runs every check of PC Care; custom scan runs the checks you choose.", "ok");
            popup.showPopup();
        }

        private PictureBox addButton(string name, Rectangle bounds, Image idle, Image hover, EventHandler click)
        {
            PictureBox btn = new PictureBox();
            btn.Name = name;
            btn.Bounds = bounds;
            btn.BackgroundImage = idle;
            btn.BackgroundImageLayout = ImageLayout.Stretch;
            btn.Cursor = Cursors.Hand;
            // Each handler captures its own btn and image pair, so every picture box swaps only
            // its own images.
            btn.MouseEnter += delegate { btn.BackgroundImage = hover; };
            btn.MouseLeave += delegate { btn.BackgroundImage = idle; };
            btn.Click += click;
            Controls.Add(btn);
            return btn;
        }

        private Label addLabel(string name, Rectangle bounds)
        {
            Label lbl = new Label();
            lbl.Name = name;
            lbl.Bounds = bounds;
            Controls.Add(lbl);
            return lbl;
        }

        private void InitializeComponent()
        {
            this.BackColor = Color.White;
            this.BackgroundImage = Resources.systemStatus;
            this.ClientSize = new Size(530, 445);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "HomeGui";
            this.Text = "Home";

            panelHeader = new Panel();
            panelHeader.Bounds = new Rectangle(0, 0, 530, 40);
            Label title = new Label();
            title.Text = "System Status";
            title.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
            title.ForeColor = Color.White;
            title.BackColor = Color.Transparent;
            title.Bounds = new Rectangle(15, 8, 300, 26);
            panelHeader.Controls.Add(title);
            Controls.Add(panelHeader);
            picBoxHelp = addButton("picBoxHelp", new Rectangle(495, 8, 24, 24), Resources.questionmark, Resources.questionmark, picBoxHelp_Click);
            picBoxHelp.BringToFront();

            lblJunk = addLabel("lblJunk", new Rectangle(20, 55, 490, 20));
            lblRegIssues = addLabel("lblRegIssues", new Rectangle(20, 80, 490, 20));
            lblBackUp = addLabel("lblBackUp", new Rectangle(20, 105, 490, 20));
            lblDiskOpt = addLabel("lblDiskOpt", new Rectangle(20, 130, 490, 20));
            lblRegOpt = addLabel("lblRegOpt", new Rectangle(20, 155, 490, 20));
            picBoxFullScan = addButton("picBoxFullScan", new Rectangle(20, 190, 150, 40), Resources.btnIdle, Resources.btnHover,
                delegate { worker.startPcCareFullScan(true); });
            picBoxCustomScan = addButton("picBoxCustomScan", new Rectangle(190, 190, 150, 40), Resources.btnIdle, Resources.scanbuttnHover,
                delegate { worker.startPcCareCustomScan(); });
            addLabel("lblFullScan", new Rectangle(20, 232, 150, 18)).Text = "Full Scan";
            addLabel("lblCustomScan", new Rectangle(190, 232, 150, 18)).Text = "Custom Scan";

            txtNews = new TextBox();
            txtNews.Name = "txtNews";
            txtNews.Multiline = true;
            txtNews.ReadOnly = true;
            txtNews.ScrollBars = ScrollBars.Vertical;
            txtNews.Bounds = new Rectangle(20, 265, 490, 160);
            txtNews.Text = "Loading news...";
            Controls.Add(txtNews);

            backgroundWorker_getUpDateFromGDoc = new BackgroundWorker();
            backgroundWorker_getUpDateFromGDoc.WorkerSupportsCancellation = true;
            backgroundWorker_getUpDateFromGDoc.DoWork += getUpDateFromGDoc_DoWork;
            backgroundWorker_getUpDateFromGDoc.RunWorkerCompleted += getUpDateFromGDoc_Completed;
            backgroundWorker_BackgroundColorChanger = new BackgroundWorker();
            backgroundWorker_BackgroundColorChanger.WorkerSupportsCancellation = true;
            backgroundWorker_BackgroundColorChanger.WorkerReportsProgress = true;
            backgroundWorker_BackgroundColorChanger.DoWork += BackgroundColorChanger_DoWork;
            backgroundWorker_BackgroundColorChanger.ProgressChanged += BackgroundColorChanger_ProgressChanged;
        }
    }
}
