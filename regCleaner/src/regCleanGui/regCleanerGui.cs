/*
 * Runs a five-step registry-cleaning screen inside one borderless form: start, live scan, result
 * table, cleaning progress and finish summary. Each step is a full-size panel, and only one is
 * shown at a time. The RegCleanerWorker passed in starts and stops scans, and reports progress
 * through updateLiveScan, which marshals onto the UI thread. At 100% it waits briefly on a pause
 * thread, then builds the result table from guiGetResult. The Clean button splits the rows into
 * checked and unchecked sets on one BackgroundWorker, while a second BackgroundWorker ticks every
 * 10 ms to count down the cleaning panel. When the count reaches zero, the finish panel shows the
 * totals and passes the unchecked rows to guiClean, which cleans the rest; HINT_STOP_CLEANING
 * is the shared flag that starts and stops that ticker.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Threading;

namespace systemOptimizer.registryOptimizer.regCleaner.regCleanGui
{
    /// <summary>
    /// The five step panels all sit at (0,0) with size 530x445, so every showPanel method hides the
    /// other four before showing its own.
    /// </summary>
    public class RegCleanerGui : Form
    {
        #region designer vars
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The first instance is never started, so IsBusy is false on the first showPanelClean;
        /// that method replaces it with a freshly wired worker each time it is idle.
        /// </summary>
        private BackgroundWorker bkWrkrPnlClnUp = new BackgroundWorker();
        private Panel panelScanInit;
        private Panel panelScanProgress;
        private PictureBox picBoxStartScanBtn;
        private ProgressBar progBar;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Panel panelScanResult;
        private PictureBox picBoxCleanBtn;
        private PictureBox pictureBox3;
        private Label lblIssueCount;
        private Panel panelClean;
        private PictureBox pictureBox6;
        private ProgressBar progBar2;
        private Label lblIssueResolved;
        private Label lblIssueLeft;
        private Label label7;
        private Label label6;
        private Label lblIssueKey;
        private Label label1;
        private PictureBox pictureBox7;
        private Panel panelScanFinish;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox picBoxCancelBtn;
        private PictureBox picBoxFinish1;
        private Label lblIssueUnresolved;
        private Label lblIssueCleared;
        private Label lblIssuesFound;
        private Label label9;
        private Label label8;
        private Label label5;
        private PictureBox picBoxFinish2;
        private PictureBox picBoxFinish3;
        private Panel panelRecommendedAction;
        private PictureBox picBoxUpgradeBtn;
        private Label label10;
        private Label label11;
        private Panel panelSystemSummary;
        private Label label12;
        private Label lblLastScanDate;
        private Label lblLastScanResult;
        private Label label14;
        private Label label13;
        private Panel panel1;
        private Panel panel2;
        private PictureBox pictureBox15;
        private Panel panel3;
        private Panel panel5;
        private Panel panel6;
        private Panel panel4;
        private PictureBox pictureBox14;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label lblScanNam;
        private Label lblHive;
        private Label lblKey;
        private Panel panel7;
        private Panel panel8;
        private Label lblTotIssueFound;
        private PictureBox picBoxBackBtn;
        /// <summary>
        /// Wired in InitializeComponent to panelResultBkWrkr, so RunWorkerAsync runs
        /// getChkStatusItems off the UI thread.
        /// </summary>
        private BackgroundWorker bkWrkrStoreIssueToResolve;
        private Panel panel9;
        private Label lblPercentOver;
        private Label lblPercentOver2;
        private Panel panel10;
        private Label label15;
        private Label label16;
        private PictureBox pictureBox4;
        #endregion

        #region members
        /// <summary>
        /// Used only as the 10 ms sleep between ticks in bwWorker, which sets the pace of the
        /// cleaning countdown.
        /// </summary>
        private const int CLEAN_TICK_MILLISECONDS = 10;
        private const int HINT_FAKE_SCAN_PROGRESS = 3169;
        /// <summary>
        /// Column headers for the result table; generateTable gives each one a width of 200 px.
        /// </summary>
        private string[] col = new string[] { "Sub Key", "Data", "Root" };
        private Thread thPause;
        /// <summary>
        /// Public so code outside this form can set it; while it is true, the next updateLiveScan
        /// call completes the bar at once instead of waiting for percentOver 100.
        /// </summary>
        public bool HINT_FAKE_SCAN_FINISHED = false;
        /// <summary>
        /// Stop flag for the cleaning ticker. bwWorker reads it through getHINT_STOP_CLEANING under
        /// the mutex, while the button handlers and panelCleanWork assign it directly.
        /// </summary>
        private bool HINT_STOP_CLEANING = false;
        /// <summary>
        /// Holds the panel method that thPauseRun calls after its 500 ms pause; it is assigned just
        /// before each pause thread starts.
        /// </summary>
        private delShowFinishPanel thAfterLifeCall;
        /// <summary>
        /// Matches updateLiveScan's signature so that the method can re-invoke itself on the UI
        /// thread.
        /// </summary>
        private delegate void SetTextCallback(string hive, string key, string scanNam, int percentComplete, int issueCount);
        private delegate void delShowFinishPanel();
        private string dbPath = Application.StartupPath + "\\db";
        #endregion

        private regCleanWorker.RegCleanerWorker worker;
        /// <summary>
        /// isReg and isAd decide whether Clean does the work or asks for registration or admin
        /// rights. Both must be stored before showPanelScanInit, which picks its sub-panel from
        /// isRegistered.
        /// </summary>
        public RegCleanerGui(bool isAd, bool isReg, regCleanWorker.RegCleanerWorker wkr)
        {
            try
            {
                isRegistered = isReg;
                isAdmin = isAd;
                worker = wkr;
                bCleanBusy = false;
                issueResolved = 0;
                // Created before any cleaning starts, because getHINT_STOP_CLEANING waits on it.
                mut = new System.Threading.Mutex();
                // Controls must exist before showPanelScanInit hides and shows them.
                InitializeComponent();
                showPanelScanInit();
            }
            catch (Exception)
            {
                throw;
            }
        } //constructor

        #region events

        //btn events
        private void picBoxUpgradeBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Opens the purchase page in the default handler; OpenLink absorbs launch failures.
            OpenLink("http://www.vendor.example/buynow.html");
        }     //mouse down
        private void picBoxUpgradeBtn_MouseEnter(object sender, EventArgs e)
        {
            picBoxUpgradeBtn.Image = regCleaner2.Properties.Resources.upgradeFullVersionButtonHover;
        }      //mouse enter
        private void picBoxUpgradeBtn_MouseLeave(object sender, EventArgs e)
        {
            picBoxUpgradeBtn.Image = regCleaner2.Properties.Resources.upgradeFullVersionButton;
        }      //mouse leave
        private void picBoxStartScanBtn_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Random.Next excludes the upper bound, so the target is 20 to 79. Both progress
                // bars climb on their own only up to this value, then wait for the real finish.
                progressBarRandVal = new Random().Next(20, 80);
                // Stops any scan still running before the state is cleared and a new scan begins.
                worker.guiStopScan();
                HINT_FAKE_SCAN_FINISHED=false;
                if (issueList != null) issueList = null;
                showPanelScanInit();
                //freshing clean panel
                progBar.Value = 0;
                lblIssueLeft.Text = "";
                lblIssueResolved.Text = "";
                // Setting the stop flag ends a cleaning ticker left over from an earlier run, so
                // it cannot keep counting on the clean panel.
                HINT_STOP_CLEANING = true;
                progBar2.Value = 0;
                // Resets the countdown to the last scan's total; the Clean click overwrites it
                // before any new countdown starts.
                issueToResolveCount = totalIssue;
                issueResolved = 0;
                // The progress panel is shown first, so its controls have handles and the scan
                // thread's reports are marshalled to the UI thread.
                showPanelScanProgress();
                // load new scan
                worker.guiStartScan();
            }
            catch (Exception)
            {
                throw;
            }
        }     //mouse down
        private void picBoxStartScanBtn_MouseEnter(object sender, EventArgs e)
        {
            picBoxStartScanBtn.BackgroundImage = regCleaner2.Properties.Resources.startScanButtonHover;
        }      //mouse enter
        private void picBoxStartScanBtn_MouseLeave(object sender, EventArgs e)
        {
            picBoxStartScanBtn.BackgroundImage = regCleaner2.Properties.Resources.startScanButtonIdle;
        }      //mouse leave
        private void picBoxBackBtn_MouseEnter(object sender, EventArgs e)
        {
            picBoxBackBtn.BackgroundImage = regCleaner2.Properties.Resources.cancelHover;
        }        //mouse enter
        private void picBoxBackBtn_MouseLeave(object sender, EventArgs e)
        {
            picBoxBackBtn.BackgroundImage = regCleaner2.Properties.Resources.cancelIdle;
        }        //mouse leave
        private void picBoxBackBtn_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Goes on only when canYouBeClosed returns true; on false the click does nothing
                // and the scan keeps running.
                bool isBusy=worker.canYouBeClosed();
                if (!isBusy)
                    return;
                 worker.guiStopScan();
                HINT_FAKE_SCAN_FINISHED = false;
                if (issueList != null) issueList = null;
                showPanelScanInit();
                //freshing clean panel
                progBar.Value = 0;
                lblIssueLeft.Text = "";
                lblIssueResolved.Text = "";
            }
            catch (Exception)
            {
                throw;
            }
        }        //mouse down
        private void picBoxCleanBtn_MouseEnter(object sender, EventArgs e)
        {
            picBoxCleanBtn.BackgroundImage = regCleaner2.Properties.Resources.cleanBtnHover;
        }        //mouse enter
        private void picBoxCleanBtn_MouseLeave(object sender, EventArgs e)
        {
            picBoxCleanBtn.BackgroundImage = regCleaner2.Properties.Resources.cleanBtnIdle;
        }        //mouse leave
        private void picBoxCleanBtn_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Cleaning needs both flags. Otherwise the worker is asked for registration
                // (passing the issue count) or for admin rights, in that order.
                if (isRegistered && isAdmin)
                {
                    progressBarRandVal = new Random().Next(20, 80);
                    ListView.CheckedIndexCollection index = lv.CheckedIndices;
                    // Example with 5 rows of which rows 1 and 3 are checked: chkCount is 2,
                    // unChkCount is 3, and the loop below fills indx with 0, 2, 4. indx is always
                    // in ascending order, which getChkStatusItems relies on.
                    chkCount = index.Count; unChkCount = (lv.Items.Count) - index.Count;
                    indx = new int[unChkCount];
                    for (int indexNOT = 0, counter = 0; indexNOT < lv.Items.Count; indexNOT++)
                    {
                        if (!index.Contains(indexNOT)) { indx[counter] = indexNOT; counter++; }
                    }
                    // The split into issueToResolve and issueNotToResolve runs on another thread
                    // while this handler continues. issueToResolve is read later, when
                    // showPanelScanFinish calls guiClean.
                    bkWrkrStoreIssueToResolve.RunWorkerAsync();

                    // This is the number of rows checked; with 5 rows and 2 checked it is 2. At 0
                    // the clean panel is not opened and the result panel stays.
                    issueToResolveCount = lv.CheckedIndices.Count;
                    if (issueToResolveCount > 0)
                        showPanelClean();
                }
                else
                {
                    if (!isRegistered)
                        worker.guiGetRegistered(totalIssue);
                    else if (!isAdmin)
                        worker.demandAdmin();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }        //mouse down
        /// <summary>
        /// DoWork handler for bkWrkrStoreIssueToResolve. It reads the indx, chkCount and unChkCount
        /// values set by the Clean click.
        /// </summary>
        private void panelResultBkWrkr(object sender, DoWorkEventArgs e)
        {
            getChkStatusItems();
        }
        /// <summary>
        /// Stops the ticker through the flag and returns to the result table. The table and
        /// issueList are kept, so Clean can be pressed again.
        /// </summary>
        private void picBoxCancelBtn_MouseDown(object sender, MouseEventArgs e)
        {
            HINT_STOP_CLEANING = true;
            showPanelScanResult();
            progBar2.Value = 0;
            issueToResolveCount = totalIssue;
            issueResolved = 0;
        }      //mouse down
        private void picBoxCancelBtn_MouseEnter(object sender, EventArgs e)
        {
            picBoxCancelBtn.BackgroundImage = regCleaner2.Properties.Resources.cancelHover;
        }      //mouse enter
        private void picBoxCancelBtn_MouseLeave(object sender, EventArgs e)
        {
            picBoxCancelBtn.BackgroundImage = regCleaner2.Properties.Resources.cancelIdle;
        }      //mouse leave

        //panel events
        private void panelCleanWork(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Ticks that arrive after the flag is set only clear bCleanBusy.
                if (!HINT_STOP_CLEANING)
                {
                    bCleanBusy = true;
                    lblIssueLeft.Text = issueToResolveCount.ToString();
                    lblIssueResolved.Text = issueResolved.ToString();
                    // The label shows the bar value before this tick's step, so it trails the bar
                    // by one step.
                    lblPercentOver2.Text = progBar2.Value + "% Completed";
                    // Adds 5 to 12 per tick until the bar reaches progressBarRandVal, then holds
                    // there until the countdown hits zero.
                    if (progBar2.Value < progressBarRandVal)
                    {
                        progBar2.Step = new Random().Next(5, 13);
                        progBar2.PerformStep();
                    }
                    // Shows the row at index count - 1, joining column 1 and column 0, so rows are
                    // walked from the last one backwards.
                    if (issueToResolveCount > 0 && issueList != null)
                        lblIssueKey.Text = issueList[issueToResolveCount - 1, 1] + issueList[issueToResolveCount - 1, 0];

                    // Example with a count of 3: ticks one to three show 3/0, 2/1 and 1/2 and end
                    // at 0 left, 3 resolved. The fourth tick takes this branch, and setting the
                    // stop flag ends the bwWorker loop.
                    if (issueToResolveCount == 0)
                    {
                        progBar2.Value = 100;
                        HINT_STOP_CLEANING = true;
                        updateSystemSummary();
                        // The finish panel opens from a separate thread after a 500 ms pause, so
                        // the full bar is visible first; showPanelScanFinish marshals back to the
                        // UI thread.
                        thPause = new Thread(new ThreadStart(thPauseRun));
                        thAfterLifeCall = new delShowFinishPanel(showPanelScanFinish);
                        thPause.Start();
                    }
                    if (issueToResolveCount > 0)
                    {
                        issueToResolveCount--; issueResolved++;
                    }
                }
                else
                    bCleanBusy = false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// DoWork for the ticker. It posts one progress report every 10 ms until the stop flag is
        /// set, and the worker ends when the loop exits.
        /// </summary>
        private void bwWorker(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker thisWorker = sender as BackgroundWorker;
            while (!getHINT_STOP_CLEANING(false))
            {
                Thread.Sleep(CLEAN_TICK_MILLISECONDS);
                thisWorker.ReportProgress(1);
            }
        }     // report action to panelCleanWork
        #endregion

        #region public func
        /// <summary>
        /// May be called from a non-UI thread. Invoke is synchronous, so the caller waits until the
        /// labels and bar have been updated.
        /// </summary>
        public void updateLiveScan(string hive, string key, string scanNam, int percentOver, int issueCount)
        {
            try
            {
                if (lblHive.InvokeRequired || lblKey.InvokeRequired || lblScanNam.InvokeRequired || progBar.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(updateLiveScan);
                    this.Invoke(d, new object[] { hive, key, scanNam, percentOver, issueCount });
                }
                else
                {
                    lblHive.Text = hive;
                    lblKey.Text = key;
                    lblScanNam.Text = scanNam;
                    lblIssueCount.Text = issueCount.ToString() + " Issues found";
                    // Like the clean panel, the percentage shown is the value before this call
                    // changes the bar.
                    if (progBar.Value == 0)
                        lblPercentOver.Text = "Initiating...";
                    else
                        lblPercentOver.Text = progBar.Value + "% Completed";
               
                        // Completion by flag ignores percentOver and takes the last issueCount as
                        // totalIssue.
                        if (HINT_FAKE_SCAN_FINISHED)
                        {
                            // Increment clamps at the bar's Maximum, so adding 100 always ends at
                            // full.
                            progBar.Increment(100);
                            lblPercentOver.Text = "100% Completed";
                            HINT_FAKE_SCAN_FINISHED = true;
                            totalIssue = issueCount;
                            thPause = new Thread(new ThreadStart(thPauseRun));
                            // After the 500 ms pause, showPanelScanResult loads the worker's
                            // results into the table.
                            thAfterLifeCall = new delShowFinishPanel(showPanelScanResult);
                            thPause.Start();
                        }
                        else
                        {
                            // A report of exactly 100 is the other way to finish; any other value
                            // only moves the bar.
                            if (percentOver == 100)
                            {
                                progBar.Increment(percentOver);
                                lblPercentOver.Text = "100% Completed";
                                totalIssue = issueCount;
                                thPause = new Thread(new ThreadStart(thPauseRun));
                                thAfterLifeCall = new delShowFinishPanel(showPanelScanResult);
                                thPause.Start();
                            }
                            else
                            {
                                if (progBar.Value < progressBarRandVal)
                                {
                                    // Random.Next(1, 1) returns 1, so the bar gains one unit per
                                    // report. For a target of 47 it stands at 47 after 47 reports
                                    // and stays there until 100 arrives.
                                    progBar.Step = new Random().Next(1, 1);
                                    progBar.PerformStep();
                                }
                            }
                        }
          
                }
            }
            catch (Exception)
            {
                throw;
            }
        }      //udpate progbar
        /// <summary>
        /// Touches controls without marshalling, so it must run on the UI thread. It does nothing
        /// once a finish has been flagged through HINT_FAKE_SCAN_FINISHED.
        /// </summary>
        public void stopScan()
        {
            try
            {
                if (!HINT_FAKE_SCAN_FINISHED)
                {
                    HINT_FAKE_SCAN_FINISHED = false;
                    if (issueList != null) issueList = null;
                    showPanelScanInit();
                    //freshing clean panel
                    progBar.Value = 0;
                    lblIssueLeft.Text = "";
                    lblIssueResolved.Text = "";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }             //scaner stop scan 
        /// <summary>
        /// Stops the ticker and resets the clean counters but leaves the current panel visible. The
        /// check and the toggle take the mutex separately.
        /// </summary>
        public void stopClean()
        {
            try
            {
                if (!getHINT_STOP_CLEANING(false))
                {
                    // The flag was just read as false, so this toggle sets it to true.
                    getHINT_STOP_CLEANING(true);
                    //freshing clean panel
                    progBar2.Value = 0;
                    issueToResolveCount = totalIssue;
                    issueResolved = 0;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }              //scaner clean panel
        #endregion

        #region private func

        #region panel event funcs
        /// <summary>
        /// Public so the start panel can be shown from outside. Registered users see the last-scan
        /// summary; others see the upgrade offer in the same spot.
        /// </summary>
        public void showPanelScanInit()
        {
            try
            {
                panelScanProgress.Hide();
                panelScanResult.Hide();
                panelClean.Hide();
                panelScanFinish.Hide();
                panelScanInit.Show();
                if (isRegistered)
                    showPanelSystemSummary();
                else
                    showPanelRecommendedAction();
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void showPanelSystemSummary()
        {
            try
            {
                panelRecommendedAction.Hide();
                // Re-reads the db file every time the start panel opens. The file must have at
                // least two lines for the result line to be read.
                fetchSystemSummary();
                lblLastScanDate.Text = lastScanDate;
                lblLastScanResult.ForeColor = Color.Black;
                // Matches the text fetchSystemSummary writes when the file is missing, so that
                // text is not given an issue-count suffix.
                if (lastScanResult.Contains("not yet"))
                    lblLastScanResult.Text = lastScanResult;
                else
                    lblLastScanResult.Text = lastScanResult + " issues found";
                panelSystemSummary.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void showPanelRecommendedAction()
        {
            panelSystemSummary.Hide();
            panelRecommendedAction.Show();
        }
        /// <summary>
        /// Clears HINT_FAKE_SCAN_FINISHED so that a flag left over from a previous scan cannot
        /// finish the new one at its first report.
        /// </summary>
        private void showPanelScanProgress()
        {
            try
            {
                HINT_FAKE_SCAN_FINISHED=false;
                panelScanInit.Hide();
                panelScanResult.Hide();
                panelClean.Hide();
                panelScanFinish.Hide();
                panelScanProgress.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void showPanelScanResult()
        {
            try
            {
                // Usually reached from thPauseRun's thread, in which case the call re-enters
                // itself through a blocking Invoke on the UI thread.
                delShowFinishPanel d = new delShowFinishPanel(showPanelScanResult);
                if (lblHive.InvokeRequired)
                {
                    this.Invoke(d);
                }
                else
                {
                    // Each scan gets a new ListView: the old one is removed from the panel and a
                    // new one is built at (12,151), 500x190, with its rows checked.
                    issueList = worker.guiGetResult();
                    if (lv != null)
                        panelScanResult.Controls.Remove(lv);
                    lv = generateTable(col, issueList, new Point(12, 151), new Size(500, 190), true);
                    panelScanResult.Controls.Add(lv);
                    // An empty result skips the table; with totalIssue at 0 the finish panel shows
                    // the all-clear icons and guiClean is not called.
                    if (issueList.GetLength(0) == 0)
                    {
                        showPanelScanFinish();
                    }
                    else
                    {
                        panelScanInit.Hide();
                        panelScanProgress.Hide();
                        panelClean.Hide();
                        panelScanFinish.Hide();
                        lblTotIssueFound.Text = totalIssue.ToString() + " Total Issues";
                        panelScanResult.Show();
                    }
                    updateSystemSummary();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The stop flag is cleared before the ticker starts, or bwWorker would exit at once.
        /// </summary>
        private void showPanelClean()
        {
            try
            {
                panelScanInit.Hide();
                panelScanProgress.Hide();
                panelScanResult.Hide();
                panelScanFinish.Hide();
                HINT_STOP_CLEANING = false;
                // If an earlier ticker is still running, it is kept; with the flag cleared it
                // keeps reporting to panelCleanWork.
                if (!bkWrkrPnlClnUp.IsBusy)
                {
                    bkWrkrPnlClnUp = new BackgroundWorker();
                    bkWrkrPnlClnUp.WorkerReportsProgress = true;
                    bkWrkrPnlClnUp.DoWork += new DoWorkEventHandler(bwWorker);
                    bkWrkrPnlClnUp.ProgressChanged += new ProgressChangedEventHandler(panelCleanWork);
                    bkWrkrPnlClnUp.RunWorkerAsync();
                }
                panelClean.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Marshals like showPanelScanResult. The Visible guard makes repeated calls, for example
        /// from a second pause thread, do nothing once the summary is up.
        /// </summary>
        private void showPanelScanFinish()
        {
            try
            {
                delShowFinishPanel d = new delShowFinishPanel(showPanelScanFinish);
                if (lblHive.InvokeRequired)
                {
                    this.Invoke(d);
                }
                else
                {
                    if (!panelScanFinish.Visible)
                    {
                        bCleanBusy = false;
                        panelScanInit.Hide();
                        panelScanProgress.Hide();
                        panelScanResult.Hide();
                        panelClean.Hide();
                        // Either case counts as no cleaning. With totalIssue 0, or for example
                        // totalIssue 3 and issueResolved 4, totalIssue takes the resolved count,
                        // unresolved shows 0 and all three icons switch to ok.
                        if (totalIssue - issueResolved == -1 || totalIssue == 0)
                        {//means scan was skipped
                            totalIssue = issueResolved;
                            picBoxFinish1.BackgroundImage = regCleaner2.Properties.Resources.okIcon;
                            picBoxFinish2.BackgroundImage = regCleaner2.Properties.Resources.okIcon;
                            picBoxFinish3.BackgroundImage = regCleaner2.Properties.Resources.okIcon;
                        }
                        lblIssuesFound.Text = totalIssue.ToString();
                        lblIssueCleared.Text = issueResolved.ToString();
                        lblIssueUnresolved.Text = (totalIssue - issueResolved).ToString();
                        panelScanFinish.Show();
                        // The registry cleaning itself is handed to the worker only here, after
                        // the summary is shown, and only when the check above did not apply.
                        if (totalIssue - issueResolved != -1 && totalIssue != 0)
                            worker.guiClean(issueNotToResolve, issueList);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region supporting func
        /// <summary>
        /// Passing true flips the flag under the mutex; false only reads it. The value returned is
        /// read after the mutex is released.
        /// </summary>
        private bool getHINT_STOP_CLEANING(bool bToggle)
        {
            try
            {
                mut.WaitOne();
                if (bToggle)
                {
                    if (HINT_STOP_CLEANING)
                        HINT_STOP_CLEANING = false;
                    else
                        HINT_STOP_CLEANING = true;
                }
                mut.ReleaseMutex();
                return HINT_STOP_CLEANING;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Writes the db file that fetchSystemSummary reads: the scan date, then the issues left.
        /// </summary>
        private void updateSystemSummary()
        {
            File.WriteAllLines(dbPath, new string[] { DateTime.Now.ToString(), (totalIssue - issueResolved).ToString() });
        }
        private void fetchSystemSummary()
        {
            try
            {
                if (!File.Exists(dbPath))
                {
                    lastScanDate = "Scan not yet performed.";
                    lastScanResult = "Scan not yet performed.";
                    return;
                }
                using (StreamReader sr = File.OpenText(dbPath))
                {
                    lastScanDate = sr.ReadLine();
                    lastScanResult = sr.ReadLine();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs on bkWrkrStoreIssueToResolve and needs issueList rows with at least four columns.
        /// Unchecked rows are copied into issueNotToResolve, and checked rows into issueToResolve.
        /// </summary>
        private void getChkStatusItems()
        {
            try
            {
                issueNotToResolve = new string[unChkCount, 4];
                for (int count = 0; count < unChkCount; count++)
                {
                    issueNotToResolve[count, 0] = issueList[indx[count], 0];
                    issueNotToResolve[count, 1] = issueList[indx[count], 1];
                    issueNotToResolve[count, 2] = issueList[indx[count], 2];
                    issueNotToResolve[count, 3] = issueList[indx[count], 3];
                }
                issueToResolve = new string[chkCount, 4];
                int[] indxTorslv = new int[chkCount];
                int counter2 = 0, tempCounter2 = 0;
                // A merge walk over all row indices: an index equal to the next entry in the
                // ascending indx is skipped, and every other index is taken. With 5 rows and indx
                // 0, 2, 4, indxTorslv becomes 1, 3.
                for (int count = 0; count < chkCount + unChkCount; count++)
                {
                    if (!(tempCounter2 >= indx.Length) && indx[tempCounter2] == count)
                        tempCounter2++;
                    else
                    {
                        if (!(counter2 >= indxTorslv.Length))
                        {
                            indxTorslv[counter2] = count;
                            counter2++;
                        }
                    }
                }
                for (int count = 0; count < chkCount; count++)
                {
                    issueToResolve[count, 0] = issueList[indxTorslv[count], 0];
                    issueToResolve[count, 1] = issueList[indxTorslv[count], 1];
                    issueToResolve[count, 2] = issueList[indxTorslv[count], 2];
                    issueToResolve[count, 3] = issueList[indxTorslv[count], 3];
                }
            }
            catch (Exception)
            {
                throw;
            }
        }          //check items which are not checked;
        /// <summary>
        /// Returns an unattached detail-view ListView. Column 0 of each row is the item text and
        /// the remaining columns become subitems; headers come from col.
        /// </summary>
        private ListView generateTable(string[] col, string[,] row, Point pos, Size siz, bool chkBoxVal)
        {
            try
            {
                ListView lv = new ListView();
                lv.Bounds = new Rectangle(pos, siz);
                lv.BorderStyle = BorderStyle.None;
                lv.View = View.Details;
                lv.LabelEdit = false;
                lv.AllowColumnReorder = true;
                lv.FullRowSelect = true;
                lv.GridLines = true;
                lv.Sorting = System.Windows.Forms.SortOrder.None;
                lv.CheckBoxes = chkBoxVal;
                ListViewItem[] temp = new ListViewItem[row.GetLength(0)];
                for (int countOne = 0; countOne < row.GetLength(0); countOne++)
                {
                    temp[countOne] = new ListViewItem(row[countOne, 0], 0);
                    for (int countTwo = 1; countTwo < row.GetLength(1); countTwo++)
                    {
                        temp[countOne].SubItems.Add(row[countOne, countTwo]);
                        // Because this is set inside the column loop, a row is marked checked only
                        // when it has a second column.
                        temp[countOne].Checked = chkBoxVal;
                    }
                }
                foreach (string temp2 in col)
                {
                    lv.Columns.Add(temp2, 200, HorizontalAlignment.Left);
                }
                foreach (ListViewItem item in temp)
                {
                    lv.Items.AddRange(new ListViewItem[] { item });
                }
                return lv;
            }
            catch (Exception)
            {
                throw;
            }
        }     //generate result table
        /// <summary>
        /// Runs on its own thread, so the 500 ms sleep does not block the UI. The delegate it calls
        /// has to marshal back to the UI thread itself.
        /// </summary>
        private void thPauseRun()
        {
            Thread.Sleep(500);
            thAfterLifeCall.Invoke();
        }          //thread anti freeze run
        /// <summary>
        /// Asks the default handler to open the URL. A Win32Exception ends quietly; any other
        /// exception retries with IExplore.exe, and that retry's errors are ignored.
        /// </summary>
        private void OpenLink(string sUrl)
        {
            try
            {
                System.Diagnostics.Process.Start(sUrl);
            }

            catch (Exception ex)
            {
                if (ex.GetType().ToString() != "System.ComponentModel.Win32Exception")
                {
                    try
                    {
                        System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo("IExplore.exe", sUrl);
                        System.Diagnostics.Process.Start(sInfo);
                        sInfo = null;
                    }
                    catch (Exception) { }
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region designer code
        /// <summary>
        /// Builds the five full-size step panels and their children, and wires the mouse handlers
        /// and the split worker's DoWork. The constructor calls it before any panel is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegCleanerGui));
            this.panelScanInit = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panelSystemSummary = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblLastScanDate = new System.Windows.Forms.Label();
            this.lblLastScanResult = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panelRecommendedAction = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.picBoxUpgradeBtn = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picBoxStartScanBtn = new System.Windows.Forms.PictureBox();
            this.panelScanProgress = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblIssueCount = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblScanNam = new System.Windows.Forms.Label();
            this.lblHive = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblPercentOver = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.progBar = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picBoxBackBtn = new System.Windows.Forms.PictureBox();
            this.panelScanResult = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblTotIssueFound = new System.Windows.Forms.Label();
            this.picBoxCleanBtn = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panelClean = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblIssueKey = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblIssueResolved = new System.Windows.Forms.Label();
            this.lblIssueLeft = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPercentOver2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.progBar2 = new System.Windows.Forms.ProgressBar();
            this.picBoxCancelBtn = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.panelScanFinish = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lblIssueUnresolved = new System.Windows.Forms.Label();
            this.picBoxFinish1 = new System.Windows.Forms.PictureBox();
            this.lblIssueCleared = new System.Windows.Forms.Label();
            this.picBoxFinish3 = new System.Windows.Forms.PictureBox();
            this.lblIssuesFound = new System.Windows.Forms.Label();
            this.picBoxFinish2 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.bkWrkrStoreIssueToResolve = new System.ComponentModel.BackgroundWorker();
            this.panelScanInit.SuspendLayout();
            this.panelSystemSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panelRecommendedAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUpgradeBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStartScanBtn)).BeginInit();
            this.panelScanProgress.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBackBtn)).BeginInit();
            this.panelScanResult.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCleanBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panelClean.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCancelBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panelScanFinish.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.SuspendLayout();
            // 
            // panelScanInit
            // 
            this.panelScanInit.Controls.Add(this.label16);
            this.panelScanInit.Controls.Add(this.panelSystemSummary);
            this.panelScanInit.Controls.Add(this.panelRecommendedAction);
            this.panelScanInit.Controls.Add(this.pictureBox2);
            this.panelScanInit.Controls.Add(this.picBoxStartScanBtn);
            this.panelScanInit.Location = new System.Drawing.Point(0, 0);
            this.panelScanInit.Name = "panelScanInit";
            this.panelScanInit.Size = new System.Drawing.Size(530, 445);
            this.panelScanInit.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(27, 109);
            this.label16.MaximumSize = new System.Drawing.Size(480, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(477, 32);
            this.label16.TabIndex = 4;
            this.label16.Text = "Click on the \"Start Scan Now\" button to analyze the amount of wasted resources in" +
                " Windows registry.";
            // 
            // panelSystemSummary
            // 
            this.panelSystemSummary.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panelSystemSummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelSystemSummary.Controls.Add(this.pictureBox4);
            this.panelSystemSummary.Controls.Add(this.lblLastScanDate);
            this.panelSystemSummary.Controls.Add(this.lblLastScanResult);
            this.panelSystemSummary.Controls.Add(this.label14);
            this.panelSystemSummary.Controls.Add(this.label13);
            this.panelSystemSummary.Controls.Add(this.label12);
            this.panelSystemSummary.Location = new System.Drawing.Point(0, 315);
            this.panelSystemSummary.Name = "panelSystemSummary";
            this.panelSystemSummary.Size = new System.Drawing.Size(530, 130);
            this.panelSystemSummary.TabIndex = 3;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::regCleaner2.Properties.Resources.line;
            this.pictureBox4.Location = new System.Drawing.Point(17, 28);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(480, 1);
            this.pictureBox4.TabIndex = 6;
            this.pictureBox4.TabStop = false;
            // 
            // lblLastScanDate
            // 
            this.lblLastScanDate.AutoSize = true;
            this.lblLastScanDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLastScanDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastScanDate.Location = new System.Drawing.Point(201, 76);
            this.lblLastScanDate.Name = "lblLastScanDate";
            this.lblLastScanDate.Size = new System.Drawing.Size(33, 15);
            this.lblLastScanDate.TabIndex = 5;
            this.lblLastScanDate.Text = "Date";
            // 
            // lblLastScanResult
            // 
            this.lblLastScanResult.AutoSize = true;
            this.lblLastScanResult.BackColor = System.Drawing.Color.Transparent;
            this.lblLastScanResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastScanResult.Location = new System.Drawing.Point(201, 46);
            this.lblLastScanResult.Name = "lblLastScanResult";
            this.lblLastScanResult.Size = new System.Drawing.Size(50, 15);
            this.lblLastScanResult.TabIndex = 4;
            this.lblLastScanResult.Text = "number";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(18, 76);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(152, 15);
            this.label14.TabIndex = 3;
            this.label14.Text = "Last Registry Scan On:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(18, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(126, 15);
            this.label13.TabIndex = 2;
            this.label13.Text = "Last Scan Results:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(12, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(117, 15);
            this.label12.TabIndex = 1;
            this.label12.Text = "System Summary";
            // 
            // panelRecommendedAction
            // 
            this.panelRecommendedAction.BackgroundImage = global::regCleaner2.Properties.Resources.recommendedAction;
            this.panelRecommendedAction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelRecommendedAction.Controls.Add(this.label11);
            this.panelRecommendedAction.Controls.Add(this.label10);
            this.panelRecommendedAction.Controls.Add(this.picBoxUpgradeBtn);
            this.panelRecommendedAction.Location = new System.Drawing.Point(0, 315);
            this.panelRecommendedAction.Name = "panelRecommendedAction";
            this.panelRecommendedAction.Size = new System.Drawing.Size(530, 130);
            this.panelRecommendedAction.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(28, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(221, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = " Clean up registry now for better performance.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(28, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(417, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "With time Windows Registry tends to accumulate junk which may slow down computer.";
            // 
            // picBoxUpgradeBtn
            // 
            this.picBoxUpgradeBtn.BackColor = System.Drawing.Color.Transparent;
            this.picBoxUpgradeBtn.Image = global::regCleaner2.Properties.Resources.upgradeFullVersionButton;
            this.picBoxUpgradeBtn.Location = new System.Drawing.Point(295, 79);
            this.picBoxUpgradeBtn.Name = "picBoxUpgradeBtn";
            this.picBoxUpgradeBtn.Size = new System.Drawing.Size(229, 42);
            this.picBoxUpgradeBtn.TabIndex = 0;
            this.picBoxUpgradeBtn.TabStop = false;
            this.picBoxUpgradeBtn.MouseLeave += new System.EventHandler(this.picBoxUpgradeBtn_MouseLeave);
            this.picBoxUpgradeBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxUpgradeBtn_MouseDown);
            this.picBoxUpgradeBtn.MouseEnter += new System.EventHandler(this.picBoxUpgradeBtn_MouseEnter);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::regCleaner2.Properties.Resources.recleanStep1;
            this.pictureBox2.Location = new System.Drawing.Point(5, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(520, 86);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // picBoxStartScanBtn
            // 
            this.picBoxStartScanBtn.BackgroundImage = global::regCleaner2.Properties.Resources.startScanButtonIdle;
            this.picBoxStartScanBtn.Location = new System.Drawing.Point(145, 211);
            this.picBoxStartScanBtn.Name = "picBoxStartScanBtn";
            this.picBoxStartScanBtn.Size = new System.Drawing.Size(218, 54);
            this.picBoxStartScanBtn.TabIndex = 0;
            this.picBoxStartScanBtn.TabStop = false;
            this.picBoxStartScanBtn.MouseLeave += new System.EventHandler(this.picBoxStartScanBtn_MouseLeave);
            this.picBoxStartScanBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxStartScanBtn_MouseDown);
            this.picBoxStartScanBtn.MouseEnter += new System.EventHandler(this.picBoxStartScanBtn_MouseEnter);
            // 
            // panelScanProgress
            // 
            this.panelScanProgress.Controls.Add(this.panel7);
            this.panelScanProgress.Controls.Add(this.panel5);
            this.panelScanProgress.Controls.Add(this.panel6);
            this.panelScanProgress.Controls.Add(this.pictureBox1);
            this.panelScanProgress.Controls.Add(this.picBoxBackBtn);
            this.panelScanProgress.Location = new System.Drawing.Point(0, 0);
            this.panelScanProgress.Name = "panelScanProgress";
            this.panelScanProgress.Size = new System.Drawing.Size(530, 445);
            this.panelScanProgress.TabIndex = 3;
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = global::regCleaner2.Properties.Resources.issuesFound;
            this.panel7.Controls.Add(this.lblIssueCount);
            this.panel7.Location = new System.Drawing.Point(46, 125);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(442, 47);
            this.panel7.TabIndex = 16;
            // 
            // lblIssueCount
            // 
            this.lblIssueCount.AutoSize = true;
            this.lblIssueCount.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueCount.Font = new System.Drawing.Font("MS Reference Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIssueCount.ForeColor = System.Drawing.Color.Maroon;
            this.lblIssueCount.Location = new System.Drawing.Point(65, 10);
            this.lblIssueCount.Name = "lblIssueCount";
            this.lblIssueCount.Size = new System.Drawing.Size(130, 24);
            this.lblIssueCount.TabIndex = 12;
            this.lblIssueCount.Text = "issue count";
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.lblScanNam);
            this.panel5.Controls.Add(this.lblHive);
            this.panel5.Controls.Add(this.lblKey);
            this.panel5.Location = new System.Drawing.Point(21, 293);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(489, 111);
            this.panel5.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(15, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Sub Key";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(15, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Scanning Hive";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(14, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Scan Description";
            // 
            // lblScanNam
            // 
            this.lblScanNam.AutoSize = true;
            this.lblScanNam.BackColor = System.Drawing.Color.Transparent;
            this.lblScanNam.Location = new System.Drawing.Point(112, 25);
            this.lblScanNam.Name = "lblScanNam";
            this.lblScanNam.Size = new System.Drawing.Size(59, 13);
            this.lblScanNam.TabIndex = 12;
            this.lblScanNam.Text = "scan name";
            // 
            // lblHive
            // 
            this.lblHive.AutoSize = true;
            this.lblHive.BackColor = System.Drawing.Color.Transparent;
            this.lblHive.Location = new System.Drawing.Point(112, 49);
            this.lblHive.Name = "lblHive";
            this.lblHive.Size = new System.Drawing.Size(29, 13);
            this.lblHive.TabIndex = 11;
            this.lblHive.Text = "Hive";
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.BackColor = System.Drawing.Color.Transparent;
            this.lblKey.Location = new System.Drawing.Point(112, 75);
            this.lblKey.MaximumSize = new System.Drawing.Size(350, 30);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(47, 13);
            this.lblKey.TabIndex = 10;
            this.lblKey.Text = "Sub Key";
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Controls.Add(this.lblPercentOver);
            this.panel6.Controls.Add(this.panel4);
            this.panel6.Controls.Add(this.progBar);
            this.panel6.Location = new System.Drawing.Point(21, 178);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(489, 105);
            this.panel6.TabIndex = 13;
            // 
            // lblPercentOver
            // 
            this.lblPercentOver.AutoSize = true;
            this.lblPercentOver.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentOver.Location = new System.Drawing.Point(104, 78);
            this.lblPercentOver.Name = "lblPercentOver";
            this.lblPercentOver.Size = new System.Drawing.Size(55, 13);
            this.lblPercentOver.TabIndex = 5;
            this.lblPercentOver.Text = "Initiating...";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = global::regCleaner2.Properties.Resources.processingComp;
            this.panel4.Controls.Add(this.pictureBox14);
            this.panel4.Location = new System.Drawing.Point(17, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(60, 71);
            this.panel4.TabIndex = 4;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = global::regCleaner2.Properties.Resources.processingGif;
            this.pictureBox14.Location = new System.Drawing.Point(5, 4);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(50, 50);
            this.pictureBox14.TabIndex = 3;
            this.pictureBox14.TabStop = false;
            // 
            // progBar
            // 
            this.progBar.Location = new System.Drawing.Point(104, 37);
            this.progBar.Name = "progBar";
            this.progBar.Size = new System.Drawing.Size(352, 23);
            this.progBar.Step = 1;
            this.progBar.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::regCleaner2.Properties.Resources.recleanStep2;
            this.pictureBox1.Location = new System.Drawing.Point(5, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(520, 86);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // picBoxBackBtn
            // 
            this.picBoxBackBtn.BackgroundImage = global::regCleaner2.Properties.Resources.cancelIdle;
            this.picBoxBackBtn.Location = new System.Drawing.Point(401, 410);
            this.picBoxBackBtn.Name = "picBoxBackBtn";
            this.picBoxBackBtn.Size = new System.Drawing.Size(111, 32);
            this.picBoxBackBtn.TabIndex = 4;
            this.picBoxBackBtn.TabStop = false;
            this.picBoxBackBtn.MouseLeave += new System.EventHandler(this.picBoxBackBtn_MouseLeave);
            this.picBoxBackBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxBackBtn_MouseDown);
            this.picBoxBackBtn.MouseEnter += new System.EventHandler(this.picBoxBackBtn_MouseEnter);
            // 
            // panelScanResult
            // 
            this.panelScanResult.Controls.Add(this.panel10);
            this.panelScanResult.Controls.Add(this.panel8);
            this.panelScanResult.Controls.Add(this.picBoxCleanBtn);
            this.panelScanResult.Controls.Add(this.pictureBox3);
            this.panelScanResult.Location = new System.Drawing.Point(0, 0);
            this.panelScanResult.Name = "panelScanResult";
            this.panelScanResult.Size = new System.Drawing.Size(530, 445);
            this.panelScanResult.TabIndex = 4;
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel10.Controls.Add(this.label15);
            this.panel10.Location = new System.Drawing.Point(46, 348);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(442, 47);
            this.panel10.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(17, 12);
            this.label15.MaximumSize = new System.Drawing.Size(430, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(405, 26);
            this.label15.TabIndex = 0;
            this.label15.Text = "Above table shows list of junk and obolete Windows Registry entries. Click on Cle" +
                "an button to optimize and clean Windows Registry.";
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = global::regCleaner2.Properties.Resources.issuesFound;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel8.Controls.Add(this.lblTotIssueFound);
            this.panel8.Location = new System.Drawing.Point(46, 104);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(442, 47);
            this.panel8.TabIndex = 6;
            // 
            // lblTotIssueFound
            // 
            this.lblTotIssueFound.AutoSize = true;
            this.lblTotIssueFound.BackColor = System.Drawing.Color.Transparent;
            this.lblTotIssueFound.Font = new System.Drawing.Font("MS Reference Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotIssueFound.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotIssueFound.Location = new System.Drawing.Point(66, 12);
            this.lblTotIssueFound.Name = "lblTotIssueFound";
            this.lblTotIssueFound.Size = new System.Drawing.Size(131, 24);
            this.lblTotIssueFound.TabIndex = 7;
            this.lblTotIssueFound.Text = "total issues";
            // 
            // picBoxCleanBtn
            // 
            this.picBoxCleanBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxCleanBtn.BackgroundImage")));
            this.picBoxCleanBtn.Location = new System.Drawing.Point(406, 401);
            this.picBoxCleanBtn.Name = "picBoxCleanBtn";
            this.picBoxCleanBtn.Size = new System.Drawing.Size(111, 32);
            this.picBoxCleanBtn.TabIndex = 1;
            this.picBoxCleanBtn.TabStop = false;
            this.picBoxCleanBtn.MouseLeave += new System.EventHandler(this.picBoxCleanBtn_MouseLeave);
            this.picBoxCleanBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxCleanBtn_MouseDown);
            this.picBoxCleanBtn.MouseEnter += new System.EventHandler(this.picBoxCleanBtn_MouseEnter);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::regCleaner2.Properties.Resources.recleanStep3;
            this.pictureBox3.Location = new System.Drawing.Point(5, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(520, 86);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // panelClean
            // 
            this.panelClean.Controls.Add(this.panel2);
            this.panelClean.Controls.Add(this.panel1);
            this.panelClean.Controls.Add(this.picBoxCancelBtn);
            this.panelClean.Controls.Add(this.pictureBox7);
            this.panelClean.Controls.Add(this.pictureBox6);
            this.panelClean.Location = new System.Drawing.Point(0, 0);
            this.panelClean.Name = "panelClean";
            this.panelClean.Size = new System.Drawing.Size(530, 445);
            this.panelClean.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lblIssueKey);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.lblIssueResolved);
            this.panel2.Controls.Add(this.lblIssueLeft);
            this.panel2.Location = new System.Drawing.Point(12, 277);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(489, 111);
            this.panel2.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Removing key:";
            // 
            // lblIssueKey
            // 
            this.lblIssueKey.AutoSize = true;
            this.lblIssueKey.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueKey.Location = new System.Drawing.Point(160, 20);
            this.lblIssueKey.MaximumSize = new System.Drawing.Size(350, 13);
            this.lblIssueKey.Name = "lblIssueKey";
            this.lblIssueKey.Size = new System.Drawing.Size(32, 13);
            this.lblIssueKey.TabIndex = 3;
            this.lblIssueKey.Text = "string";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(14, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Number of issues left:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(14, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Number of issues resolved:";
            // 
            // lblIssueResolved
            // 
            this.lblIssueResolved.AutoSize = true;
            this.lblIssueResolved.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueResolved.Location = new System.Drawing.Point(161, 74);
            this.lblIssueResolved.Name = "lblIssueResolved";
            this.lblIssueResolved.Size = new System.Drawing.Size(42, 13);
            this.lblIssueResolved.TabIndex = 7;
            this.lblIssueResolved.Text = "number";
            // 
            // lblIssueLeft
            // 
            this.lblIssueLeft.AutoSize = true;
            this.lblIssueLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueLeft.Location = new System.Drawing.Point(161, 45);
            this.lblIssueLeft.Name = "lblIssueLeft";
            this.lblIssueLeft.Size = new System.Drawing.Size(42, 13);
            this.lblIssueLeft.TabIndex = 6;
            this.lblIssueLeft.Text = "number";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::regCleaner2.Properties.Resources.systemSummary;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.lblPercentOver2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.progBar2);
            this.panel1.Location = new System.Drawing.Point(12, 162);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(489, 105);
            this.panel1.TabIndex = 10;
            // 
            // lblPercentOver2
            // 
            this.lblPercentOver2.AutoSize = true;
            this.lblPercentOver2.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentOver2.Location = new System.Drawing.Point(103, 83);
            this.lblPercentOver2.Name = "lblPercentOver2";
            this.lblPercentOver2.Size = new System.Drawing.Size(55, 13);
            this.lblPercentOver2.TabIndex = 5;
            this.lblPercentOver2.Text = "Initiating...";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::regCleaner2.Properties.Resources.processingComp;
            this.panel3.Controls.Add(this.pictureBox15);
            this.panel3.Location = new System.Drawing.Point(17, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(60, 71);
            this.panel3.TabIndex = 4;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = global::regCleaner2.Properties.Resources.processingGif;
            this.pictureBox15.Location = new System.Drawing.Point(5, 4);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(50, 50);
            this.pictureBox15.TabIndex = 3;
            this.pictureBox15.TabStop = false;
            // 
            // progBar2
            // 
            this.progBar2.Location = new System.Drawing.Point(104, 46);
            this.progBar2.Name = "progBar2";
            this.progBar2.Size = new System.Drawing.Size(352, 23);
            this.progBar2.TabIndex = 1;
            // 
            // picBoxCancelBtn
            // 
            this.picBoxCancelBtn.BackgroundImage = global::regCleaner2.Properties.Resources.cancelIdle;
            this.picBoxCancelBtn.Location = new System.Drawing.Point(390, 404);
            this.picBoxCancelBtn.Name = "picBoxCancelBtn";
            this.picBoxCancelBtn.Size = new System.Drawing.Size(111, 32);
            this.picBoxCancelBtn.TabIndex = 9;
            this.picBoxCancelBtn.TabStop = false;
            this.picBoxCancelBtn.MouseLeave += new System.EventHandler(this.picBoxCancelBtn_MouseLeave);
            this.picBoxCancelBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxCancelBtn_MouseDown);
            this.picBoxCancelBtn.MouseEnter += new System.EventHandler(this.picBoxCancelBtn_MouseEnter);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = global::regCleaner2.Properties.Resources.resolvingIssueBanner;
            this.pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox7.Location = new System.Drawing.Point(46, 109);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(422, 42);
            this.pictureBox7.TabIndex = 8;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = global::regCleaner2.Properties.Resources.recleanStep4;
            this.pictureBox6.Location = new System.Drawing.Point(5, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(520, 86);
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // panelScanFinish
            // 
            this.panelScanFinish.Controls.Add(this.panel9);
            this.panelScanFinish.Controls.Add(this.pictureBox9);
            this.panelScanFinish.Controls.Add(this.pictureBox8);
            this.panelScanFinish.Location = new System.Drawing.Point(0, 0);
            this.panelScanFinish.Name = "panelScanFinish";
            this.panelScanFinish.Size = new System.Drawing.Size(530, 445);
            this.panelScanFinish.TabIndex = 6;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::regCleaner2.Properties.Resources.finishBkground;
            this.panel9.Controls.Add(this.label5);
            this.panel9.Controls.Add(this.lblIssueUnresolved);
            this.panel9.Controls.Add(this.picBoxFinish1);
            this.panel9.Controls.Add(this.lblIssueCleared);
            this.panel9.Controls.Add(this.picBoxFinish3);
            this.panel9.Controls.Add(this.lblIssuesFound);
            this.panel9.Controls.Add(this.picBoxFinish2);
            this.panel9.Controls.Add(this.label9);
            this.panel9.Controls.Add(this.label8);
            this.panel9.Location = new System.Drawing.Point(32, 210);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(456, 141);
            this.panel9.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(142, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Issues Found";
            // 
            // lblIssueUnresolved
            // 
            this.lblIssueUnresolved.AutoSize = true;
            this.lblIssueUnresolved.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueUnresolved.Location = new System.Drawing.Point(309, 109);
            this.lblIssueUnresolved.Name = "lblIssueUnresolved";
            this.lblIssueUnresolved.Size = new System.Drawing.Size(42, 13);
            this.lblIssueUnresolved.TabIndex = 11;
            this.lblIssueUnresolved.Text = "number";
            // 
            // picBoxFinish1
            // 
            this.picBoxFinish1.BackColor = System.Drawing.Color.Transparent;
            this.picBoxFinish1.BackgroundImage = global::regCleaner2.Properties.Resources.alertIcon;
            this.picBoxFinish1.Location = new System.Drawing.Point(107, 49);
            this.picBoxFinish1.Name = "picBoxFinish1";
            this.picBoxFinish1.Size = new System.Drawing.Size(16, 16);
            this.picBoxFinish1.TabIndex = 3;
            this.picBoxFinish1.TabStop = false;
            // 
            // lblIssueCleared
            // 
            this.lblIssueCleared.AutoSize = true;
            this.lblIssueCleared.BackColor = System.Drawing.Color.Transparent;
            this.lblIssueCleared.Location = new System.Drawing.Point(309, 79);
            this.lblIssueCleared.Name = "lblIssueCleared";
            this.lblIssueCleared.Size = new System.Drawing.Size(42, 13);
            this.lblIssueCleared.TabIndex = 10;
            this.lblIssueCleared.Text = "number";
            // 
            // picBoxFinish3
            // 
            this.picBoxFinish3.BackColor = System.Drawing.Color.Transparent;
            this.picBoxFinish3.BackgroundImage = global::regCleaner2.Properties.Resources.alertred;
            this.picBoxFinish3.Location = new System.Drawing.Point(107, 106);
            this.picBoxFinish3.Name = "picBoxFinish3";
            this.picBoxFinish3.Size = new System.Drawing.Size(16, 16);
            this.picBoxFinish3.TabIndex = 4;
            this.picBoxFinish3.TabStop = false;
            // 
            // lblIssuesFound
            // 
            this.lblIssuesFound.AutoSize = true;
            this.lblIssuesFound.BackColor = System.Drawing.Color.Transparent;
            this.lblIssuesFound.Location = new System.Drawing.Point(309, 50);
            this.lblIssuesFound.Name = "lblIssuesFound";
            this.lblIssuesFound.Size = new System.Drawing.Size(42, 13);
            this.lblIssuesFound.TabIndex = 9;
            this.lblIssuesFound.Text = "number";
            // 
            // picBoxFinish2
            // 
            this.picBoxFinish2.BackColor = System.Drawing.Color.Transparent;
            this.picBoxFinish2.BackgroundImage = global::regCleaner2.Properties.Resources.okIcon;
            this.picBoxFinish2.Location = new System.Drawing.Point(107, 77);
            this.picBoxFinish2.Name = "picBoxFinish2";
            this.picBoxFinish2.Size = new System.Drawing.Size(16, 16);
            this.picBoxFinish2.TabIndex = 5;
            this.picBoxFinish2.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(142, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Issues Unresolved";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(142, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Issues Resolved";
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackgroundImage = global::regCleaner2.Properties.Resources.regCleanBanner;
            this.pictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox9.Location = new System.Drawing.Point(32, 122);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(446, 49);
            this.pictureBox9.TabIndex = 1;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackgroundImage = global::regCleaner2.Properties.Resources.recleanStep5;
            this.pictureBox8.Location = new System.Drawing.Point(5, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(520, 86);
            this.pictureBox8.TabIndex = 0;
            this.pictureBox8.TabStop = false;
            // 
            // bkWrkrStoreIssueToResolve
            // 
            this.bkWrkrStoreIssueToResolve.DoWork += new System.ComponentModel.DoWorkEventHandler(this.panelResultBkWrkr);
            // 
            // RegCleanerGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(530, 445);
            this.Controls.Add(this.panelScanFinish);
            this.Controls.Add(this.panelClean);
            this.Controls.Add(this.panelScanResult);
            this.Controls.Add(this.panelScanProgress);
            this.Controls.Add(this.panelScanInit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RegCleanerGui";
            this.Text = "regCleanerGui";
            this.panelScanInit.ResumeLayout(false);
            this.panelScanInit.PerformLayout();
            this.panelSystemSummary.ResumeLayout(false);
            this.panelSystemSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panelRecommendedAction.ResumeLayout(false);
            this.panelRecommendedAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUpgradeBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStartScanBtn)).EndInit();
            this.panelScanProgress.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBackBtn)).EndInit();
            this.panelScanResult.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCleanBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panelClean.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCancelBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panelScanFinish.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinish2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        #region members
        /// <summary>
        /// Scan results from guiGetResult, one row per issue with at least four columns; set to
        /// null whenever the flow returns to the start panel.
        /// </summary>
        private string[,] issueList = null;
        private string[,] issueNotToResolve;
        /// <summary>
        /// The checked rows built by getChkStatusItems. The unchecked ones, issueNotToResolve, are
        /// passed with issueList to guiClean from the finish panel, which cleans the rest.
        /// </summary>
        private string[,] issueToResolve;
        private ListView lv = null;
        /// <summary>
        /// Set from the scan's final issueCount; the finish panel compares it with issueResolved.
        /// </summary>
        private int totalIssue;
        private int issueResolved;
        /// <summary>
        /// Countdown for the cleaning panel: set by the Clean click, lowered by one per tick, and
        /// reset to totalIssue on cancel or stop.
        /// </summary>
        private int issueToResolveCount;
        private int unChkCount;
        private int chkCount;
        /// <summary>
        /// Ascending indices of the unchecked table rows, built by the Clean click for
        /// getChkStatusItems.
        /// </summary>
        private int[] indx;
        private int actualIssue;
        private bool isRegistered;
        private bool isAdmin;
        private string lastScanDate;
        private string lastScanResult;
        /// <summary>
        /// Random target for both progress bars, redrawn on each Start Scan and Clean click.
        /// </summary>
        private int progressBarRandVal;
        /// <summary>
        /// Public flag that panelCleanWork sets while ticks are counting; it is cleared by stopped
        /// ticks and by the finish panel.
        /// </summary>
        public bool bCleanBusy;
        /// <summary>
        /// Guards HINT_STOP_CLEANING only inside getHINT_STOP_CLEANING.
        /// </summary>
        private System.Threading.Mutex mut;


        #endregion

    }
}
