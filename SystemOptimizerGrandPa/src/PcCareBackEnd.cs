/*
 * Gathers the scan and backup actions of a disk worker, a backup worker, a registry-cleaner worker
 * and a registry-optimizer worker behind one object. Each public method forwards a single call to
 * a worker supplied at construction and hands back that worker's result as is, so every worker
 * must be set before any method runs.
 */
using systemOptimizer.diskCleaner.diskController.diskWorker;
using systemOptimizer.regularMaintenance.backUpAndRecoveryController.bKRWorker;
using systemOptimizer.registryOptimizer.regCleaner.regCleanWorker;
using systemOptimizer.registryOptimizer.regOptController.regOptWorker;
namespace systemOptimizer
{
    class PcCareBackEnd
    {
        BackUpAndRestoreWorker backUpAndRestoreWorkerObj;
        DiskWorker diskWorkerObj;
        RegCleanerWorker regCleanerWorkerObj;
        RegistryOptimizerWorker registryOptimizerWorkerObj;
        PcCareWorker pcCareWorker;

        /// <summary>
        /// Only stores the references it is given; nothing is checked for null here, so a null
        /// worker fails later, when its method is first called.
        /// </summary>
        public PcCareBackEnd(PcCareWorker pcCareWorker,BackUpAndRestoreWorker backUpAndRestoreWorkerObj,DiskWorker diskWorkerObj,RegCleanerWorker regCleanerWorkerObj,RegistryOptimizerWorker registryOptimizerWorkerObj )
        {
            this.backUpAndRestoreWorkerObj = backUpAndRestoreWorkerObj; 
            this.diskWorkerObj=diskWorkerObj;
            this.regCleanerWorkerObj=regCleanerWorkerObj;
            this.registryOptimizerWorkerObj=registryOptimizerWorkerObj;
            this.pcCareWorker = pcCareWorker;
        }

        public JunkLog scanJunkFiles()
        {
            return diskWorkerObj.makeJunkLog();
        }

        public BackUpLog createBackUp()
        {
            return backUpAndRestoreWorkerObj.makeBackUpLog();
        }

        public RegistryOptimizerDataForTab2 scanRegOptimizer()
        {
            return registryOptimizerWorkerObj.dataForTab2PCCare();
        }
        /// <summary>
        /// Returns nothing, so scan progress and findings reach the caller only through the upDate
        /// argument passed on to the cleaner worker.
        /// </summary>
        public void startRegCleanerscan(upDateScanLabelAndIssuesAndJunkPath upDate)
        {
            regCleanerWorkerObj.startScanForTab2PCCare(upDate);
        }

    }
}
