/*
 * Runs the installer inside this process through its entry point and checks what it leaves behind:
 * the files under FOLDER, a text shortcut on the test desktop, registry entries, and a started
 * copy of the main program, found through /proc. NUnit runs UiTest's SetUp before this class's, so
 * dir already names the test's own folder. The TearDown kills any started copy before the folder
 * goes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace systemOptimizer.tests
{
    /// <summary>
    /// Mono has no Program Files folder: the path the installer builds starts at the root, so it
    /// installs into /SystemOptimizer. Every test removes that folder again.
    /// </summary>
    [TestFixture]
    public class InstallerTests : UiTest
    {
        const string FOLDER = "/SystemOptimizer";
        /// <summary>
        /// The folder the test assembly was loaded from, which holds Installer.exe; files of the
        /// same names there are the reference for the installed copies.
        /// </summary>
        static readonly string bin = Path.GetDirectoryName(typeof(InstallerTests).Assembly.Location);

        [SetUp]
        public void StandardKeys()
        {
            // The RunOnce key and the Desktop folder that XDG_DESKTOP_DIR points at are created
            // beforehand, so both exist when the installer runs.
            Key(Registry.LocalMachine, @"Software\Microsoft\Windows\CurrentVersion\RunOnce").Close();
            Directory.CreateDirectory(Path.Combine(dir, "home/Desktop"));
        }

        [TearDown]
        public void RemoveFolder()
        {
            foreach (int pid in Started())
                Process.GetProcessById(pid).Kill();
            if (Directory.Exists(FOLDER)) Directory.Delete(FOLDER, true);
        }

        /// <summary>Runs the installer's own start; act works its window, then it closes.</summary>
        static void RunInstaller(Action<Form> act)
        {
            WhenShown(f => f.Name == "InstallerGui", f => { act(f); f.Close(); });
            // Invoke blocks until the installer's Main returns, so the handler closes the window
            // after act to let the run end.
            Assembly().EntryPoint.Invoke(null, null);
        }

        static System.Reflection.Assembly Assembly()
        {
            return System.Reflection.Assembly.LoadFrom(Path.Combine(bin, "Installer.exe"));
        }

        /// <summary>The processes running the installed main program.</summary>
        static int[] Started()
        {
            // Numeric entries of /proc are process ids, and a process counts when its command line
            // names the installed main program, e.g. "...
            // /SystemOptimizer/SystemOptimizerGrandPa.exe FirstTime".
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit))
                .Where(d => CommandLine(d).Contains(FOLDER + "/SystemOptimizerGrandPa.exe")).Select(int.Parse).ToArray();
        }

        static string CommandLine(string pid)
        {
            // cmdline separates arguments with NUL bytes, which become spaces here; a process that
            // ended after the listing makes the read throw an IOException subclass, and it then
            // counts as an empty command line.
            try { return File.ReadAllText("/proc/" + pid + "/cmdline").Replace('\0', ' ').Trim(); }
            catch (IOException) { return ""; }
        }

        [Test]
        public void InstallPlacesFilesEntriesAndShortcutAndStartsTheProgram()
        {
            RunInstaller(f => Click(Find(f, "btnInstall")));
            string exe = FOLDER + "/SystemOptimizerGrandPa.exe";
            CollectionAssert.AreEquivalent(new[] { "CustomTabControl.dll", "Google.GData.dll", "LogonScript.exe", "SystemOptimizerGrandPa.exe",
                "SystemOptimizerHome.exe", "UninstallerControlClass2.dll", "generalPopup.exe", "regCleaner.exe", "startupManager.exe" },
                Directory.GetFiles(FOLDER).Select(Path.GetFileName));
            CollectionAssert.AreEqual(new[] { "[Shortcut]", "TargetPath=" + exe, "Description=Launch System Optimizer", "IconLocation=" + exe },
                File.ReadAllLines(Path.Combine(dir, "home/Desktop/System Optimizer.lnk")));
            using (RegistryKey run = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\RunOnce"))
                Assert.AreEqual(exe, run.GetValue("SystemOptimizer"));
            using (RegistryKey un = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\System Optimizer"))
            {
                Assert.AreEqual("System Optimizer", un.GetValue("DisplayName"));
                // The installer runs inside the test process, so the uninstall command it records
                // is that process's executable path.
                Assert.AreEqual(Application.ExecutablePath, un.GetValue("UninstallString"));
                Assert.AreEqual(exe, un.GetValue("DisplayIcon"));
                Assert.AreEqual("Ixmelio Inc", un.GetValue("Publisher"));
            }
            // The main program starts on its own, so the test waits until /proc shows it and then
            // checks that it got the FirstTime argument.
            Pump(() => Started().Length > 0);
            StringAssert.EndsWith(FOLDER + "/SystemOptimizerGrandPa.exe FirstTime", CommandLine(Started()[0].ToString()));
        }

        [Test]
        public void InstallAgainReplacesEveryFileWhole()
        {
            Directory.CreateDirectory(FOLDER);
            // This 4 MiB file of zeros is larger than the real copy, so a write that kept the old
            // length would leave trailing zeros, and the byte comparison below would catch them.
            File.WriteAllBytes(FOLDER + "/SystemOptimizerGrandPa.exe", new byte[4 * 1024 * 1024]);
            RunInstaller(f => Click(Find(f, "btnInstall")));
            foreach (string file in Directory.GetFiles(FOLDER))
                CollectionAssert.AreEqual(File.ReadAllBytes(Path.Combine(bin, Path.GetFileName(file))), File.ReadAllBytes(file), file);
        }

        [Test]
        public void RemoveDeletesTheFolderAndWarnsWhenItIsNotThere()
        {
            Directory.CreateDirectory(FOLDER);
            File.WriteAllText(FOLDER + "/SystemOptimizerGrandPa.exe", "x");
            string warning = null;
            RunInstaller(f =>
            {
                // The first Remove deletes the existing folder. The error handler is registered
                // only after it, so the expected message can only come from the second Remove,
                // once the folder is gone.
                Click(Find(f, "btnRemove"));
                warning = "none";
                WhenShown(m => m.Text == "Error Message", m =>
                {
                    // msgbox_text is read from the message window's own field; closing the window
                    // then lets the blocked second Remove click return.
                    warning = Get<string>(m, "msgbox_text");
                    m.Close();
                });
                Click(Find(f, "btnRemove"));
                // The vendor link is clicked as well, with no assertion on what it does.
                Click(Find(f, "linkVendor"));
            });
            Assert.IsFalse(Directory.Exists(FOLDER));
            Assert.AreEqual("System Optimizer uninstaller has encountered an error", warning);
        }
    }
}
