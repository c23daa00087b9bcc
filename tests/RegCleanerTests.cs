/*
 * Drives the registry cleaner through RegCleanerWorker and its RegCleanerGui against the per-test
 * registry that UiTest sets up. SetUp writes eight entries. Four must stay: Sound, SoundQuoted,
 * Empty and SoundApp. Four point at missing files, so every scan expects exactly those four
 * issues. The worker's two constructor flags decide what Clean does: both false opens the
 * registration prompt, false then true asks for admin rights, and both true deletes the checked
 * rows. Scan is the common path to a finished scan, and BrokenGone and AssertSoundStay check the
 * registry afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using systemOptimizer.registryOptimizer.regCleaner.regCleanGui;
using systemOptimizer.registryOptimizer.regCleaner.regCleanWorker;

namespace systemOptimizer.tests
{
    [TestFixture]
    public class RegCleanerTests : UiTest
    {
        const string RUN = @"Software\Microsoft\Windows\CurrentVersion\Run";
        const string UNINSTALL = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
        const string APP_PATHS = @"Software\Microsoft\Windows\CurrentVersion\App Paths";
        string sound;

        /// <summary>Sound entries point at a file that exists, broken ones at files that do not.</summary>
        [SetUp]
        public void Entries()
        {
            sound = Path.Combine(dir, "sound.exe");
            File.WriteAllText(sound, "");
            using (RegistryKey k = Key(Registry.LocalMachine, RUN))
            {
                k.SetValue("Sound", sound);
                // This entry is never reported, although the whole string, with its quotes and its
                // argument, is no file name.
                k.SetValue("SoundQuoted", "\"" + sound + "\" -min");
                // An empty value is neither reported nor deleted by a clean.
                k.SetValue("Empty", "");
                k.SetValue("Broken", dir + "/gone.exe /s");
            }
            using (RegistryKey k = Key(Registry.CurrentUser, RUN))
                k.SetValue("UserBroken", "\"" + dir + "/gone two.exe\" -a");
            using (RegistryKey k = Key(Registry.LocalMachine, UNINSTALL + @"\SoundApp"))
                k.SetValue("UninstallString", sound);
            using (RegistryKey k = Key(Registry.LocalMachine, UNINSTALL + @"\BrokenApp"))
                k.SetValue("UninstallString", dir + "/uninst.exe");
            using (RegistryKey k = Key(Registry.LocalMachine, APP_PATHS + @"\gone.exe"))
                k.SetValue("", dir + "/gone.exe");
        }

        /// <summary>
        /// Reads one of the form's controls from its field, looked up by name.
        /// </summary>
        static Control C(RegCleanerGui gui, string name) { return Get<Control>(gui, name); }

        RegCleanerGui Scan(RegCleanerWorker worker)
        {
            RegCleanerGui gui = worker.showGui();
            gui.Show();
            // Every report must reach the labels on this (the UI) thread, not the scan thread.
            Thread ui = Thread.CurrentThread;
            bool offThread = false;
            // TextChanged runs on whichever thread set the text, so a set from any other thread
            // flips offThread.
            C(gui, "lblIssueCount").TextChanged += delegate { offThread |= Thread.CurrentThread != ui; };
            Click(C(gui, "picBoxStartScanBtn"));
            // The scan runs in the background, and the result panel appearing marks its end.
            Pump(() => C(gui, "panelScanResult").Visible);
            Assert.IsFalse(offThread, "the scan thread set the labels itself");
            return gui;
        }

        static bool BrokenGone()
        {
            // All four broken entries must be gone: two Run values, the BrokenApp key and the App
            // Paths key for gone.exe.
            using (RegistryKey run = Registry.LocalMachine.OpenSubKey(RUN))
            using (RegistryKey user = Registry.CurrentUser.OpenSubKey(RUN))
                return run.GetValue("Broken") == null && user.GetValue("UserBroken") == null
                    && Registry.LocalMachine.OpenSubKey(UNINSTALL + @"\BrokenApp") == null
                    && Registry.LocalMachine.OpenSubKey(APP_PATHS + @"\gone.exe") == null;
        }

        static void AssertSoundStay()
        {
            // Sound, SoundQuoted and Empty must still be among the machine Run values, and the
            // SoundApp key must still exist.
            using (RegistryKey run = Registry.LocalMachine.OpenSubKey(RUN))
                CollectionAssert.IsSubsetOf(new[] { "Sound", "SoundQuoted", "Empty" }, run.GetValueNames());
            Assert.IsNotNull(Registry.LocalMachine.OpenSubKey(UNINSTALL + @"\SoundApp"));
        }

        [Test]
        public void ScanShowsProgressThenListsOnlyBrokenEntries()
        {
            // Programs named without a folder are sound when a folder of PATH holds them.
            Directory.CreateDirectory(Path.Combine(dir, "onpath"));
            File.WriteAllText(Path.Combine(dir, "onpath/onpath.exe"), "");
            string path = Environment.GetEnvironmentVariable("PATH");
            // The extra PATH folder is appended for this scan only and restored right after it.
            Environment.SetEnvironmentVariable("PATH", path + Path.PathSeparator + Path.Combine(dir, "onpath"));
            using (RegistryKey k = Key(Registry.LocalMachine, RUN))
                k.SetValue("OnPath", "onpath.exe --tray");
            using (RegistryKey k = Key(Registry.LocalMachine, UNINSTALL + @"\OnPathApp"))
                k.SetValue("UninstallString", "onpath.exe /X{1}");
            RegCleanerGui gui = Scan(new RegCleanerWorker(false, false));
            Environment.SetEnvironmentVariable("PATH", path);
            Assert.AreEqual("100% Completed", C(gui, "lblPercentOver").Text);
            // OnPath and OnPathApp resolve through PATH, so the count stays at the four broken
            // entries.
            Assert.AreEqual("4 Issues found", C(gui, "lblIssueCount").Text);
            Assert.IsNotEmpty(C(gui, "lblScanNam").Text);
            ListView lv = Get<ListView>(gui, "lv");
            CollectionAssert.AreEqual(new[] { "Sub Key", "Data", "Root" }, lv.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            // Each row becomes root\subkey in lower case, then "=" and the data unchanged, e.g.
            // hkey_local_machine\software\microsoft\windows\currentversion\run=<dir>/gone.exe /s.
            List<string> rows = lv.Items.Cast<ListViewItem>().Select(i => (i.SubItems[2].Text + "\\" + i.Text).ToLower() + "=" + i.SubItems[1].Text).ToList();
            // Mono keeps registry key names in lower case.
            CollectionAssert.AreEquivalent(new[] {
                ("HKEY_LOCAL_MACHINE\\" + RUN).ToLower() + "=" + dir + "/gone.exe /s",
                ("HKEY_CURRENT_USER\\" + RUN).ToLower() + "=\"" + dir + "/gone two.exe\" -a",
                ("HKEY_LOCAL_MACHINE\\" + UNINSTALL + "\\BrokenApp").ToLower() + "=" + dir + "/uninst.exe",
                ("HKEY_LOCAL_MACHINE\\" + APP_PATHS + "\\gone.exe").ToLower() + "=" + dir + "/gone.exe" }, rows);
        }

        [Test]
        public void CleanUnregisteredOpensRegistrationPromptAndDeletesNothing()
        {
            RegCleanerGui gui = Scan(new RegCleanerWorker(false, false));
            Click(C(gui, "picBoxCleanBtn"));
            // The prompt is not modal: Click has already returned, and the prompt is found among
            // the open forms by its name.
            Form prompt = Application.OpenForms["CustomRegistration"];
            Assert.IsTrue(prompt.Visible);
            Assert.AreEqual("Registry Cleaner found 4 errors in Windows registry.", Find(prompt, "lblFound").Text);
            // Pending messages are processed before checking that nothing was deleted.
            Application.DoEvents();
            Assert.IsFalse(BrokenGone());
            // Closed by the user, it opens again on the next Clean.
            prompt.Close();
            Application.DoEvents();
            Click(C(gui, "picBoxCleanBtn"));
            Assert.IsTrue(Application.OpenForms["CustomRegistration"].Visible);
        }

        [Test]
        public void CleanWithoutAdminAsksForAdminRights()
        {
            RegCleanerGui gui = Scan(new RegCleanerWorker(false, true));
            string msg = null;
            // The admin-rights message comes as a modal Error! popup; the handler reads it and
            // presses Ok so the Clean click can return.
            WhenShown(f => f.Text == "Error!", f => { msg = Find(f, "lblMsg").Text; Click(Find(f, "picBoxOk")); });
            Click(C(gui, "picBoxCleanBtn"));
            Assert.AreEqual("To proceed please restart System Optimmizer with Admin rights.", msg);
            Assert.IsFalse(BrokenGone());
        }

        [Test]
        public void CleanAsAdminCountsDownAndRemovesOnlyBrokenEntries()
        {
            RegCleanerGui gui = Scan(new RegCleanerWorker(true, true));
            Click(C(gui, "picBoxCleanBtn"));
            // Cleaning runs in the background: the clean panel is up as soon as Click returns, and
            // the finish panel appearing marks the end.
            Assert.IsTrue(C(gui, "panelClean").Visible);
            Pump(() => C(gui, "panelScanFinish").Visible);
            // Found, cleared and unresolved read 4, 4 and 0; cleared plus unresolved always adds
            // up to found.
            Assert.AreEqual("4", C(gui, "lblIssuesFound").Text);
            Assert.AreEqual("4", C(gui, "lblIssueCleared").Text);
            Assert.AreEqual("0", C(gui, "lblIssueUnresolved").Text);
            Assert.IsTrue(BrokenGone());
            AssertSoundStay();
        }

        [Test]
        public void CleanLeavesTheRowsLeftUnchecked()
        {
            RegCleanerGui gui = Scan(new RegCleanerWorker(true, true));
            ListView lv = Get<ListView>(gui, "lv");
            Assert.IsTrue(lv.CheckBoxes);
            Assert.AreEqual(4, lv.CheckedItems.Count);
            // SubItems[3] holds the Run value's name, a fourth item beyond the three columns;
            // unchecking the Broken row leaves it out of the clean.
            lv.Items.Cast<ListViewItem>().First(i => i.SubItems[3].Text == "Broken").Checked = false;
            Click(C(gui, "picBoxCleanBtn"));
            Pump(() => C(gui, "panelScanFinish").Visible);
            // Found stays at 4 while the unchecked row moves from cleared to unresolved: 3 + 1 =
            // 4.
            Assert.AreEqual("4", C(gui, "lblIssuesFound").Text);
            Assert.AreEqual("3", C(gui, "lblIssueCleared").Text);
            Assert.AreEqual("1", C(gui, "lblIssueUnresolved").Text);
            using (RegistryKey run = Registry.LocalMachine.OpenSubKey(RUN))
                Assert.IsNotNull(run.GetValue("Broken"));
            Assert.IsNull(Registry.LocalMachine.OpenSubKey(UNINSTALL + @"\BrokenApp"));
        }

        [Test]
        public void BackWhileScanningAsksFirst()
        {
            // Three hundred empty uninstall keys make the scan long enough for Back to be clicked
            // while it is still running.
            for (int i = 0; i < 300; i++)
                Key(Registry.LocalMachine, UNINSTALL + @"\App" + i).Close();
            RegCleanerWorker worker = new RegCleanerWorker(false, false);
            RegCleanerGui gui = worker.showGui();
            gui.Show();
            Click(C(gui, "picBoxStartScanBtn"));
            // Back asks first through a modal Error! popup. No lets the scan go on, so either
            // panel may be up, depending on how far the scan got.
            WhenShown(f => f.Text == "Error!", f => Click(Find(f, "picBoxNo")));
            Click(C(gui, "picBoxBackBtn"));
            Assert.IsTrue(C(gui, "panelScanProgress").Visible || C(gui, "panelScanResult").Visible);
            Pump(() => C(gui, "panelScanResult").Visible);

            Click(C(gui, "picBoxStartScanBtn"));
            // Yes returns to the start panel. After two seconds of pumping it is still there, so
            // the stopped scan never brings up its results.
            WhenShown(f => f.Text == "Error!", f => Click(Find(f, "picBoxYes")));
            Click(C(gui, "picBoxBackBtn"));
            Assert.IsTrue(C(gui, "panelScanInit").Visible);
            DateTime until = DateTime.Now.AddSeconds(2);
            Pump(() => DateTime.Now > until);
            Assert.IsTrue(C(gui, "panelScanInit").Visible);
        }

        [Test]
        public void StartPanelShowsLastScanToRegisteredAndOfferToOthers()
        {
            // A fresh worker shows the placeholder text before any scan. After a scan run by
            // another worker, a new worker shows that scan's result and today's date.
            RegCleanerGui gui = new RegCleanerWorker(false, true).showGui();
            Assert.AreEqual("Scan not yet performed.", C(gui, "lblLastScanResult").Text);
            Scan(new RegCleanerWorker(false, true));
            gui = new RegCleanerWorker(false, true).showGui();
            gui.Show();
            Assert.IsTrue(C(gui, "panelSystemSummary").Visible);
            Assert.AreEqual("4 issues found", C(gui, "lblLastScanResult").Text);
            Assert.AreEqual(DateTime.Now.Date, DateTime.Parse(C(gui, "lblLastScanDate").Text).Date);

            // With the second flag false, the recommended-action panel takes the summary's place;
            // the upgrade button is clicked without any assertion.
            gui = new RegCleanerWorker(false, false).showGui();
            gui.Show();
            Assert.IsTrue(C(gui, "panelRecommendedAction").Visible);
            Assert.IsFalse(C(gui, "panelSystemSummary").Visible);
            Click(C(gui, "picBoxUpgradeBtn"));
        }

        [Test]
        public void PcCareScanReportsThroughItsDelegateThenCleansAll()
        {
            RegCleanerWorker worker = new RegCleanerWorker(false, false);
            worker.showGui().Show();
            List<string> paths = new List<string>();
            string[,] result = null;
            int finished = 0;
            // The delegate gets a count, the path being scanned, the result and a done flag. The
            // result stays null until the one call with done true, which carries all four rows.
            worker.startScanForTab2PCCare((count, path, res, done) =>
            {
                paths.Add(path);
                if (done) { finished++; result = res; }
                else Assert.IsNull(res);
            });
            Pump(() => finished > 0);
            // Pumping once more after the first done report gives a second one the chance to
            // arrive before finished is checked.
            Application.DoEvents();
            Assert.AreEqual(1, finished);
            Assert.AreEqual(4, result.GetLength(0));
            // The expected path joins the root name and the subkey with no separator between them.
            Assert.Contains("HKEY_LOCAL_MACHINE" + RUN, paths);
            // cleanRegByTab2 deletes every found entry even on a worker with both flags false,
            // where the Clean button would only open the prompt.
            worker.cleanRegByTab2();
            Assert.IsTrue(BrokenGone());
            AssertSoundStay();
        }
    }
}
