/*
 * Gives the uninstaller's window the programs of the registry's Uninstall keys (machine and
 * user), runs a program's UninstallString, and keeps the last uninstalled program in a file
 * beside the program.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using systemOptimizer.regularMaintenance.uninstallerController.uninstallerGui;

namespace systemOptimizer.regularMaintenance.uninstallerController.uninstallerWorker
{
    public class UninstallerWorker
    {
        const string UNINSTALL = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
        // Columns of a program: name, version, publisher, install date, icon, uninstall string.
        const int NAME = 0, VERSION = 1, PUBLISHER = 2, DATE = 3, ICON = 4, UNINSTALL_STRING = 5;

        private UninstallerGui gui;
        private bool isReg;
        private string lastUninstalledFile;
        private List<string[]> programs;

        public UninstallerWorker(bool isAdmin, bool isReg)
        {
            this.isReg = isReg;
            string location = System.Reflection.Assembly.GetExecutingAssembly().Location;
            lastUninstalledFile = location.Substring(0, location.LastIndexOf("\\") + 1) + "lastUninstalled.a";
            programs = readPrograms();
            gui = new UninstallerGui(this);
        }

        public UninstallerGui showGui()
        {
            gui.showPage1();
            return gui;
        }

        public void showPage1()
        {
            gui.showPage1();
        }

        public bool canYouBeClosed()
        {
            return true;
        }

        /// <summary>
        /// Every entry with a DisplayName, by name. The window builds its lists once, from the
        /// first read: the lookups by row keep that read, and only the count reads again.
        /// </summary>
        private List<string[]> readPrograms()
        {
            List<string[]> programs = new List<string[]>();
            foreach (RegistryKey root in new RegistryKey[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                using (RegistryKey uninstall = root.OpenSubKey(UNINSTALL))
                {
                    if (uninstall == null)
                        continue;
                    foreach (string sub in uninstall.GetSubKeyNames())
                    {
                        using (RegistryKey entry = uninstall.OpenSubKey(sub))
                        {
                            if (entry == null || entry.GetValue("DisplayName") == null)
                                continue;
                            string[] row = new string[6];
                            string[] values = { "DisplayName", "DisplayVersion", "Publisher", "InstallDate", "DisplayIcon", "UninstallString" };
                            for (int i = 0; i < row.Length; i++)
                            {
                                object value = entry.GetValue(values[i]);
                                row[i] = value == null ? null : value.ToString();
                            }
                            programs.Add(row);
                        }
                    }
                }
            }
            programs.Sort((a, b) => String.Compare(a[NAME], b[NAME], StringComparison.OrdinalIgnoreCase));
            return programs;
        }

        public string[] getTabname()
        {
            return new string[] { "Programs", "Details" };
        }

        public string[] getCol0()
        {
            return new string[] { "Name" };
        }

        public string[,] getRow0()
        {
            return rows(NAME);
        }

        public string[] getCol1()
        {
            return new string[] { "Name", "Publisher", "Version" };
        }

        public string[,] getRow1()
        {
            return rows(NAME, PUBLISHER, VERSION);
        }

        private string[,] rows(params int[] columns)
        {
            string[,] table = new string[programs.Count, columns.Length];
            for (int i = 0; i < programs.Count; i++)
                for (int j = 0; j < columns.Length; j++)
                    table[i, j] = programs[i][columns[j]];
            return table;
        }

        /// <summary>The icon file, without the ",index" that DisplayIcon may end with.</summary>
        public string getIcon(int i)
        {
            string icon = programs[i][ICON];
            if (icon == null)
                return null;
            int comma = icon.LastIndexOf(','), index;
            if (comma > 0 && int.TryParse(icon.Substring(comma + 1), out index))
                icon = icon.Substring(0, comma);
            return icon.Trim('"');
        }

        public string getVersionName(int i)
        {
            return programs[i][VERSION];
        }

        public string getProgramPublisher(int i)
        {
            return programs[i][PUBLISHER];
        }

        public string getInstalledDate(int i)
        {
            return programs[i][DATE];
        }

        public bool isRegistered()
        {
            return isReg;
        }

        public int getNumberOfPrograms()
        {
            return readPrograms().Count;
        }

        public string getLastUninstalledProgram()
        {
            return lastUninstalled(0, "none yet");
        }

        public string getLastUninstalledProgramDate()
        {
            return lastUninstalled(1, "");
        }

        /// <summary>The file holds the last uninstalled program's name, then the date.</summary>
        private string lastUninstalled(int line, string none)
        {
            if (!File.Exists(lastUninstalledFile))
                return none;
            string[] lines = File.ReadAllLines(lastUninstalledFile);
            return lines.Length > line ? lines[line] : none;
        }

        /// <summary>
        /// Runs the program's UninstallString and waits for it; then page 1 names it as the last
        /// uninstalled program and counts what is left.
        /// </summary>
        public void uninstallTheProcess(string name)
        {
            string[] program = programs.Find(p => p[NAME] == name);
            if (program == null || String.IsNullOrEmpty(program[UNINSTALL_STRING]))
                return;
            string command = program[UNINSTALL_STRING].Trim();
            string file = command, arguments = "";
            // The program is the quoted part, else the part up to ".exe", else the whole line.
            int end = -1, exe = command.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
            if (command.StartsWith("\""))
                end = command.IndexOf('"', 1);
            else if (exe > 0)
                end = exe + 3;
            if (end > 0)
            {
                file = command.Substring(0, end + 1).Trim('"');
                arguments = command.Substring(end + 1).Trim();
            }
            try
            {
                Process.Start(file, arguments).WaitForExit();
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return;
            }
            File.WriteAllLines(lastUninstalledFile, new string[] { name, DateTime.Now.ToString() });
            showPage1();
        }

        /// <summary>
        /// Opens the URL with its registered handler; when that fails for another reason than
        /// Windows' own, Internet Explorer is tried.
        /// </summary>
        public void OpenLink(String sUrl)
        {
            try
            {
                Process.Start(sUrl);
            }
            catch (System.Exception err)
            {
                if (err.GetType().ToString() != "System.ComponentModel.Win32Exception")
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo("IExplore.exe", sUrl));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
