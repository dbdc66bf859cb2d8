/*
 * Builds a BackgroundWorker with its progress and cancellation options and any handlers given, and
 * returns it without starting it; the caller calls RunWorkerAsync.
 */
using System.ComponentModel;

namespace NewEngine
{
    /// <summary>
    /// Makes BackgroundWorkers with their options set and their handlers attached.
    /// </summary>
    public class clsWorker
    {
        public static readonly clsWorker Instance = new clsWorker();

        public BackgroundWorker GetNewWorker(bool reportsProgress, bool supportsCancellation, DoWorkEventHandler doWork, ProgressChangedEventHandler progressChanged, RunWorkerCompletedEventHandler completed)
        {
            BackgroundWorker worker = new BackgroundWorker();
            // With reportsProgress false, ReportProgress throws, and with supportsCancellation
            // false, CancelAsync throws, so these flags must match what the handlers call.
            worker.WorkerReportsProgress = reportsProgress;
            worker.WorkerSupportsCancellation = supportsCancellation;
            if (doWork != null)
                worker.DoWork += doWork;
            if (progressChanged != null)
                worker.ProgressChanged += progressChanged;
            if (completed != null)
                worker.RunWorkerCompleted += completed;
            return worker;
        }
    }
}
