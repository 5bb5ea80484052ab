using System;

namespace GALRALIX.Connect.Common.BITS
{
    /// <summary>
    /// This class is a container for the BITS job error event data.
    /// </summary>
    public class BitsJobErrorNotificationEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BitsJobErrorNotificationEventArgs" /> class.
        /// </summary>
        /// <param name="jobName"> Name of the job.</param>
        /// <param name="errorMessage"> The error message.</param>
        /// <param name="errorCode"> The error code.</param>
        public BitsJobErrorNotificationEventArgs(string jobName, string errorMessage, int errorCode)
        {
            // The message and code come from the job's error description and error code at the
            // time of the notification.
            JobName = jobName;
            ErrorMessage = errorMessage;
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Gets the name of the job.
        /// </summary>
        /// <value> The name of the job. </value>
        public string JobName
        {
            // Like the other values, the job name is fixed once the event has been constructed.
            get;
            private set;
        }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <value>It gets the error message</value>
        public string ErrorMessage
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the error code.It gets the error code
        /// </summary>
        /// <value> The error code.</value>
        public int ErrorCode
        {
            get;
            private set;
        }
    }
}
