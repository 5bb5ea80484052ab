/*
 * Connects one shared Bits object to an Electron host: each public method takes a dynamic argument
 * from the host, forwards it to Bits and wraps any exception in a BitsException naming the method.
 * InitializeBits must run first, since it builds the Bits object for a download folder and
 * attaches three event handlers. Invoke stores three host callbacks, and each handler serializes
 * its event arguments to JSON and passes the string to the matching callback. All state is static,
 * so every instance shares one Bits object and one set of callbacks.
 */
#region Imports

using System;
using System.Threading.Tasks;
using GALRALIX.Connect.Common.BITS;
using Newtonsoft.Json;

#endregion

namespace GALRALIX.Connect.Common.BITS.Electron
{
    public class BitsService : IBitsService
    {
        #region Fields

        /// <summary>
        /// Set only after Bits is built and all three handlers are attached, so a failing
        /// constructor leaves it false and the next InitializeBits call tries again; once true,
        /// later calls return the success text without touching the existing Bits object.
        /// </summary>
        private static bool _isInitialized;
        /// <summary>
        /// Null until InitializeBits succeeds, so any job method called earlier fails and comes
        /// back as a BitsException.
        /// </summary>
        private static Bits _bits;

        /// <summary>
        /// These stay null until Invoke runs; a notice raised before then is dropped.
        /// </summary>
        private static Func<object,Task<object>> _onJobModified;
        private static Func<object,Task<object>> _onJobError;
        private static Func<object,Task<object>> _onJobTransferred;

        #endregion

        #region Public Methods

        public async Task<object> InitializeBits(dynamic downloadDirectoryPath)
        {
            try
            {
                if (!_isInitialized)
                {
                    // A non-string argument becomes null through the as cast instead of throwing
                    // here.
                    _bits = new Bits(downloadDirectoryPath as string);

                    // ReSharper disable once SetEventHandlerIssues
                    _bits.OnJobError += BitsOnJobError;

                    // ReSharper disable once SetEventHandlerIssues
                    _bits.OnJobModified += BitsOnJobModified;

                    // ReSharper disable once SetEventHandlerIssues
                    _bits.OnJobTransferred += BitsOnJobTransferred;

                    _isInitialized = true;
                }

                return "InitializeBits called successfully";
            }
            catch(Exception ex)
            {
                throw new BitsException("BITS Error: InitializeBits failed with exception.",ex);
            }
        }

        public async Task<object> Invoke(dynamic input)
        {
            try
            {
                // The three casts run in order, so if the error callback cast throws, the new
                // modified callback is already stored while the other two keep their old values;
                // calling Invoke again replaces all three.
                _onJobModified = (Func<object,Task<object>>)input.OnBitsJobModified;

                _onJobError = (Func<object,Task<object>>)input.OnBitsJobError;

                _onJobTransferred = (Func<object,Task<object>>)input.OnBitsJobTransferred;

                return "BITS Invoke method called successfully";
            }
            catch (Exception ex)
            {
                throw new BitsException("BITS Error: Invoke method failed with exception.",ex);
            }
        }
        
        internal void BitsOnJobTransferred(object sender, BitsJobNotificationEventArgs args)
        {

            var serializedObject = JsonConvert.SerializeObject(args);
            // The null-conditional calls skip the work when no callback is stored or it returns a
            // null task, and the empty continuation means the handler returns without waiting for
            // the host.
            _onJobTransferred?.Invoke(serializedObject)?.ContinueWith((t) =>
            {
                // Let Electron process the message. 
            });
        
        }

        internal void BitsOnJobModified(object sender, BitsJobNotificationEventArgs args)
        {

            var serializedObject = JsonConvert.SerializeObject(args);
            // Same pattern as the transferred handler: serialize the event arguments, pass the
            // string on and do not wait for the host.
            _onJobModified?.Invoke(serializedObject)?.ContinueWith((t) =>
            {
                // Let Electron process the message. 
            });
        
        }

