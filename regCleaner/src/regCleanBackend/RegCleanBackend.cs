/*
 * Scans the registry for entries that point at program files which no longer exist: startup
 * (Run) values, uninstall entries and App Paths, under the machine and the user hive. Each issue
 * is a row {sub key, data, root, value name}; an empty value name stands for the whole key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using systemOptimizer.registryOptimizer.regCleaner.regCleanWorker;

namespace systemOptimizer.registryOptimizer.regCleaner.regCleanBackend
{
    public class RegCleanBackend
    {
        const string RUN = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
        const string UNINSTALL = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
        const string APP_PATHS = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths";

        RegCleanerWorker worker;
        public bool busy;
        /// <summary>Raised by every scan and stop, so a stopped scan's thread reports nothing more.</summary>
        int run;
        string[,] issues = new string[0, 4];

        public RegCleanBackend(RegCleanerWorker worker)
        {
            this.worker = worker;
        }

        public void scan()
        {
            int myRun = Interlocked.Increment(ref run);
            busy = true;
            Thread th = new Thread(delegate() { scanRun(myRun); });
            th.IsBackground = true;
            th.Start();
        }

        public void stopScan()
        {
            Interlocked.Increment(ref run);
            busy = false;
        }

        public string[,] result()
        {
            return issues;
        }

        /// <summary>
        /// Removes every entry of resolvList that unResolvList does not hold.
        /// </summary>
        public void clean(string[,] unResolvList, string[,] resolvList)
        {
            for (int i = 0; i < resolvList.GetLength(0); i++)
            {
                if (holds(unResolvList, resolvList, i))
                    continue;
                RegistryKey root = rootOf(resolvList[i, 2]);
                string value = resolvList[i, 3];
                if (String.IsNullOrEmpty(value))
                {
                    root.DeleteSubKeyTree(resolvList[i, 0], false);
                    continue;
                }
                using (RegistryKey key = root.OpenSubKey(resolvList[i, 0], true))
                {
                    if (key != null)
                        key.DeleteValue(value, false);
                }
            }
        }

        static bool holds(string[,] list, string[,] rows, int row)
        {
            for (int i = 0; i < list.GetLength(0); i++)
                if (list[i, 0] == rows[row, 0] && list[i, 2] == rows[row, 2] && list[i, 3] == rows[row, 3])
                    return true;
            return false;
        }

        static RegistryKey rootOf(string name)
        {
            return name == Registry.CurrentUser.Name ? Registry.CurrentUser : Registry.LocalMachine;
        }

        void scanRun(int myRun)
        {
            List<string[]> found = new List<string[]>();
            // Every step is one key to look at: its root, path, scan name, and whether its
            // values (Run) or its sub keys (Uninstall, App Paths) are the entries.
            List<object[]> steps = new List<object[]>();
            foreach (RegistryKey root in new RegistryKey[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                steps.Add(new object[] { root, RUN, "Startup Programs", null });
                foreach (string sub in subKeys(root, UNINSTALL))
                    steps.Add(new object[] { root, UNINSTALL + "\\" + sub, "Uninstall Entries", "UninstallString" });
                foreach (string sub in subKeys(root, APP_PATHS))
                    steps.Add(new object[] { root, APP_PATHS + "\\" + sub, "Application Paths", "" });
            }
            string hive = "", path = "", scanName = "";
            for (int i = 0; i < steps.Count; i++)
            {
                RegistryKey root = (RegistryKey)steps[i][0];
                hive = root.Name;
                path = (string)steps[i][1];
                scanName = (string)steps[i][2];
                string entryValue = (string)steps[i][3];
                using (RegistryKey key = root.OpenSubKey(path))
                {
                    if (key != null && entryValue == null)
                    {
                        foreach (string name in key.GetValueNames())
                            if (isBroken(key.GetValue(name) as string))
                                found.Add(new string[] { path, (string)key.GetValue(name), hive, name });
                    }
                    else if (key != null)
                    {
                        string data = key.GetValue(entryValue) as string;
                        if (isBroken(data))
                            found.Add(new string[] { path, data, hive, "" });
                    }
                }
                if (myRun != run) return;
                worker.bkendUpdateLiveScan(hive, path, scanName, Math.Min(99, i * 100 / steps.Count), found.Count);
            }
            string[,] rows = new string[found.Count, 4];
            for (int i = 0; i < found.Count; i++)
                for (int j = 0; j < 4; j++)
                    rows[i, j] = found[i][j];
            if (myRun != run) return;
            issues = rows;
            busy = false;
            worker.bkendUpdateLiveScan(hive, path, scanName, 100, found.Count);
        }

        static string[] subKeys(RegistryKey root, string path)
        {
            using (RegistryKey key = root.OpenSubKey(path))
                return key == null ? new string[0] : key.GetSubKeyNames();
        }

        /// <summary>
        /// A command line whose program file does not exist: the quoted part, else the part up to
        /// ".exe", else the whole line. A program named without a folder is looked for as Windows
        /// looks for it, in the folders of PATH too. An empty entry points nowhere and is left alone.
        /// </summary>
        static bool isBroken(string command)
        {
            if (String.IsNullOrEmpty(command))
                return false;
            string file = Environment.ExpandEnvironmentVariables(command.Trim());
            int exe = file.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
            if (file.StartsWith("\"") && file.IndexOf('"', 1) > 0)
                file = file.Substring(1, file.IndexOf('"', 1) - 1);
            else if (exe > 0)
                file = file.Substring(0, exe + 4);
            if (file.IndexOfAny(new char[] { '\\', '/' }) < 0)
                foreach (string folder in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
                    if (folder.Length > 0 && File.Exists(Path.Combine(folder, file)))
                        return false;
            return !File.Exists(file);
        }
    }
}
