/*
 * Exports three fixed key paths under both HKLM and HKCU, recursing through their sub keys. Each
 * value is written in .reg syntax to one file in the program's folder, replacing any earlier
 * backup. The start time is then written as six lines to logfile.a, and the path and time are
 * returned as a BackUpLog. export walks the keys, data picks each value's text form by its kind,
 * and hex and quote build the escaped pieces.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace systemOptimizer.regularMaintenance.backUpAndRecoveryController.bKRWorker
{
    /// <summary>
    /// Backs up the registry keys that the registry cleaner may change, as a .reg file beside the
    /// program, and notes the time in logfile.a (year, month, day, hour, minute, second).
    /// </summary>
    public class BackUpAndRestoreWorker
    {
        /// <summary>
        /// These paths are relative; makeBackUpLog opens each one under both roots.
        /// </summary>
        static readonly string[] KEYS = {
            "Software\\Microsoft\\Windows\\CurrentVersion\\Run",
            "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall",
            "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths" };

        private string location;

        public BackUpAndRestoreWorker()
        {
            location = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // Keeps the folder including its trailing backslash, so file names can be appended
            // directly. For example, C:\X\app.exe becomes C:\X\.
            location = location.Substring(0, location.LastIndexOf("\\") + 1);
        }

        public BackUpLog makeBackUpLog()
        {
            // The time is taken before writing starts, so the log records when the backup began.
            DateTime now = DateTime.Now;
            string file = location + "RegistryBackUp.reg";
            // StreamWriter opened on a path overwrites an existing file, so only the latest backup
            // remains.
            using (StreamWriter backUp = new StreamWriter(file))
            {
                backUp.WriteLine("Windows Registry Editor Version 5.00");
                foreach (RegistryKey root in new RegistryKey[] { Registry.LocalMachine, Registry.CurrentUser })
                    foreach (string key in KEYS)
                        export(root, key, backUp);
            }
            File.WriteAllLines(location + "logfile.a", new string[] {
                now.Year.ToString(), now.Month.ToString(), now.Day.ToString(),
                now.Hour.ToString(), now.Minute.ToString(), now.Second.ToString() });
            return new BackUpLog(file, now);
        }

        private static void export(RegistryKey root, string path, StreamWriter backUp)
        {
            using (RegistryKey key = root.OpenSubKey(path))
            {
                // A missing key writes nothing, not even its section header.
                if (key == null)
                    return;
                backUp.WriteLine();
                // root.Name is the hive's full name, so the header reads, for example,
                // [HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Run].
                backUp.WriteLine("[" + root.Name + "\\" + path + "]");
                foreach (string name in key.GetValueNames())
                    backUp.WriteLine((name == "" ? "@" : quote(name)) + "=" + data(key, name));
                // Sub keys come after the parent's values, each as its own section with its full
                // path.
                foreach (string sub in key.GetSubKeyNames())
                    export(root, path + "\\" + sub, backUp);
            }
        }

        /// <summary>A value's data as a .reg file writes it, in its own kind.</summary>
        private static string data(RegistryKey key, string name)
        {
            // DoNotExpandEnvironmentNames keeps %NAME% text as stored, so expandable strings are
            // saved unexpanded.
            object value = key.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
            switch (key.GetValueKind(name))
            {
                // x8 gives eight lowercase hex digits, so 255 becomes dword:000000ff. Casting to
                // int means a value with the top bit set still prints its eight raw digits.
                case RegistryValueKind.DWord: return "dword:" + ((int)value).ToString("x8");
                // BitConverter gives the machine's byte order, which is little-endian on Windows
                // and matches the order hex(b) expects.
                case RegistryValueKind.QWord: return hex("hex(b):", BitConverter.GetBytes((long)value));
                case RegistryValueKind.Binary: return hex("hex:", (byte[])value);
                case RegistryValueKind.MultiString:
                    // Each string gets a closing NUL and the list gets one more, then the text is
                    // encoded as UTF-16. For example, {"a"} gives 61,00,00,00,00,00.
                    return hex("hex(7):", Encoding.Unicode.GetBytes(String.Concat(Array.ConvertAll((string[])value, s => s + "\0")) + "\0"));
                case RegistryValueKind.ExpandString: return hex("hex(2):", Encoding.Unicode.GetBytes(value + "\0"));
                default: return quote(Convert.ToString(value));
            }
        }

        private static string hex(string kind, byte[] bytes)
        {
            // BitConverter writes "0A-FF", and this turns it into "hex:0a,ff".
            return kind + BitConverter.ToString(bytes).Replace("-", ",").ToLower();
        }

        private static string quote(string s)
        {
            // Backslashes are doubled before quotes are escaped, so the backslash added in front
            // of a quote is not doubled again.
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }

    public class BackUpLog
    {
        public readonly string file;
        public readonly DateTime takenOn;

        public BackUpLog(string file, DateTime takenOn)
        {
            this.file = file;
            this.takenOn = takenOn;
        }
    }
}
