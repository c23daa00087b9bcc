using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using IWshRuntimeLibrary;

namespace Installer
{
    class InstallerWorker
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InstallerWorker()
        {

        }

        /// <summary>
        /// Deletes the folder of System optimizer if existing
        /// </summary>
        public void removeSystemOptimizerFolderFromDisk() 
        {
            // Recursively removes the same folder the copy step fills; Windows accepts the forward
            // slash as a separator.
            try { Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "/SystemOptimizer", true); }
            catch(DirectoryNotFoundException){
                MessageBox.Show("System Optimizer uninstaller has encountered an error", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        
        /// <summary>
        /// copying all resources to the local disk
        /// </summary>
        public void copySystemOptimizerFolderToDisk()
        {
            Assembly res = Assembly.GetExecutingAssembly();
            
            string[] resources = res.GetManifestResourceNames();

            string folderNameOfProgram = "SystemOptimizer";
            string StringToDetectResources = "UniqueName";

            // detecting where the program files are stored
            string programFilesfolder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

            // creating the main folder
            Directory.CreateDirectory(programFilesfolder + "\\" + folderNameOfProgram);

            foreach (var resource in resources)
            {

                // Only resources whose names contain the marker are unpacked; all others stay
                // embedded.
                if (resource.Contains(StringToDetectResources))
                {
                    string resourceNameInFileSystem = resource;
                    // Drops everything through the last marker plus the following dot, e.g.
                    // "Installer.UniqueName.app.exe" becomes "app.exe".
                    resourceNameInFileSystem = resourceNameInFileSystem.Remove(0, resourceNameInFileSystem.LastIndexOf(StringToDetectResources) + StringToDetectResources.Length + 1);
                    FileInfo information = new FileInfo(programFilesfolder + "\\" + folderNameOfProgram + "\\" + resourceNameInFileSystem);

                    // OpenWrite does not truncate, so an older, longer file would keep its
                    // trailing bytes unless deleted first.
                    if (information.Exists) 
                    {
                        information.Delete(); 
                    }

                    var file = information.OpenWrite();

                    var inStream = res.GetManifestResourceStream(resource);
                    var buff = new byte[4096];
                    int read;
                    // Read returns 0 only at end of stream; each pass writes just the bytes
                    // actually read.
                    while ((read = inStream.Read(buff, 0, 4096)) > 0)
                        file.Write(buff, 0, read);
                    file.Close();
                    inStream.Close();
                }
            }
        } 

        /// <summary>
        /// Opening the link of an url he uses the HTML Parser of windows systems (IE)
        /// </summary>
        /// <param name="sUrl">targeting url</param>
        public void OpenLink(String sUrl)
        {
            try
            {
                // The shell opens the URL with its registered handler.
                Process.Start(sUrl);
            }
            catch(System.Exception err)
            {
                // A Win32Exception ends the attempt silently; any other failure retries through
                // Internet Explorer, whose own failure is ignored.
                if (err.GetType().ToString() != "System.ComponentModel.Win32Exception")
                {
                    try
                    {
                        ProcessStartInfo sInfo = new ProcessStartInfo("IExplore.exe", sUrl);
                        Process.Start(sInfo);
                        sInfo = null;
                    }
                    catch (Exception)
                    {
                    }
                }
            }			
        }

        /// <summary>
        /// Creates a shortcut of System Optimizer
        /// </summary>
        /// <param name="ExePath">the target</param>
        /// <param name="iconPath">target icon</param>
        public void createShortCut(String ExePath, String iconPath)
        {
            try
            {
                WshShellClass wshShell = new WshShellClass();
                IWshRuntimeLibrary.IWshShortcut MyShortcut;
                string deskDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                // The fixed file name means repeated calls overwrite the same desktop shortcut.
                MyShortcut = (IWshRuntimeLibrary.IWshShortcut)wshShell.CreateShortcut(deskDir + "\\System Optimizer.lnk");
                MyShortcut.TargetPath = ExePath;
                MyShortcut.Description = "Launch System Optimizer";
                MyShortcut.IconLocation = iconPath;
                MyShortcut.Save();
            }
            catch (Exception) 
            {
                // Somthing went wrong while creation a shortcut
            }
        }

        /// <summary>
        /// Registers System Optimizer as Startup parameter
        /// </summary>
        /// <param name="ExePath">path to the executable</param>
        public void add2StartUp(String ExePath)
        {
            // Writing under HKLM needs administrator rights; Windows runs a RunOnce entry at the
            // next logon and then deletes it.
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\RunOnce", true);
            rk.SetValue("SystemOptimizer", ExePath);
            rk.Close();
        }

        /// <summary>
        /// Registers the uninstall function in the windows registry
        /// </summary>
        /// <param name="PathToUninstaller">path to the Uninstall program</param>
        /// <param name="PathToIcon">path to the icon file</param>
        public void addToUninstallRegistry(String PathToUninstaller, String PathToIcon)
        {
            // CreateSubKey also opens an existing key, so reinstalling overwrites these values.
            RegistryKey rk = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\System Optimizer");
            rk.SetValue("DisplayName", "System Optimizer");
            rk.SetValue("UninstallString", PathToUninstaller);
            rk.SetValue("DisplayIcon", PathToIcon);
            rk.SetValue("Publisher", "Ixmelio Inc");
            rk.Close();
        }

        /// <summary>
        /// Runs the executable and passes on the argument FirstTime
        /// </summary>
        /// <param name="exePath">the executable path</param>
        public void callExecutableSystemOptimizer(String exePath)
        {
            ProcessStartInfo start = new ProcessStartInfo();
            start.FileName = exePath;
            start.Arguments = "FirstTime";
            Process exeProcess = new Process();
            exeProcess.StartInfo = start;
            // Does not wait for the process to exit.
            exeProcess.Start();
        }
    }
}
