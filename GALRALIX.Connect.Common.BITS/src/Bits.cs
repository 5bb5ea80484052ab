using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BITSCommon = SharpBits.Base;

namespace GALRALIX.Connect.Common.BITS
{
    /// <summary>
    /// Helper function to create and manage BITS-Jobs.
    /// for further information see: 
    /// http://www.codeproject.com/KB/IP/bitsdotnet.aspx
    /// http://msdn.microsoft.com/en-us/library/aa362655(v=vs.85).aspx
    /// http://msdn.microsoft.com/en-us/library/windows/desktop/bb968805.aspx
    /// http://msdn.microsoft.com/en-us/library/aa362802(v=vs.85).aspx
    /// </summary>
    public class Bits : IBits
    {
        #region Member

        /// <summary>
        /// Static logger instance.
        /// </summary>
        private static readonly Evvovik.Connect.Logging.Interfaces.IClassLogger Log =
            new Evvovik.Connect.Logging.Core.ClassLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Object used for updates (synchronization).
        /// </summary>
        private static readonly object UpdateJobsLog = new object();

        /// <summary>
        /// BITS job manager instance.
        /// </summary>
        private readonly BITSCommon.BitsManager _bitsManager;

        /// <summary>
        /// Directory used for download.
        /// </summary>
        private readonly DirectoryInfo _downloadDirectory;

        #endregion


        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Bits" /> class.
        /// </summary>
        /// <param name="downloadDirectoryPath">The download directory.</param>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="System.IO.DirectoryNotFoundException"></exception>
        public Bits(string downloadDirectoryPath)
        {
            // The download folder and the manager are set before any handler is attached, because
            // a notification can arrive as soon as a listener is registered.
            Log.Log.InfoFormat("Enter Bits constructor with downloadDirectoryPath: '{DownloadPath}'",
                downloadDirectoryPath);

            if (string.IsNullOrEmpty(downloadDirectoryPath))
            {
                Log.Log.ErrorFormat("Bits initialization failed because the parameter '{DownloadPath}' is null or empty.",
                    nameof(downloadDirectoryPath));
                throw new ArgumentException(
                    $"Error: Bits initialization failed because the parameter '{nameof(downloadDirectoryPath)}' is null or empty.");
            }

            if (!Directory.Exists(downloadDirectoryPath))
            {
                Log.Log.ErrorFormat("Bits initialization failed because the directory does not exist. '{DownloadPath}'",
                    downloadDirectoryPath);
                throw new DirectoryNotFoundException(
                    $"Error: Bits initialization failed because the directory does not exist. '{nameof(downloadDirectoryPath)}' = '{downloadDirectoryPath}'.");
            }

            _downloadDirectory = new DirectoryInfo(downloadDirectoryPath);
            _bitsManager = new BITSCommon.BitsManager();


            // Each call adds one more subscription. These are the only unpaired "true" calls, so
            // every later "false" call must be followed by a matching "true" call, or events are
            // lost or raised twice.
            ListenOnJobError(true);
            ListenOnJobModified(true);
            ListenOnJobTransferred(true);


            Log.Log.InfoFormat("Leave Bits constructor with downloadDirectoryPath: '{DownloadPath}'",
                downloadDirectoryPath);
        }

        #endregion


        #region Events

        /// <summary>
        /// Occurs when job has been modified.
        /// </summary>
        public event EventHandler<BitsJobNotificationEventArgs> OnJobModified;

        /// <summary>
        /// Occurs when [on job transferred].
        /// </summary>
        public event EventHandler<BitsJobNotificationEventArgs> OnJobTransferred;

        /// <summary>
        /// Occurs when [on job error].
        /// </summary>
        public event EventHandler<BitsJobErrorNotificationEventArgs> OnJobError;

