using System;

namespace GALRALIX.Connect.Common.BITS
{
    /// <summary>
    /// This class is a container for the BITS job event data.
    /// </summary>
    public class BitsJobNotificationEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BitsJobNotificationEventArgs" /> class.
        /// </summary>
        /// <param name="jobName"> Name of the job.</param>
        /// <param name="message"> The message.</param>
        /// <param name="jobState">State of the job.</param>
        /// <param name="bytesTransferred"> The bytes transferred .</param>
        /// <param name="bytesTotal"> The bytes total. </param>
        public BitsJobNotificationEventArgs(string jobName, string message, DownloadStatus jobState, ulong bytesTransferred, ulong bytesTotal)
        {
            // The message holds the job's description, not a status text. Only Message can be
            // changed after construction.
            JobName = jobName;
            Message = message;
            JobState = jobState;
            // Both counts are the raw byte values from the job's progress. ProgressInPercent turns
            // them into a percentage.
            BytesTransferred = bytesTransferred;
            BytesTotal = bytesTotal;
        }

        /// <summary>
        /// Gets the name of the job.
        /// </summary>
        /// <value> The name of the job. </value>
        public string JobName
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value> The message. </value>
        public string Message
        {
            get;
            // Unlike every other property here, Message has a public setter, so any event handler
            // can replace it.
            set;
        }

        /// <summary>
        /// Gets the state of the job.
        /// </summary>
        /// <value> The state of the job.</value>
        public DownloadStatus JobState
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the bytes transferred.
        /// </summary>
        /// <value> The bytes transferred.</value>
        public ulong BytesTransferred
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the bytes total.
        /// </summary>
        /// <value> The bytes total.</value>
        public ulong BytesTotal
        {
            get;
            private set;
        }
    }
}
