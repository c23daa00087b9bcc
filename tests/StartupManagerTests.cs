/*
 * Drives the startup manager through StartupWorker and StartupGui against the per-test registry.
 * SetUp puts MachineProg in the machine Run key and UserProg and GoneProg in the user Run key,
 * each pointing at a file in dir. Table reads the list view as name=status pairs, and Choose
 * checks exactly the named rows. The tests then check the table, both Run keys and the dataBase
 * file that Save writes into the working folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using systemOptimizer.regularMaintenance.startupController.startupGui;
using systemOptimizer.regularMaintenance.startupController.startupWorker;

namespace systemOptimizer.tests
{
    [TestFixture]
    public class StartupManagerTests : UiTest
    {
        const string RUN = @"Software\Microsoft\Windows\CurrentVersion\Run";

        [SetUp]
        public void RunValues()
        {
            foreach (string f in new[] { "machine.exe", "user.exe", "gone.exe" })
                File.WriteAllText(Path.Combine(dir, f), "");
            using (RegistryKey k = Key(Registry.LocalMachine, RUN))
                k.SetValue("MachineProg", Path.Combine(dir, "machine.exe"));
            using (RegistryKey k = Key(Registry.CurrentUser, RUN))
            {
                k.SetValue("UserProg", Path.Combine(dir, "user.exe"));
                k.SetValue("GoneProg", Path.Combine(dir, "gone.exe"));
            }
        }

        static StartupGui Start(bool isReg)
        {
            // The worker's first argument is false in every test here; isReg decides which first
            // panel the form shows.
            StartupGui gui = new StartupWorker(false, isReg).showGui();
            gui.Show();
            return gui;
        }

        static string Table(StartupGui gui)
        {
            // Rows come out in list order, e.g.
            // MachineProg=Enable;UserProg=Enable;GoneProg=Enable.
            return string.Join(";", Get<ListView>(gui, "lv").Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text));
        }

        /// <summary>The rows in order of name: Mono lists a key's values in no fixed order.</summary>
        static string Sorted(StartupGui gui)
        {
            return string.Join(";", Table(gui).Split(';').OrderBy(r => r));
        }

        static void Choose(StartupGui gui, params string[] names)
        {
            foreach (ListViewItem i in Get<ListView>(gui, "lv").Items)
                i.Checked = names.Contains(i.Text);
        }

        static string[] UserRun()
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RUN))
                return k.GetValueNames();
        }

        [Test]
        public void StartListsBothKeysAndShowsTheFirstPageByRegistration()
        {
            StartupGui gui = Start(false);
            Assert.IsTrue(Get<Panel>(gui, "panelRecommendedAction").Visible);
            Assert.IsFalse(Get<Panel>(gui, "panelSummary").Visible);
            Click(Get<Button>(gui, "btnUpgrade"));
            Click(Get<Button>(gui, "btnManage"));
            Assert.IsTrue(Get<Panel>(gui, "panelTable").Visible);
            CollectionAssert.AreEqual(new[] { "Name", "Status", "Location" }, Get<ListView>(gui, "lv").Columns.Cast<ColumnHeader>().Select(c => c.Text));
            // The machine key's program is listed first. The two user programs follow in no fixed
            // order, so the test only looks for them.
            StringAssert.StartsWith("MachineProg=Enable;", Table(gui));
            StringAssert.Contains("UserProg=Enable", Table(gui));
            StringAssert.Contains("GoneProg=Enable", Table(gui));

            gui = Start(true);
            Assert.IsTrue(Get<Panel>(gui, "panelSummary").Visible);
            // The registered summary counts the programs of both keys: 1 + 2 = 3.
            Assert.AreEqual("3 startup programs", Get<Label>(gui, "lblSummaryCount").Text);
            Click(Get<Button>(gui, "btnManage"));
            Assert.IsTrue(Get<Panel>(gui, "panelTable").Visible);
        }

        [Test]
        public void AddPutsTheProgramFirstAndInTheUserKey()
        {
            StartupGui gui = Start(true);
            Get<TextBox>(gui, "txtName").Text = "NewProg";
            Get<TextBox>(gui, "txtPath").Text = "/opt/new.exe";
            Click(Get<Button>(gui, "btnAdd"));
            // The new program goes to the top of the list and into the user Run key, and the
            // second column keeps its Status header.
            StringAssert.StartsWith("NewProg=Enable;", Table(gui));
            Assert.AreEqual("Status", Get<ListView>(gui, "lv").Columns[1].Text);
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RUN))
                Assert.AreEqual("/opt/new.exe", k.GetValue("NewProg"));
        }

        [Test]
        public void DisableTakesProgramsOutOfBothKeysAndEnablePutsThemInTheUserKey()
        {
            StartupGui gui = Start(true);
            Choose(gui, "UserProg", "MachineProg");
            Click(Get<Button>(gui, "btnDisable"));
            // Disabling removes each value from the key that held it: the machine key for
            // MachineProg, the user key for UserProg.
            StringAssert.Contains("MachineProg=Disable", Table(gui));
            StringAssert.Contains("UserProg=Disable", Table(gui));
            CollectionAssert.DoesNotContain(UserRun(), "UserProg");
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(RUN))
                CollectionAssert.DoesNotContain(k.GetValueNames(), "MachineProg");

            Choose(gui, "UserProg");
            // Enabling writes the program back, into the user Run key.
            Click(Get<Button>(gui, "btnEnable"));
            StringAssert.Contains("UserProg=Enable", Table(gui));
            CollectionAssert.Contains(UserRun(), "UserProg");
        }

        [Test]
        public void SaveAfterAddKeepsTheTableAndDisabledProgramsWhoseFileExistsForTheNextStart()
        {
            StartupGui gui = Start(true);
            Get<TextBox>(gui, "txtName").Text = "Notes Sync";
            Get<TextBox>(gui, "txtPath").Text = Path.Combine(dir, "machine.exe");
            Click(Get<Button>(gui, "btnAdd"));
            // Notes Sync points at machine.exe, so its file exists; GoneProg's file is deleted
            // only after the save.
            Choose(gui, "Notes Sync", "UserProg", "GoneProg");
            Click(Get<Button>(gui, "btnDisable"));
            Click(Get<Button>(gui, "btnSave"));
            string[] db = File.ReadAllLines(Path.Combine(dir, "dataBase"));
            // Save writes one line per row as name#$^status#$^path, and the save date last: four
            // rows plus the date make five lines.
            Assert.AreEqual(5, db.Length);
            CollectionAssert.Contains(db, "Notes Sync#$^Disable#$^" + Path.Combine(dir, "machine.exe"));
            CollectionAssert.Contains(db, "UserProg#$^Disable#$^" + Path.Combine(dir, "user.exe"));
            Assert.AreEqual(DateTime.Now.Date, DateTime.Parse(db[4]).Date);
            File.Delete(Path.Combine(dir, "gone.exe"));

            gui = Start(true);
            Assert.AreEqual("Last managed: " + db[4], Get<Label>(gui, "lblDate").Text);
            // Disabled rows saved in the file come back only while their file exists. Notes Sync
            // and UserProg do; GoneProg, whose file was deleted, does not.
            Assert.AreEqual("MachineProg=Enable;Notes Sync=Disable;UserProg=Disable", Sorted(gui));
        }

        [Test]
        public void SavedRowsStillInTheRegistryKeepTheirStateAndNewOnesAreAdded()
        {
            Click(Get<Button>(Start(true), "btnSave"));
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RUN, true))
                k.SetValue("Later", "/opt/later.exe");
            StartupGui gui = Start(true);
            // A value added after the save is appended after the saved rows and shows as Enable,
            // while the saved rows keep their Enable state.
            StringAssert.EndsWith(";Later=Enable", Table(gui));
            Assert.AreEqual("GoneProg=Enable;Later=Enable;MachineProg=Enable;UserProg=Enable", Sorted(gui));
        }
    }
}