        /// <summary>
        /// Bitses the manager on job error.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="BITSCommon.ErrorNotificationEventArgs" /> instance containing the event data.</param>
        internal void BitsManagerOnJobError(object sender, BITSCommon.ErrorNotificationEventArgs args)
        {
            // The lock object is static, so notifications from every Bits instance run one at a
            // time, together with CompleteAndResumeJobs.
            lock (UpdateJobsLog)
            {
                if (args?.Job != null)
                {
                    // The job's display name is the file name passed to StartJob, so subscribers
                    // can tell which download failed.
                    OnBitsJobError(new BitsJobErrorNotificationEventArgs(args.Job.DisplayName, args.Error.Description,
                        args.Error.ErrorCode));
                }
            }
        }

        /// <summary>
        /// Bitses the manager on job transferred.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="BITSCommon.NotificationEventArgs" /> instance containing the event data.</param>
        internal void BitsManagerOnJobTransferred(object sender, BITSCommon.NotificationEventArgs args)
        {
            lock (UpdateJobsLog)
            {
                if (args?.Job != null)
                {
                    var bitsJob = args.Job;

                    // Notifications that come without progress data are dropped rather than
                    // reported with zero byte counts.
                    if (bitsJob.Progress != null)
                    {
                        // The state is read from the job when the event is handled. It can differ
                        // from the state that caused the notification.
                        var downloadStatus = ConvertDownloadStatus(bitsJob.State);
                        OnBitsJobTransferred(new BitsJobNotificationEventArgs(bitsJob.DisplayName, bitsJob.Description,
                            downloadStatus, bitsJob.Progress.BytesTransferred,
                            bitsJob.Progress.BytesTotal));
                    }
                }
            }
        }