        /// <summary>
        /// Error events carry their own argument type, but they are serialized and forwarded the
        /// same way as the other two events.
        /// </summary>
        internal void BitsOnJobError(object sender, BitsJobErrorNotificationEventArgs args)
        {
            var serializedObject = JsonConvert.SerializeObject(args);
            _onJobError?.Invoke(serializedObject)?.ContinueWith((t) =>
            {
                // Let Electron process the message. 
            });
        
        }
        
        public async Task<object> StartJob(dynamic input)
        {
            try
            {
                // A missing property gets a default: empty string for the URL and file name, and
                // Normal priority; an input holding only DownloadUrl therefore starts a Normal job
                // with an empty file name.
                string fileUrl = DynamicHelper.DoesPropertyExist(input, "DownloadUrl") ? (string)input.DownloadUrl : string.Empty;

                string fileName = DynamicHelper.DoesPropertyExist(input, "FileName") ? (string)input.FileName : string.Empty;

                BitsJobPriority priority = DynamicHelper.DoesPropertyExist(input, "DownloadPriority") ? (BitsJobPriority)input.DownloadPriority : BitsJobPriority.Normal;
                
                // The method has no await, so it runs synchronously, and any exception becomes a
                // faulted task holding the BitsException.
                return _bits.StartJob(fileUrl, fileName, priority);
            }
            catch (Exception ex)
            {
                throw new BitsException("BITS Error: StartJob failed with exception.", ex);
            }
        }
        
        public async Task<object> CancelJob(dynamic fileNameObj)
        {
            try
            {
                // The argument itself is the file name that identifies the job; this same pattern
                // is used by the suspend, continue, complete and status methods.
                var fileName = fileNameObj as string;

                return _bits.CancelJob(fileName);
            }
            catch (Exception ex)
            {
                throw new BitsException("BITS Error: CancelJob failed with exception.", ex);
            }

        }
        
        public async Task<object> SuspendJob(dynamic fileNameObj)
        {
            try
            {
                var fileName = fileNameObj as string;

                return _bits.SuspendJob(fileName);
            }
            catch (Exception ex)
            {
                throw new BitsException("BITS Error: SuspendJob failed with exception.", ex);
            }
        }
        
        public async Task<object> ContinueJob(dynamic fileNameObj)
        {
            try
            {
                var fileName = fileNameObj as string;

                return _bits.ContinueJob(fileName);
            }
            catch (Exception ex)
            {
                throw new BitsException("BITS Error: ContinueJob failed with exception.", ex);
            }
        }
        
        public async Task<object> CompleteJob(dynamic fileNameObj)
        {
            try
            {
                var fileName = fileNameObj as string;

                return _bits.CompleteJob(fileName);
            }
            catch (Exception ex)
            {
                throw new BitsException("BITS Error: CompleteJob failed with exception.", ex);
            }
        }
        
        /// <summary>
        /// The argument is ignored; it is accepted so this method has the same one-argument shape
        /// as the others the host calls.
        /// </summary>
        public async Task<object> CompleteAndResumeJobs(dynamic dummyObj)
        {
            try
            {
                _bits.CompleteAndResumeJobs();

                return "CompleteAndResumeJobs called successfully.";
            }
            catch (Exception ex)
            {
                throw new BitsException("BITS Error: CompleteAndResumeJobs failed with exception", ex);
            }
        }
        
        public async Task<object> GetJobStatus(dynamic fileNameObj)
        {
            try
            {
                var fileName = fileNameObj as string;

                return _bits.GetJobStatus(fileName);
            }
            catch (Exception ex)
            {
                throw new BitsException("BITS Error: GetJobStatus failed with exception", ex);
            }
        }

        /// <summary>
        /// The result from Bits is handed back to the host as-is, and the argument is ignored like
        /// the one in CompleteAndResumeJobs.
        /// </summary>
        public async Task<object> GetAllExistingBitsJobIds(dynamic dummyObj)
        {
            try
            {
                return _bits.GetAllExistingBitsJobIds();
            }
            catch (Exception ex)
            {
                throw new BitsException("BITS Error: GetAllExistingBitsJobIds failed with exception.", ex);
            }
        }

        #endregion
    }
}
