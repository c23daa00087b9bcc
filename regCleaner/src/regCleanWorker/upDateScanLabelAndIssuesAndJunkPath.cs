namespace systemOptimizer.registryOptimizer.regCleaner.regCleanWorker
{
    /// <summary>
    /// How a scan reports to PC care: the issues found so far, the path being scanned, and at the
    /// end the full result with finished set.
    /// </summary>
    public delegate void upDateScanLabelAndIssuesAndJunkPath(int issueCount, string path, string[,] result, bool finished);
}
