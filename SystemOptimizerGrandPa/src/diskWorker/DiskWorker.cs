using System.Collections.Generic;
using System.IO;

namespace systemOptimizer.diskCleaner.diskController.diskWorker
{
    /// <summary>
    /// Finds the temporary and junk files: every file under the temporary folder.
    /// </summary>
    public class DiskWorker
    {
        public JunkLog makeJunkLog()
        {
            List<string> paths = new List<string>();
            collect(Path.GetTempPath(), paths);
            return new JunkLog(paths.ToArray());
        }

        /// <summary>Folders that cannot be read, or are gone meanwhile, are passed over.</summary>
        private static void collect(string folder, List<string> paths)
        {
            try
            {
                paths.AddRange(Directory.GetFiles(folder));
                foreach (string sub in Directory.GetDirectories(folder))
                    collect(sub, paths);
            }
            catch (IOException) { }
            catch (System.UnauthorizedAccessException) { }
        }
    }

    public class JunkLog
    {
        public readonly string[] paths;

        public JunkLog(string[] paths)
        {
            this.paths = paths;
        }

        public int count
        {
            get { return paths.Length; }
        }
    }
}
