using System;
using System.Collections.Generic;

namespace GALRALIX.Connect.Common.BITS
{
    /// <summary>
    /// Specifies results for the <see cref="IBits.StartJob(string, string, BitsJobPriority)"/> method.
    /// </summary>
    public enum BitsDownloadResultCode
    {
        /// <summary>
        /// Undefined is 0, so it is the default of an uninitialized result.
        /// </summary>
        Undefined,
        Started,
        FileAlreadyExists,
        AlreadyRunning
    }

    /// <summary>
    /// Describes download priority for the BITS job.
    /// </summary>
    public enum BitsJobPriority
    {
        /// <summary>
        /// Members run from highest to lowest priority, ForeGround being 0. The order and values
        /// match the BITS job priority levels, so do not reorder them if values are cast between
        /// the two.
        /// </summary>
        ForeGround,//Very High
        High,
        Normal,
        Low
    }

    /// <summary>
    /// Supported statuses for BITS download.
    /// </summary>
    public enum DownloadStatus
    {
        /// <summary>
        /// Unknown is set to -1 and lies outside the BITS job states, so that Queued starts at 0.
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// From Queued to Cancelled, the order and values match the BITS job states. Inserting or
        /// reordering members would shift every later value.
        /// </summary>
        Queued,
        Connecting,
        Transferring,
        Suspended,
        Error,
        /// <summary>
        /// Unlike Error, BITS keeps retrying a job in this state by itself.
        /// </summary>
        TransientError,
        Transferred,
        /// <summary>
        /// Acknowledged and Cancelled are final states.
        /// </summary>
        Acknowledged,
        Cancelled
    }

    /// <summary>
    /// Encapsulates all possible BITS job actions, like starting, cancelling, etc.
    /// </summary>
    public interface IBits
    {
        /// <summary>
        /// Raises when job is modified.
        /// </summary>
        event EventHandler<BitsJobNotificationEventArgs> OnJobModified;

        /// <summary>
        /// Raises when job has error.
        /// </summary>
        event EventHandler<BitsJobErrorNotificationEventArgs> OnJobError;

        /// <summary>
        /// Raises when job is transferred.
        /// </summary>
        event EventHandler<BitsJobNotificationEventArgs> OnJobTransferred;

        /// <summary>
        /// Starts the new job for downloading a binary package by BITS.
        /// </summary>
        /// <param name="downloadUrl">WSUS update URL.</param>
        /// <param name="fileName">File name (as the result of IsBinaryFileNameValid method).</param>
        /// <param name="downloadPriority">Download priority.</param>
        BitsDownloadResultCode StartJob(string downloadUrl, string fileName, BitsJobPriority downloadPriority = BitsJobPriority.High);

        /// <summary>
        /// Cancels the job and deletes it.
        /// </summary>
        /// <param name="fileName">File name, that has to be cancelled.</param>
        bool CancelJob(string fileName);

        /// <summary>
        /// Suspends the function.
        /// </summary>
        /// <param name="fileName">File name, that has to be suspended.</param>
        bool SuspendJob(string fileName);

        /// <summary>
        /// Resumes the function.
        /// </summary>
        /// <param name="fileName">File name, that has to be resumed.</param>
        bool ContinueJob(string fileName);

        /// <summary>
        /// Completes the job.
        /// </summary>
        /// <param name="fileName">File name, that has to be completed.</param>
        /// <returns>True or false.</returns>
        bool CompleteJob(string fileName);

        /// <summary>
        /// Deletes completed or cancelled jobs, resumes suspended.
        /// </summary>
        void CompleteAndResumeJobs();

        /// <summary>
        /// Determines actual status for the download job by its name.
        /// </summary>
        DownloadStatus GetJobStatus(string fileName);

        /// <summary>
        /// Gets a list of names for existing BITS jobs
        /// corresponding to files to be downloaded from WSUS.
        /// </summary>
        IEnumerable<string> GetAllExistingBitsJobIds();
    }
}