        /// <summary>
        /// Bitses the manager on job modified.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="BITSCommon.NotificationEventArgs" /> instance containing the event data.</param>
        internal void BitsManagerOnJobModified(object sender, BITSCommon.NotificationEventArgs args)
        {
            lock (UpdateJobsLog)
            {
                // we don't use a filter that only gets job modifications, so we need to check whether args.Job is not null
                if (args?.Job != null)
                {
                    var bitsJob = args.Job;

                    var jobProgress = bitsJob.Progress;

                    if (jobProgress != null)
                    {
                        var downloadStatus = ConvertDownloadStatus(bitsJob.State);
                        OnBitsJobModified(new BitsJobNotificationEventArgs(bitsJob.DisplayName, bitsJob.Description,
                            downloadStatus, jobProgress.BytesTransferred,
                            jobProgress.BytesTotal));
                    }
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:JobModified" /> event.
        /// </summary>
        /// <param name="args">The <see cref="BitsJobNotificationEventArgs" /> instance containing the event data.</param>
        protected virtual void OnBitsJobModified(BitsJobNotificationEventArgs args)
        {
            // Handlers run on the thread that delivered the notification, while the static lock is
            // held. A handler that waits on another Bits call taking the same lock will block.
            OnJobModified?.Invoke(this, args);
        }

        /// <summary>
        /// Raises the <see cref="E:JobTransferred" /> event.
        /// </summary>
        /// <param name="args">The <see cref="BitsJobNotificationEventArgs" /> instance containing the event data.</param>
        protected virtual void OnBitsJobTransferred(BitsJobNotificationEventArgs args)
        {
            OnJobTransferred?.Invoke(this, args);
        }

        /// <summary>
        /// Raises the <see cref="E:JobError" /> event.
        /// </summary>
        /// <param name="args">The <see cref="BitsJobErrorNotificationEventArgs" /> instance containing the event data.</param>
        protected virtual void OnBitsJobError(BitsJobErrorNotificationEventArgs args)
        {
            OnJobError?.Invoke(this, args);
        }

        #endregion

        /// <summary>
        /// Starts the job.
        /// </summary>
        /// <param name="downloadUrl">The download URL.</param>
        /// <param name="fileName">The file name.</param>
        /// <param name="downloadPriority">The download priority.</param>
        /// <returns>return the state of the download start request</returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="BitsException"></exception>
        /// <exception cref="System.ArgumentNullException">Error: Method 'StartJob' failed because the parameter 'downloadUrl' is null.</exception>
        public BitsDownloadResultCode StartJob(string downloadUrl, string fileName,
            BitsJobPriority downloadPriority = BitsJobPriority.High)
        {
            // Only the Started value is ever assigned here. The other result codes leave the
            // method through early returns.
            BitsDownloadResultCode result;
            // A blank URL is not rejected here. Only null is, and any other bad URL fails later
            // inside the try block as a BitsException.
            if (downloadUrl == null)
            {
                Log.Log.ErrorFormat("Method 'StartJob' failed because the parameter '{DownloadUrl}' is null.",
                    nameof(downloadUrl));
                throw new ArgumentNullException(
                    $"Error: Method 'StartJob' failed because the parameter '{nameof(downloadUrl)}' is null.");
            }

            // The file name doubles as the job's display name, which every other method uses to
            // find the job again.
            var jobName = fileName;
            if (string.IsNullOrWhiteSpace(jobName))
            {
                Log.Log.ErrorFormat("Method 'StartJob' failed because the parameter '{FileName}' is null or empty.",
                    nameof(fileName));
                throw new ArgumentNullException(
                    $"Error: Method 'StartJob' failed because the parameter '{nameof(fileName)}' is null or empty.");
            }

            // Names ending in ".tmp" are rejected because GetDownloadedFiles hides ".tmp" files.
            // Such a download could never be detected as already present.
            if (!FileNameIsValid(jobName))
            {
                Log.Log.ErrorFormat(
                    "Method 'StartJob' failed because the given filename for downloading is not valid, it must not contain invalid characters or end with file extension 'tmp'. file name = {fileName}",
                    jobName);
                throw new ArgumentException(
                    $"Error: Method 'StartJob' failed because the given filename for downloading is not valid, it must not contain invalid characters or end with file extension 'tmp'. file name = {jobName}");
            }

            // The running check comes first. A name that has both a job and a file on disk reports
            // AlreadyRunning, not FileAlreadyExists. The job match is case-sensitive, while the
            // file match below ignores case.
            if (GetBitsJob(jobName) != null)
            {
                Log.Log.InfoFormat("Method StartJob will not start the download job because it is already running. job name= '{JobName}'",
                    jobName);
                return BitsDownloadResultCode.AlreadyRunning;
            }

            var downloadPath = GetDownloadPath(jobName);
            // The listing leaves out ".tmp" files, so a partial download does not count as an
            // existing file.
            var downloadedFiles = GetDownloadedFiles();
            var fileAlreadyExists = downloadedFiles.Any(file => file.Name.Equals(jobName, StringComparison.OrdinalIgnoreCase));
            if (fileAlreadyExists)
            {
                Log.Log.InfoFormat(
                    "Method StartJob will not download file as it already exists on hard disk. To force re-download delete the file from disk, file name = '{FileName}'",
                    jobName);
                return BitsDownloadResultCode.FileAlreadyExists;
            }

            BITSCommon.BitsJob downloadJob = null;
            try
            {
                downloadJob = _bitsManager.CreateJob(jobName, BITSCommon.JobType.Download);
                // The notification flags are set before Resume, so the first state changes of the
                // transfer already raise events.
                downloadJob.NotificationFlags = BITSCommon.NotificationFlags.JobTransferred | BITSCommon.NotificationFlags.JobModified | BITSCommon.NotificationFlags.JobErrorOccured;
                downloadJob.Priority = (BITSCommon.JobPriority)downloadPriority;
                downloadJob.AddFile(downloadUrl, downloadPath);
                // A newly created job does not transfer anything until it is resumed.
                downloadJob.Resume();
                result = BitsDownloadResultCode.Started;
            }
            catch (Exception ex)
            {
                Log.Log.ErrorFormat(
                    "Could not start download via BITS due to exception: '{ExceptionMessage}'", ex);

                // Any failure while creating or configuring the job becomes a BitsException with
                // the arguments attached. A job that was already created is cancelled, so a
                // later StartJob for the same name can start it again.
                try
                {
                    downloadJob?.Cancel();
                }
                catch (Exception cancelEx)
                {
                    Log.Log.ErrorFormat(
                        "Could not cancel the BITS job after a failed start due to exception: '{ExceptionMessage}'", cancelEx);
                }

                throw new BitsException(
                    $"Method 'StartJob' with parameter downloadUrl = '{downloadUrl}', fileName = '{jobName}', bitsJobPriority = {downloadPriority}",
                    ex);
            }

            return result;
        }

        /// <summary>
        /// Cancels the job.
        /// If the job was downloaded but not completed (i.e. moved to download folder), the file is deleted.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>
        /// true if the file could be cancelled and deleted,
        /// otherwise false
        /// </returns>
        public bool CancelJob(string fileName)
        {
            var jobDeleted = false;
            // Modification notifications are switched off while the job is cancelled, so
            // subscribers do not see the events the cancel produces. The finally block always
            // switches them back on.
            ListenOnJobModified(false);
            try
            {
                var job = GetBitsJob(fileName);
                if (job != null)
                {
                    job.Cancel();
                    // The return value is ignored. If no completed file exists, the method still
                    // returns true once the job has been cancelled.
                    DeleteDownloadedFile(fileName);
                    jobDeleted = true;
                }
                else
                {
                    Log.Log.WarnFormat("Method 'CancelJob' failed because the BITS-Job '{JobName}' does not exist: '{JobName}'",
                        fileName);
                }
            }
            catch (Exception ex)
            {
                // Delete failures also come here, wrapped a second time, after the job itself has
                // already been cancelled.
                throw new BitsException($"Method 'CancelJob' with parameter fileName = '{fileName}' failed with exception.",
                    ex);
            }
            finally
            {
                ListenOnJobModified(true);
            }

            return jobDeleted;
        }

        /// <summary>
        /// Completes the job.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        public bool CompleteJob(string fileName)
        {
            var jobCompleted = false;

            var job = GetBitsJob(fileName);
            // This returns false both when no job has that name and when the job is not yet in the
            // Transferred state. The warning below covers both cases.
            if (CompleteJob(job))
            {
                jobCompleted = true;
            }
            else
            {
                Log.Log.WarnFormat("Method 'CompleteJob' failed because the BITS-Job '{JobName}' does not exist.",
                    fileName);
            }

            return jobCompleted;
        }

        /// <summary>
        /// Suspends a http download.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>
        /// true if the job could be suspended,
        /// otherwise false
        /// </returns>
        public bool SuspendJob(string fileName)
        {
            var success = false;
            var job = GetBitsJob(fileName);
            if (job != null)
            {
                // Unlike StartJob and CancelJob, an exception from Suspend is not caught here and
                // reaches the caller unwrapped.
                job.Suspend();
                success = true;
            }
            else
            {
                Log.Log.WarnFormat("Method 'SuspendJob' failed because the job '{JobName}' does not exist.",
                    fileName);
            }

            return success;
        }

        /// <summary>
        /// Continues the job.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>
        /// true if the job could be continued,
        /// otherwise false
        /// </returns>
        public bool ContinueJob(string fileName)
        {
            var job = GetBitsJob(fileName);
            return ContinueJob(job);
        }

        /// <summary>
        /// Gets the state of the job.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>gets the status</returns>
        public DownloadStatus GetJobStatus(string fileName)
        {
            // An empty name returns Unknown without enumerating the jobs. A name with no matching
            // job also returns Unknown.
            if (string.IsNullOrEmpty(fileName))
            {
                return DownloadStatus.Unknown;
            }

            var job = GetBitsJob(fileName);
            if (job == null)
            {
                return DownloadStatus.Unknown;
            }

            return ConvertDownloadStatus(job.State);
        }

        /// <summary>
        /// Gets all existing <see cref="BITSCommon.BitsJob" /> job IDs.
        /// </summary>
        /// <returns>enumeration of strings</returns>
        public IEnumerable<string> GetAllExistingBitsJobIds()
        {
            var ids = GetBitsJobsList();
            var result = new List<string>();
            foreach (var job in ids)
            {
                // Display names are returned, and these equal the file names given to StartJob.
                // They are not the job GUIDs.
                result.Add(job.DisplayName);
            }

            return result;
        }

        /// <summary>
        /// Completes and resumes all BITS-Jobs.
        /// </summary>
        public void CompleteAndResumeJobs()
        {
            lock (UpdateJobsLog)
            {
                var jobList = GetBitsJobsList();
                foreach (var job in jobList)
                {
                    // The state and progress below are read after Complete, so the event reports
                    // the job's state after completion.
                    if (CompleteJob(job))
                    {
                        var jobProgress = job.Progress;
                        if (jobProgress != null)
                        {
                            var downloadStatus = ConvertDownloadStatus(job.State);
                            OnBitsJobTransferred(new BitsJobNotificationEventArgs(job.DisplayName, job.Description,
                                downloadStatus, jobProgress.BytesTransferred,
                                jobProgress.BytesTotal));
                        }
                    }
                    else if (job.State == BITSCommon.JobState.Suspended)
                    {
                        ContinueJob(job);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the downloaded files.
        /// </summary>
        /// <returns></returns>
        internal IEnumerable<FileInfo> GetDownloadedFiles()
        {
            if (!_downloadDirectory.Exists)
            {
                Log.Log.FatalFormat("The configured download directory does not exist, no downloads will be possible: '{PathName}'",
                    _downloadDirectory.FullName);
                return Enumerable.Empty<FileInfo>();
            }

            // The filter runs lazily, so the folder listing is taken when the result is
            // enumerated, not when this method returns. ".tmp" files are left out because they
            // hold transfers that are not yet complete.
            return _downloadDirectory.GetFiles().Where(file => !string.Equals(file.Extension, ".tmp", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Completes the job. Move completed file to directory.
        /// </summary>
        /// <param name="job">The job.</param>
        /// <returns>
        /// The state of the job.
        /// </returns>
        internal bool CompleteJob(BITSCommon.BitsJob job)
        {
            var jobCompleted = false;
            // Complete is only attempted on a fully transferred job. A null job or any other state
            // returns false without side effects.
            if (job != null && job.State == BITSCommon.JobState.Transferred)
            {
                try
                {
                    // Complete is the step that makes the downloaded file appear in the download
                    // folder under its final name.
                    job.Complete();
                    jobCompleted = true;
                }
                catch (Exception ex)
                {
                    Log.Log.ErrorFormat("Could not find a file downloaded via BITS on disk. Maybe the file has been moved or deleted from the download directory. Exception: '{ExceptionMessage}'", ex.ToString());
                    // A job that cannot be completed is cancelled, so it disappears from the job
                    // list and the same name can be started again.
                    job.Cancel();
                }
            }

            return jobCompleted;
        }

        /// <summary>
        /// Converts to progress in percent.
        /// </summary>
        /// <param name="bytesTransferred">The bytes transferred.</param>
        /// <param name="bytesTotal">The bytes total.</param>
        /// <returns>
        /// <exception cref="System.OverflowException">job.Progress.BytesTotal is too large</exception>
        /// </returns>
        internal double ProgressInPercent(ulong bytesTransferred, ulong bytesTotal)
        {
            // The numerator is cast to float, which keeps the fraction; integer division would
            // give 0 for every partial download. For example, 512 of 2048 bytes gives 0.25 * 100 =
            // 25. When the total is 0, a transferred count of 0 gives NaN and any larger count
            // gives infinity.
            var progressInPercent = Math.Round(((float)bytesTransferred / bytesTotal * 100));
            if (double.IsInfinity(progressInPercent))
            {
                // Infinity is turned into NaN, so every "no meaningful percentage" case returns
                // the same value.
                progressInPercent = double.NaN;
            }

            return progressInPercent;
        }

        /// <summary>
        /// File name can not contain invalid characters or end with file
        /// extension tmp, needs to be completed file name e.g. "test.zip", blank, "   " or "test.zip.tmp" are not valid file names
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        internal bool FileNameIsValid(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return false;
            }
            if (fileName.EndsWith(".tmp", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Path characters such as '\' are invalid file name characters, so a name cannot point
            // outside the download folder.
            return fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Gets the free disk space.
        /// </summary>
        /// <param name="directoryInfo">The directory information.</param>
        /// <returns></returns>
        internal long GetFreeDiskSpace(DirectoryInfo directoryInfo)
        {
            if (directoryInfo == null)
            {
                Log.Log.Error("Cannot calculate the free disk space, the given directoryInfo is null.");
                throw new ArgumentNullException("directoryInfo");
            }

            // The free space is measured for the drive holding the directory's root, not for the
            // directory itself.
            var info = new DriveInfo(directoryInfo.Root.FullName);
            return info.AvailableFreeSpace;
        }

        /// <summary>
        /// Continues the job.
        /// </summary>
        /// <param name="job">The job.</param>
        /// <returns>true/false if the job could be continued</returns>
        internal bool ContinueJob(BITSCommon.BitsJob job)
        {
            var jobContinued = false;
            if (job != null)
            {
                try
                {
                    // Failures are logged and swallowed. Callers only see false, and a null job
                    // also returns false.
                    job.Resume();
                    jobContinued = true;
                }
                catch (Exception ex)
                {
                    Log.Log.ErrorFormat(
                        "Method 'ContinueJob' failed due to an Exception while trying to resume a suspended BITS-Job. job name = '{JobName}', Exception= '{ExceptionMessage}'",
                        job.DisplayName, ex);
                }
            }

            return jobContinued;
        }

        /// <summary>
        /// Gets the download path.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        /// <returns></returns>
        internal string GetDownloadPath(string fileName)
        {
            // The file name has already passed FileNameIsValid in StartJob, so the path stays
            // directly inside the download folder.
            return Path.Combine(_downloadDirectory.FullName, fileName);
        }

        /// <summary>
        /// Sets if the Job modifications should be listened on.
        /// </summary>
        /// <param name="listen">if set to <c>true</c> [listen].</param>
        internal void ListenOnJobModified(bool listen)
        {
            if (listen)
            {
                _bitsManager.OnJobModified += BitsManagerOnJobModified;
            }
            else
            {
                _bitsManager.OnJobModified -= BitsManagerOnJobModified;
            }
        }

        /// <summary>
        /// Listens the on job transferred.
        /// </summary>
        /// <param name="listen">if set to <c>true</c> [listen].</param>
        internal void ListenOnJobTransferred(bool listen)
        {
            if (listen)
            {
                _bitsManager.OnJobTransferred += BitsManagerOnJobTransferred;
            }
            else
            {
                _bitsManager.OnJobTransferred -= BitsManagerOnJobTransferred;
            }
        }

        /// <summary>
        /// Listens the on job error.
        /// </summary>
        /// <param name="listen">if set to <c>true</c> [listen].</param>
        internal void ListenOnJobError(bool listen)
        {
            if (listen)
            {
                _bitsManager.OnJobError += BitsManagerOnJobError;
            }
            else
            {
                _bitsManager.OnJobError -= BitsManagerOnJobError;
            }
        }

        /// <summary>
        /// Delete the downloaded file.
        /// </summary>
        /// <param name="filename"> File to be deleted.</param>
        /// <exception cref="System.UnauthorizedAccessException"></exception>
        /// <exception cref="System.Security.SecurityException"></exception>
        /// <exception cref="System.IO.IOException"></exception>
        internal bool DeleteDownloadedFile(string filename)
        {
            bool result;
            var myfilename = filename;
            // The match is exact and case-sensitive, unlike the case-insensitive existence check
            // in StartJob. ".tmp" files are included here.
            var file = _downloadDirectory.GetFiles().FirstOrDefault(x => x.Name == myfilename);
            if (file == null)
            {
                Log.Log.ErrorFormat("Could not delete the following file from download directory because it was not found '{PathName}': {FileName}", _downloadDirectory.FullName, myfilename);
                return false;
            }

            try
            {
                file.Delete();
                result = true;
            }
            catch (UnauthorizedAccessException uae)
            {
                Log.Log.ErrorFormat("UnauthorizedAccessException occured while trying to delete file from download directory. file.FullName='{PathName}', Exception= '{ExceptionMessage}',", file.FullName, uae.ToString());
                // Each delete failure is rethrown as a plain Exception with the original as its
                // inner exception. A missing file is not an error and returns false.
                throw new Exception("UnauthorizedAccessException occured while trying to delete file from download directory. file.FullName='" + myfilename + "'", uae);
            }
            catch (System.Security.SecurityException se)
            {
                Log.Log.ErrorFormat("SecurityException occured while trying to delete file from download directory. file.FullName='{PathName}', Exception= '{ExceptionMessage}',", file.FullName, se.ToString());
                throw new Exception("SecurityException occured while trying to delete file from download directory. file.FullName='" + myfilename + "'", se);
            }
            catch (IOException ioe)
            {
                Log.Log.ErrorFormat("IOException occured while trying to delete file from download directory. file.FullName='{PathName}', Exception= '{ExceptionMessage}',", file.FullName, ioe.ToString());
                throw new Exception("IOException occured while trying to delete file from download directory. file.FullName='" + myfilename + "'", ioe);
            }

            return result;
        }

        /// <summary>
        /// Gets the bits jobs list.
        /// </summary>
        /// <returns>it get the bits job list</returns>
        internal IEnumerable<BITSCommon.BitsJob> GetBitsJobsList()
        {
            IEnumerable<BITSCommon.BitsJob> jobList;
            try
            {
                // ToList materialises the enumeration, so callers can enumerate the result several
                // times without querying the service again.
                jobList = _bitsManager.EnumJobs().Select(x => x.Value).ToList();
            }
            catch (Exception ex)
            {
                Log.Log.ErrorFormat("Could not get list of BITS jobs due to exception: '{ExceptionMessage}'", ex.ToString());
                // An enumeration failure looks like "no jobs". GetBitsJob then returns null, and
                // StartJob would treat the name as not running.
                jobList = Enumerable.Empty<BITSCommon.BitsJob>();
            }

            return jobList;
        }

        /// <summary>
        /// Gets the bits job.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>bits jobs</returns>
        internal BITSCommon.BitsJob GetBitsJob(string fileName)
        {
            var jobList = GetBitsJobsList();
            // The first job with an exactly matching, case-sensitive display name wins. Jobs with
            // duplicate names are not told apart.
            var job = jobList.FirstOrDefault(bitsJob => bitsJob.DisplayName == fileName);
            return job;
        }

        /// <summary>
        /// Converts the download status.
        /// </summary>
        /// <param name="jobState">State of the job.</param>
        /// <returns>download status</returns>
        internal DownloadStatus ConvertDownloadStatus(BITSCommon.JobState jobState)
        {
            switch (jobState)
            {
                case BITSCommon.JobState.Queued:
                    return DownloadStatus.Queued;
                case BITSCommon.JobState.Connecting:
                    return DownloadStatus.Connecting;
                case BITSCommon.JobState.Transferring:
                    return DownloadStatus.Transferring;
                case BITSCommon.JobState.Suspended:
                    return DownloadStatus.Suspended;
                case BITSCommon.JobState.Error:
                    return DownloadStatus.Error;
                case BITSCommon.JobState.TransientError:
                    return DownloadStatus.TransientError;
                case BITSCommon.JobState.Transferred:
                    return DownloadStatus.Transferred;
                case BITSCommon.JobState.Acknowledged:
                    return DownloadStatus.Acknowledged;
                case BITSCommon.JobState.Cancelled:
                    return DownloadStatus.Cancelled;
                default:
                    // Any state without a mapping is logged and reported as Unknown instead of
                    // throwing.
                    Log.Log.ErrorFormat("ConvertDownloadStatus: unknown BITS state = '{BitsState}'", jobState);
                    return DownloadStatus.Unknown;
            }
        }
    }
}
