/*
 * Mediates between the scanning and cleaning backend and its window, so neither calls the other
 * directly: the window's triggers and the backend's progress callbacks both pass through here. A
 * scan runs in one of two modes held in nonGuiScan. In window mode, live progress goes to the
 * window. In the Tab2 mode set by startScanForTab2PCCare, issue counts and, at completion, the
 * full result go to a caller-supplied delegate. Before a new scan, on leaving page 1, or on
 * closing, any running scan or clean is stopped on both sides.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using systemOptimizer.registryOptimizer.regCleaner.regCleanBackend;
using systemOptimizer.registryOptimizer.regCleaner.regCleanGui;
using systemOptimizer.generalPopup;
using systemOptimizer.register.mainWindow.customRegistrationWorker;

namespace systemOptimizer.registryOptimizer.regCleaner.regCleanWorker
{
    public class RegCleanerWorker
    {
        RegCleanBackend rcBkend;
        RegCleanerGui rcGui;
        GeneralPopup popup;
        CustomRegistrationWorker customReg;

        /// <summary>
        /// Set only by startScanForTab2PCCare; bkendUpdateLiveScan invokes it without a null check
        /// whenever nonGuiScan is true.
        /// </summary>
        upDateScanLabelAndIssuesAndJunkPath delNonGuiUpdate;
        bool nonGuiScan = false;
        bool isRegistered;
        bool isAdmin;

        //Constructor
        public RegCleanerWorker(bool isAd,bool isReg)
        {
            // Both flags are assigned before initGui runs, because initGui reads isAdmin from the
            // field rather than from a parameter.
            try
            {
                nonGuiScan = false;
                isRegistered = isReg;
                isAdmin = isAd;
                popup = new GeneralPopup();
                customReg = new CustomRegistrationWorker();
                initBkend();
                initGui(isReg);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void initBkend()
        {
            rcBkend = new RegCleanBackend(this);
        }

        private void initGui(bool isReg)
        {
            rcGui = new RegCleanerGui(isAdmin,isReg,this);
        }

        //For others when they want the gui(thru the instance of this class) to startup
        public RegCleanerGui showGui()
        {
            return rcGui;
        }

        //When Page 1 is displayed and rcGui is active
        public void showPage1()
        {
            try
            {
                if (rcBkend.busy) {//So while closing the tab(or backtoHome in Page1...).
                    iBkendStopScan();
                    iGuiStopScan();
                }
                if (rcGui.bCleanBusy) iGuiStopClean();//So while closing the tab(or backtoHome in Page1...).
                // Returning to page 1 puts progress reporting back in window mode, so a later scan
                // reports to the window rather than to the Tab2 delegate.
                nonGuiScan = false;
                rcGui.showPanelScanInit();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs a scan whose progress goes to delUpdate instead of the window; any running scan or
        /// clean is stopped first so only one operation reports at a time.
        /// </summary>
        public void startScanForTab2PCCare(upDateScanLabelAndIssuesAndJunkPath delUpdate)
        {
            try
            {
                if (rcBkend.busy)
                {
                    iBkendStopScan();
                    iGuiStopScan();
                }
                if (rcGui.bCleanBusy) iGuiStopClean();
                // The delegate is stored before the scan starts because bkendUpdateLiveScan reads
                // it as soon as the backend reports progress in this mode.
                delNonGuiUpdate = delUpdate;
                nonGuiScan = true;
                iBkendStartScan();
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void cleanRegByTab2()
        {
            // Treats every entry of the last scan result as resolved and passes an empty
            // four-column array as the unresolved list; it calls the backend directly, so the
            // registration and admin checks in iBkendClean are not applied.
            rcBkend.clean(new string[0,4], rcBkend.result());
        }

        //Trigers from GUI
        public void guiStartScan()
        {
            iBkendStartScan();
        }

        public void guiStopScan()
        {
            iBkendStopScan();
        }

        public string[,] guiGetResult()
        {
            return iBkendGetResult();
        }

        public void guiClean(string[,] unResolvList,string[,] resolvList)
        {
            iBkendClean(unResolvList,resolvList);
        }

        public void guiGetRegistered(int num)
        {
            getRegistered(num);
        }
        //Trigers from GUI

        //Triggers from Backend
        public void bkendUpdateLiveScan(string hive, string key, string scanNam, int percentOver, int issueCount)
        {
            try
            {
                // In Tab2 mode a percentOver of exactly 100 marks completion: only then are the
                // backend result and a true flag passed, while earlier updates send null and
                // false; the path is hive and key concatenated with no separator added.
                if (nonGuiScan)
                {
                    if (percentOver != 100)
                        delNonGuiUpdate(issueCount, hive + key, null, false);
                    else
                        delNonGuiUpdate(issueCount, hive + key, rcBkend.result(), true);
                }
                else
                    iUpdateLiveScan(hive, key, scanNam, percentOver, issueCount);
            }
            catch (Exception)
            {
                throw;
            }
        }
        //Triggers from Backend

        public bool canYouBeClosed()
        {
             try
            {
                // A busy scan is checked first and returns directly, so the clean state is only
                // examined when no scan is running; Yes stops the scan in both backend and window
                // and allows closing, No keeps the window open.
                if (rcBkend.busy)
                {

                    popup.init(rcGui.PointToScreen(new Point(0, 0)), rcGui.Size, "Error!", "Processing is not yet done. Are you sure you want to quit?.", "yesNo");
                    if (popup.showPopup() == DialogResult.Yes)
                    {
                        iBkendStopScan();
                        iGuiStopScan();
                        return true;
                    }
                    else
                        return false;
                 }


                // With no scan running, Yes stops the clean in the window and allows closing.
                if (rcGui.bCleanBusy)
                {

                    popup.init(rcGui.PointToScreen(new Point(0, 0)), rcGui.Size, "Error!", "Cleaning is not yet done. Are you sure you want to quit?.", "yesNo");
                    if (popup.showPopup() == DialogResult.Yes)
                    {
                        iGuiStopClean();
                        return true;
                    }
                    else
                        return false;

                }

                // Nothing is busy, so closing proceeds without asking.
                return true;

            }

            catch (Exception)
           {

                throw ;
            }
        }

        private void getRegistered(int num)
        {
            try
            {//bottom align
                // The prompt is placed so its right and bottom edges line up with the window's,
                // shifted by p; for a window at screen (100, 200) sized 700x500, X = 100 + 30 -
                // (750 - 700) = 80 and Y = 200 + 6 - (517 - 500) = 189.
                Size sz = new Size(750, 517);
                Point p = new Point(30, 6);
                // The last numeric argument comes from Random.Next(8, 10), whose upper bound is
                // exclusive, so it is 8 or 9.
                customReg.init("Register now to clean Windows Registry",
                    "As time passes Windows registry tends to accumulate junk keys/data. Which may seriously hamper performance of your computer. Register System Optimizer now to clean up and optimize Windows registry",
                    "Registry Cleaner found " + num +" errors in Windows registry.",
                    new Random().Next(8,10),true);
                customReg.showGui(new Point(
                    rcGui.PointToScreen(new Point(0, 0)).X+p.X-(sz.Width-rcGui.Size.Width) ,
                    rcGui.PointToScreen(new Point(0, 0)).Y+p.Y-(sz.Height-rcGui.Size.Height)
                    ));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shows a modal OK popup asking for a restart with admin rights; nothing here restarts the
        /// process or changes isAdmin.
        /// </summary>
        public void demandAdmin()
        {
            try
            {
                popup.init(rcGui.PointToScreen(new Point(0, 0)), rcGui.Size, "Error!", "To proceed please restart System Optimmizer with Admin rights.", "ok");
                popup.showPopup();
            }
            catch (Exception)
            {
                
                throw;
            }
        }

                #region Invokers

        /// <summary>
        /// Single points through which the worker reaches the backend and the window, keeping the
        /// public triggers above as thin pass-throughs.
        /// </summary>
        void iBkendStartScan()
        {
            rcBkend.scan();
        }

        void iBkendStopScan()
        {
            rcBkend.stopScan();
        }

        void iUpdateLiveScan(string hive,string key,string scanNam,int percentOver, int issueCount)
        {
            rcGui.updateLiveScan(hive, key, scanNam, percentOver, issueCount);
        }

        void iGuiStopScan()
        {
            rcGui.stopScan();
        }

        void iGuiStopClean()
        {
            rcGui.stopClean();
        }


        string[,] iBkendGetResult()
        {
            return rcBkend.result();
        }

        void iBkendClean(string[,] unResolvList,string[,] resolvList)
        {
            try
            {
                if (!nonGuiScan)//if nonGuiScan no need for admin/reg check as this call
                                //comes from Tab2, but, cleanregByBkend() direct
                {
                    // Registration is checked before admin rights, so an unregistered user without
                    // admin sees only the registration messages; either failure returns without
                    // cleaning.
                    if (!isRegistered)
                    {
                        System.Windows.Forms.MessageBox.Show("NOT Registered");
                        System.Windows.Forms.MessageBox.Show("NOT YET REGISTERED PUT IN SOMEthing...");
                        return;
                    }
                    if (!isAdmin)
                    {
                        System.Windows.Forms.MessageBox.Show("NOT Admin");
                        return;
                    }
                }
                // Reached by window cleans that passed both checks, and by any clean made while
                // nonGuiScan is true.
                rcBkend.clean(unResolvList, resolvList);
            }
            catch (Exception)
            {
                
                throw;
            }
            
        }

        #endregion
    }
}
