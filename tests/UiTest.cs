using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace systemOptimizer.tests
{
    /// <summary>
    /// Every test gets its own temporary folder: the working folder (where the programs keep
    /// their files, as when started from bin/), Mono's machine and user registry, and HOME.
    /// Helpers drive the forms as a user would: raise a control's own events and pump messages.
    /// </summary>
    public abstract class UiTest
    {
        protected string dir;
        string oldCwd;

        [SetUp]
        public void NewMachine()
        {
            dir = Path.Combine(Path.GetTempPath(), "sotest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.CreateDirectory(Path.Combine(dir, "home"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(dir, "machine"));
            Environment.SetEnvironmentVariable("HOME", Path.Combine(dir, "home"));
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(dir, "home/Desktop"));
            // Mono reads the registry's folders once a process: point them at this test's.
            Type kh = typeof(Registry).Assembly.GetType("Microsoft.Win32.KeyHandler");
            BindingFlags st = BindingFlags.Static | BindingFlags.NonPublic;
            lock (kh)
            {
                kh.GetField("machine_store", st).SetValue(null, Path.Combine(dir, "machine"));
                kh.GetField("user_store", st).SetValue(null, Path.Combine(dir, "home/.mono/registry"));
                ((Hashtable)kh.GetField("key_to_handler", st).GetValue(null)).Clear();
                ((Hashtable)kh.GetField("dir_to_handler", st).GetValue(null)).Clear();
            }
            File.Delete(Path.Combine(Application.StartupPath, "db"));
            oldCwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
        }

        [TearDown]
        public void CloseAll()
        {
            foreach (Form f in new ArrayList(Application.OpenForms))
                f.Dispose();
            Application.DoEvents();
            Environment.CurrentDirectory = oldCwd;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>Pumps messages until the condition holds; fails after the timeout.</summary>
        protected static void Pump(Func<bool> until, int ms = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!until())
            {
                if (DateTime.Now > end) Assert.Fail("timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        protected static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>A left click on a control, as its MouseDown, MouseClick and Click events.</summary>
        protected static void Click(Control c)
        {
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            Call(c, "OnMouseDown", m);
            Call(c, "OnClick", EventArgs.Empty);
            Call(c, "OnMouseClick", m);
        }

        protected static Control Find(Control parent, string name)
        {
            Control[] found = parent.Controls.Find(name, true);
            Assert.IsNotEmpty(found, name);
            return found[0];
        }

        /// <summary>
        /// Runs act on the first open form that matches, once it shows: how a test answers a
        /// modal popup that blocks its caller.
        /// </summary>
        protected static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                    if (f.Visible && match(f))
                    {
                        t.Stop();
                        act(f);
                        return;
                    }
            };
            t.Start();
        }

        protected static RegistryKey Key(RegistryKey root, string path)
        {
            return root.CreateSubKey(path);
        }
    }
}
