/*
 * NUnit tests that drive the uninstaller's WinForms GUI against two uninstall entries created
 * before each test. One entry is in LocalMachine and one in CurrentUser. Each test builds the GUI
 * through Start and then uses the inherited helpers Get and Click to look up controls by name and
 * press them. The tests check panel visibility, label text and list contents on page one (the
 * summary) and page two (the program list). The uninstall test also checks a file left behind by
 * the second entry's script.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using systemOptimizer.regularMaintenance.uninstallerController.uninstallerGui;
using systemOptimizer.regularMaintenance.uninstallerController.uninstallerWorker;

namespace systemOptimizer.tests
{
    [TestFixture]
    public class UninstallerTests : UiTest
    {
        /// <summary>
        /// Both fixture entries are written under this subkey, once per hive, so the program total
        /// covers both.
        /// </summary>
        const string UNINSTALL = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>
        /// A full entry, and one with only a name and an uninstall script that removes its own
        /// entry from Mono's registry and leaves a mark.
        /// </summary>
        [SetUp]
        public void Entries()
        {
            using (FileStream ico = File.Create(Path.Combine(dir, "alpha.ico")))
                SystemIcons.Application.Save(ico);
            using (RegistryKey k = Key(Registry.LocalMachine, UNINSTALL + @"\AlphaTool"))
            {
                k.SetValue("DisplayName", "Alpha Tool");
                k.SetValue("DisplayVersion", "1.2");
                k.SetValue("Publisher", "Acme");
                // InstallDate is stored as a plain string, and the info panel is expected to show
                // it unchanged.
                k.SetValue("InstallDate", "20261201");
                k.SetValue("DisplayIcon", Path.Combine(dir, "alpha.ico") + ",0");
                k.SetValue("UninstallString", Path.Combine(dir, "alpha-uninstall.exe"));
            }
            string script = Path.Combine(dir, "uninstall beta.sh");
            // Because the script deletes the key that lists it, page one's total drops from 2 to 1
            // after the uninstall test runs it.
            File.WriteAllText(script, "#!/bin/sh\nrm -rf '" + dir + "/home/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/uninstall/betascript'\ntouch '" + dir + "/mark'\n");
            // The UninstallString names the script itself, so it needs the user execute bit to
            // run.
            new Mono.Unix.UnixFileInfo(script).FileAccessPermissions |= Mono.Unix.FileAccessPermissions.UserExecute;
            using (RegistryKey k = Key(Registry.CurrentUser, UNINSTALL + @"\BetaScript"))
            {
                k.SetValue("DisplayName", "Beta Script");
                // The script's path contains a space, so it is quoted; the mark check only passes
                // if the quoted string is run as one path.
                k.SetValue("UninstallString", "\"" + script + "\"");
            }
        }

        /// <summary>
        /// With isReg true, page one shows the summary panel; with false, it shows the
        /// recommended-action panel. Show is needed because a WinForms control reports Visible as
        /// false until its form is displayed.
        /// </summary>
        static UninstallerGui Start(bool isReg)
        {
            UninstallerGui gui = new UninstallerWorker(false, isReg).showGui();
            gui.Show();
            return gui;
        }

        static string T(UninstallerGui gui, string name) { return Get<Control>(gui, name).Text; }
        static bool V(UninstallerGui gui, string name) { return Get<Control>(gui, name).Visible; }

        [Test]
        public void PageOneCountsProgramsAndShowsSummaryOrOffer()
        {
            UninstallerGui gui = Start(true);
            // The total of 2 counts the LocalMachine entry and the CurrentUser entry together.
            Assert.AreEqual("2", T(gui, "labelPg1DyanamicTotalProgram"));
            Assert.AreEqual("none yet", T(gui, "lblPg1DynamicLastUninstalledProg"));
            Assert.IsTrue(V(gui, "panelPg1Summary"));
            Assert.IsFalse(V(gui, "panelPg1RecommendedAction"));

            gui = Start(false);
            Assert.IsTrue(V(gui, "panelPg1RecommendedAction"));
            Assert.IsFalse(V(gui, "panelPg1Summary"));
            // No assertion follows; the click only has to finish without throwing.
            Click(Get<Control>(gui, "picboxPg1UpgradetoFullVersion"));
        }

        [Test]
        public void SelectSoftwaresListsBothTabsAndShowsTheChosenRowsDetails()
        {
            UninstallerGui gui = Start(true);
            Click(Get<Control>(gui, "picboxPg1SelectSoftwares"));
            Assert.IsTrue(V(gui, "panelPg2Background"));
            Assert.IsFalse(V(gui, "panelPg1Background"));
            // One list view per tab, and each one lists both entries in the same order.
            ListView[] lvs = Get<ListView[]>(gui, "lvs");
            foreach (ListView lv in lvs)
                CollectionAssert.AreEqual(new[] { "Alpha Tool", "Beta Script" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
            // In the second list, subitem 1 holds the publisher.
            Assert.AreEqual("Acme", lvs[1].Items[0].SubItems[1].Text);
            // Before any row is picked, the info panel already shows the first row.
            Assert.AreEqual("Alpha Tool", T(gui, "lblPg2DynamicProgramNameAtInfoPanel"));
            Assert.AreEqual("1.2", T(gui, "lblPg2DynamicVersionAtInfoPanel"));
            Assert.AreEqual("Acme", T(gui, "lblPg2DynamicPublisherAtInfoPanel"));
            Assert.AreEqual("20261201", T(gui, "lblPg2DynamicInstallDateAtInfoPanel"));
            Assert.IsNotNull(Get<PictureBox>(gui, "picboxPg2Icon").BackgroundImage);

            lvs[0].Items[1].Selected = true;
            Assert.AreEqual("Beta Script", T(gui, "lblPg2DynamicProgramNameAtInfoPanel"));
            // Each value the entry lacks is shown as "Not Available".
            Assert.AreEqual("Not Available", T(gui, "lblPg2DynamicVersionAtInfoPanel"));
            Assert.AreEqual("Not Available", T(gui, "lblPg2DynamicPublisherAtInfoPanel"));
            Assert.AreEqual("Not Available", T(gui, "lblPg2DynamicInstallDateAtInfoPanel"));
        }

        [Test]
        public void UninstallRunsTheUninstallStringAndPageOneNamesIt()
        {
            UninstallerGui gui = Start(true);
            Click(Get<Control>(gui, "picboxPg1SelectSoftwares"));
            Get<ListView[]>(gui, "lvs")[0].Items[1].Selected = true;
            // Another tab and back: the chosen row is still the one shown and uninstalled.
            TabControl tabs = Get<TabControl>(gui, "customTabControl");
            // Setting SelectedIndex alone is followed by a click on the tab control so the tab
            // switch takes effect.
            tabs.SelectedIndex = 1; Click(tabs);
            tabs.SelectedIndex = 0; Click(tabs);
            Assert.AreEqual("Beta Script", T(gui, "lblPg2DynamicProgramNameAtInfoPanel"));
            Click(Get<Control>(gui, "picboxPg2Uninstall"));
            Assert.IsTrue(File.Exists(Path.Combine(dir, "mark")));
            Assert.IsTrue(V(gui, "panelPg1Background"));
            Assert.AreEqual("Beta Script", T(gui, "lblPg1DynamicLastUninstalledProg"));
            // Only the date parts are compared, so the time written on the label does not matter.
            Assert.AreEqual(DateTime.Now.Date, DateTime.Parse(T(gui, "lblPg1DynamicLastUninstalledProgDate")).Date);
            // The count drops from 2 to 1 because the script removed its own key.
            Assert.AreEqual("1", T(gui, "labelPg1DyanamicTotalProgram"));

            // Page 2 was built once: each of its rows still shows its own details.
            Click(Get<Control>(gui, "picboxPg1SelectSoftwares"));
            // Indexed by row: row 0 is Alpha Tool with "1.2", row 1 is Beta Script with no
            // version.
            string[] versions = { "1.2", "Not Available" };
            // Rows are visited from 1 down to 0. Clearing the selection first leaves only the row
            // being checked selected.
            for (int row = 1; row >= 0; row--)
            {
                ListViewItem item = Get<ListView[]>(gui, "lvs")[0].Items[row];
                item.ListView.SelectedItems.Clear();
                item.Selected = true;
                Assert.AreEqual(item.Text, T(gui, "lblPg2DynamicProgramNameAtInfoPanel"));
                Assert.AreEqual(versions[row], T(gui, "lblPg2DynamicVersionAtInfoPanel"));
            }
        }

        [Test]
        public void BackReturnsToPageOne()
        {
            UninstallerGui gui = Start(true);
            Click(Get<Control>(gui, "picboxPg1SelectSoftwares"));
            // Back must hide page two and show page one again.
            Click(Get<Control>(gui, "picboxPg2Back"));
            Assert.IsTrue(V(gui, "panelPg1Background"));
            Assert.IsFalse(V(gui, "panelPg2Background"));
        }
    }
}
