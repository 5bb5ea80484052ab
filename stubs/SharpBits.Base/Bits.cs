// Stand-in for SharpBits.Base, the .NET wrapper of the Windows BITS download service, which can't be had here.
// Only the members that 001 Bits.cs calls. Jobs download over HTTP for real into "<file>.tmp" beside the target,
// move through the JobState values, raise the manager's events as the job's NotificationFlags ask, and Complete()
// gives the file its final name. Like the service, the job list is shared by every manager in the process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace SharpBits.Base
{
    public enum JobType { Download }

    public enum JobState { Queued, Connecting, Transferring, Suspended, Error, TransientError, Transferred, Acknowledged, Cancelled }

    public enum JobPriority { ForeGround, High, Normal, Low }

    [Flags]
    public enum NotificationFlags { JobTransferred = 1, JobErrorOccured = 2, JobModified = 8 }

    public class JobProgress
    {
        public ulong BytesTransferred { get; internal set; }
        public ulong BytesTotal { get; internal set; } = ulong.MaxValue; // unknown until the server tells
    }

    public class BitsError
    {
        public string Description { get; internal set; }
        public int ErrorCode { get; internal set; }
    }

    public class NotificationEventArgs : EventArgs
    {
        public BitsJob Job { get; internal set; }
    }

    public class ErrorNotificationEventArgs : NotificationEventArgs
    {
        public BitsError Error { get; internal set; }
    }

    public class BitsManager
    {
        private static readonly Dictionary<Guid, BitsJob> Jobs = new Dictionary<Guid, BitsJob>();

        public event EventHandler<NotificationEventArgs> OnJobModified;
        public event EventHandler<NotificationEventArgs> OnJobTransferred;
        public event EventHandler<ErrorNotificationEventArgs> OnJobError;

        public BitsJob CreateJob(string displayName, JobType jobType)
        {
            var job = new BitsJob(this, displayName);
            lock (Jobs) Jobs.Add(job.JobId, job);
            return job;
        }

        public Dictionary<Guid, BitsJob> EnumJobs()
        {
            lock (Jobs) return new Dictionary<Guid, BitsJob>(Jobs);
        }

        internal static void Remove(BitsJob job)
        {
            lock (Jobs) Jobs.Remove(job.JobId);
        }

        internal void Notify(BitsJob job, JobState state)
        {
            if (state == JobState.Error && job.NotificationFlags.HasFlag(NotificationFlags.JobErrorOccured))
                OnJobError?.Invoke(this, new ErrorNotificationEventArgs { Job = job, Error = job.Error });
            if (state == JobState.Transferred && job.NotificationFlags.HasFlag(NotificationFlags.JobTransferred))
                OnJobTransferred?.Invoke(this, new NotificationEventArgs { Job = job });
            if (job.NotificationFlags.HasFlag(NotificationFlags.JobModified))
                OnJobModified?.Invoke(this, new NotificationEventArgs { Job = job });
        }
    }

    public class BitsJob
    {
        private readonly BitsManager _manager;
        private readonly object _sync = new object();
        private int _run; // raised by every Resume, Suspend and Cancel, so an older transfer stops
        private string _url, _localPath;

        internal BitsJob(BitsManager manager, string displayName)
        {
            _manager = manager;
            DisplayName = displayName;
        }

        internal Guid JobId { get; } = Guid.NewGuid();
        public string DisplayName { get; set; }
        public string Description { get; set; } = "";
        public JobState State { get; private set; } = JobState.Suspended;
        public JobProgress Progress { get; } = new JobProgress();
        public BitsError Error { get; private set; }
        public NotificationFlags NotificationFlags { get; set; }
        public JobPriority Priority { get; set; } = JobPriority.Normal;

        private string TempPath => _localPath + ".tmp";

        public void AddFile(string remoteUrl, string localPath)
        {
            new Uri(remoteUrl); // throws for a malformed URL, as the service rejects it
            _url = remoteUrl;
            _localPath = localPath;
        }

        public void Resume()
        {
            int run;
            lock (_sync)
            {
                CheckActive();
                if (_url == null) throw new InvalidOperationException("The job holds no file.");
                if (State == JobState.Transferred) return;
                run = ++_run;
                State = JobState.Queued;
            }
            _manager.Notify(this, JobState.Queued);
            new Thread(() => Transfer(run)) { IsBackground = true }.Start();
        }

        public void Suspend()
        {
            lock (_sync)
            {
                CheckActive();
                _run++;
                State = JobState.Suspended;
            }
            _manager.Notify(this, JobState.Suspended);
        }

        public void Cancel()
        {
            lock (_sync)
            {
                CheckActive();
                _run++;
                State = JobState.Cancelled;
                File.Delete(TempPath);
            }
            BitsManager.Remove(this);
        }

        public void Complete()
        {
            lock (_sync)
            {
                if (State != JobState.Transferred) throw new InvalidOperationException("The job is not transferred: " + State);
                File.Move(TempPath, _localPath);
                State = JobState.Acknowledged;
            }
            BitsManager.Remove(this);
        }

        private void CheckActive()
        {
            if (State == JobState.Acknowledged || State == JobState.Cancelled)
                throw new InvalidOperationException("The job is " + State);
        }

        /// <summary>
        /// Sets the state and raises the notice if this transfer is still the job's current one.
        /// </summary>
        private bool Advance(int run, JobState state, Action update = null)
        {
            lock (_sync)
            {
                if (run != _run) return false;
                update?.Invoke();
                State = state;
            }
            _manager.Notify(this, state);
            return true;
        }

        private void Transfer(int run)
        {
            try
            {
                if (!Advance(run, JobState.Connecting)) return;
                var request = (HttpWebRequest)WebRequest.Create(_url);
                var offset = File.Exists(TempPath) ? new FileInfo(TempPath).Length : 0;
                if (offset > 0) request.AddRange(offset);
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var body = response.GetResponseStream())
                {
                    if (response.StatusCode != HttpStatusCode.PartialContent) offset = 0; // the server sends it all again
                    var total = response.ContentLength < 0 ? ulong.MaxValue : (ulong)(offset + response.ContentLength);
                    if (!Advance(run, JobState.Transferring, () =>
                    {
                        if (offset == 0) File.Create(TempPath).Dispose();
                        Progress.BytesTransferred = (ulong)offset;
                        Progress.BytesTotal = total;
                    })) return;
                    var buffer = new byte[65536];
                    int read;
                    while ((read = body.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // The file is opened per piece, so a stopped transfer that still waits on the server holds no handle.
                        if (!Advance(run, JobState.Transferring, () =>
                        {
                            using (var file = new FileStream(TempPath, FileMode.Append)) file.Write(buffer, 0, read);
                            Progress.BytesTransferred += (ulong)read;
                        })) return;
                    }
                }
                Advance(run, JobState.Transferred, () => Progress.BytesTotal = Progress.BytesTransferred);
            }
            catch (Exception ex)
            {
                var status = (ex as WebException)?.Response is HttpWebResponse failed ? (int)failed.StatusCode : 0;
                // HTTP failures carry the service's code 0x8019xxxx with the status in the low bits.
                Advance(run, JobState.Error, () => Error = new BitsError
                {
                    Description = ex.Message,
                    ErrorCode = status > 0 ? unchecked((int)(0x80190000 | (uint)status)) : ex.HResult
                });
            }
        }
    }
}
