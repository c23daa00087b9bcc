/*
 * Walks every key under Software in HKLM and HKCU and counts leaf keys that hold no values. It
 * then returns one of two fixed sentences in a RegistryOptimizerDataForTab2, chosen only by
 * whether the count is above zero. emptyKeys recurses depth first and disposes each key it opens.
 */
using Microsoft.Win32;

namespace systemOptimizer.registryOptimizer.regOptController.regOptWorker
{
    /// <summary>
    /// Registry optimizing is required when the keys below Software hold empty keys: keys with
    /// neither values nor sub keys, left behind by programs that are gone.
    /// </summary>
    public class RegistryOptimizerWorker
    {
        public RegistryOptimizerDataForTab2 dataForTab2PCCare()
        {
            int empty = 0;
            foreach (RegistryKey root in new RegistryKey[] { Registry.LocalMachine, Registry.CurrentUser })
                using (RegistryKey software = root.OpenSubKey("Software"))
                    foreach (string vendor in software == null ? new string[0] : software.GetSubKeyNames())
                        using (RegistryKey key = software.OpenSubKey(vendor))
                            empty += emptyKeys(key);
            return new RegistryOptimizerDataForTab2(empty > 0
                ? "Registry optimizing is required"
                : "Registry optimizing is not required");
        }

        private static int emptyKeys(RegistryKey key)
        {
            // A sub key that cannot be opened, or that vanished after being listed, counts as 0.
            if (key == null)
                return 0;
            string[] subs = key.GetSubKeyNames();
            if (subs.Length == 0)
                return key.ValueCount == 0 ? 1 : 0;
            int empty = 0;
            foreach (string sub in subs)
                using (RegistryKey child = key.OpenSubKey(sub))
                    empty += emptyKeys(child);
            return empty;
        }
    }

    public class RegistryOptimizerDataForTab2
    {
        public readonly string registryDefragRequired;

        public RegistryOptimizerDataForTab2(string registryDefragRequired)
        {
            this.registryDefragRequired = registryDefragRequired;
        }
    }
}
