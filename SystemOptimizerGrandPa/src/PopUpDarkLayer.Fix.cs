using System;

namespace systemOptimizer
{
    public partial class PopUpDarkLayer
    {
        /// <summary>What the result popup's Fix runs: PC care cleans the registry issues found.</summary>
        public Action fixRegistry;
    }
}
