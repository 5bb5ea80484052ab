/*
 * Connects a host client to a named pipe through boxed, dynamic-input methods. InitializeNamedPipe
 * reads a service URI and name, creates the pipe and subscribes to its application-started event.
 * Invoke stores the client callback that the event handler later calls with a JSON copy of the
 * event arguments. Start, Stop and SendNovaSearchParameters all act on the pipe that
 * InitializeNamedPipe created, so it must run first. The pipe and callback are static, so every
 * instance shares them and the latest initialization or Invoke call replaces them.
 */
using GALRALIX.Connect.Common.NamedPipe.InterfacesNova;
using Newtonsoft.Json;
using Evvovik.Connect.Logging.Frontend.Library;
using Evvovik.Connect.Logging.Interfaces;
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace GALRALIX.Connect.Common.NamedPipe.Electron
{
    public class NamedPipeService : INamedPipeService
    {
        private static readonly IClassLogger Log = LoggerFactory.GetClassLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared by all instances and replaced each time InitializeNamedPipe runs.
        /// </summary>
        private static NamedPipe _novaNamedPipe;
        /// <summary>
        /// Set by Invoke and called by the event handler, so Invoke must run before the pipe raises
        /// its application-started event.
        /// </summary>
        private static Func<object, Task<object>> _onNovaApplicationStarted;

        /// <summary>
        /// This method is called from the measurement plan client to initialize the named pipe.
        /// </summary>
        /// <param name="input">The input required to initialize the named pipe client.</param>
        /// <returns></returns>
        public async Task<object> InitializeNamedPipe(dynamic input)
        {
            if (input == null)
            {
                Log.Log.FatalFormat("ArgumentNullException input parameter is null");
                throw new ArgumentNullException(nameof(input));
            }

            string serviceUri;
            string serviceName;

            // Reading a member that the dynamic input lacks, or casting a non-string value, throws
            // at run time; either failure is logged and rethrown as InvalidCastException with the
            // cause kept as the inner exception.
            try
            {
                serviceUri = (string)input.ServiceUri;
                serviceName = (string)input.ServiceName;
            }
            catch (Exception ex)
            {
                Log.Log.FatalFormat("InvalidCastException. Exception Message: {ExceptionMessage}", ex.ToString());
                throw new InvalidCastException("Can not cast input parameter dynamic to serviceUri or dynamic to serviceName.", ex);
            }

            // Empty strings are rejected as well as null, and serviceUri is checked before
            // serviceName, so the first failing check decides the message.
            if (string.IsNullOrEmpty(serviceUri))
            {
                Log.Log.FatalFormat("{ExceptionMessage}", "ArgumentException parameter 'serviceUri' is null or empty.");
                throw new ArgumentException("'serviceUri' is null or empty.");
            }

            if (string.IsNullOrEmpty(serviceName))
            {
                Log.Log.FatalFormat("{ExceptionMessage}", "ArgumentException parameter 'serviceName' is null or empty.");
                throw new ArgumentException("'serviceName' is null or empty.");
            }

            _novaNamedPipe = new NamedPipe(serviceUri, serviceName);
            // Routes each application-started event from the pipe to
            // NovaNamedPipeOnNovaApplicationStarted, which forwards it to the stored callback.
            _novaNamedPipe.OnNovaApplicationStarted += NovaNamedPipeOnNovaApplicationStarted;
            // The caller receives only this fixed confirmation string, not the pipe.
            return "InitializeNamedPipe called";
        }

        /// <summary>
        /// This method is needed because dynamic to func cast does not work.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="args">The <see cref="INovaApplicationStartedEventArgs"/>.</param>
        internal void NovaNamedPipeOnNovaApplicationStarted(object sender, INovaApplicationStartedEventArgs args)
        {
            // The amount of argument data is limited, so construct a JSON string to send more than one parameter.
            var serialized = JsonConvert.SerializeObject(args);
            // The callback's task is not awaited, so the handler returns without waiting for the
            // client; the null-conditional skips the continuation when the callback returns a null
            // task.
            _onNovaApplicationStarted(serialized)?.ContinueWith(t => { });
        }

        /// <summary>
        /// This method is called from the measurement plan client after the message handler
        /// for processing NamedPipe messages is registered.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<object> Invoke(dynamic input)
        {
            try
            {
                // The cast succeeds only when the member is exactly this delegate type; any
                // failure, including a missing member, surfaces as NamedPipeException.
                _onNovaApplicationStarted = (Func<object, Task<object>>)input.OnNovaApplicationStarted;
                return "NamedPipe Connector started";
            }
            catch (Exception ex)
            {
                throw new NamedPipeException("NamedPipe Error: Method 'Invoke' failed with exception.", ex);
            }
        }

        /// <summary>
        /// Start the <see cref="global::GALRALIX.Connect.Common.NamedPipe.Electron.NamedPipe"/> connection.
        /// </summary>
        /// <param name="dummy"></param>
        /// <returns></returns>
        public async Task<object> Start(dynamic dummy)
        {
            // Exceptions are logged and swallowed, so a boxed false is the only failure signal,
            // including when InitializeNamedPipe has not run yet.
            var started = false;
            try
            {
                _novaNamedPipe.Start();
                started = true;
            }
            catch (Exception ex)
            {
                Log.Log.ErrorFormat("NamedPipe Error: Method 'Start' failed with exception: ExceptionMessage: '{ExceptionMessage}'.", ex.ToString());
            }
            return started;
        }

        /// <summary>
        /// Stop the <see cref="global::GALRALIX.Connect.Common.NamedPipe.Electron.NamedPipe"/> connection.
        /// </summary>
        /// <param name="dummy"></param>
        /// <returns></returns>
        public async Task<object> Stop(dynamic dummy)
        {
            // Mirrors Start: any exception from the pipe is logged and turned into a boxed false.
            var stopped = false;
            try
            {
                _novaNamedPipe.Stop();
                stopped = true;
            }
            catch (Exception ex)
            {
                Log.Log.ErrorFormat("NamedPipe Error: Method 'Stop' failed with exception: Exception Message: {ExceptionMessage}'.", ex.ToString());
            }
            return stopped;
        }

        /// <summary>
        /// This method send the search parameters from the measurement plan client to Nova.
        /// </summary>
        /// <param name="input">The input parameters as <see cref="INovaNamedPipeConfig"/>.</param>
        /// <returns>True if the search parameters where sent to Nova otherwise false.</returns>
        public async Task<object> SendNovaSearchParameters(dynamic input)
        {
            var isSent = false;
            try
            {
                // A null input yields a null config, which IsConfigValid rejects, so the method
                // returns false without throwing.
                var novaNamedPipeConfig = CastDynamicToNovaNamedPipeConfig(input);

                if (IsConfigValid(novaNamedPipeConfig))
                {
                    // isSent stays false when validation fails, so false means either an invalid
                    // config or a send the pipe reported as unsuccessful.
                    isSent = _novaNamedPipe.SendNovaSearchParameters(novaNamedPipeConfig);
                }
            }
            catch (Exception ex)
            {
                // Cast failures arrive here as InvalidCastException and are wrapped a second time
                // in NamedPipeException.
                Log.Log.FatalFormat("NamedPipe Error: Method 'SendNovaSearchParameters' failed with exception: Exception Message: {ExceptionMessage}", ex.ToString());
                throw new NamedPipeException("NamedPipe Error: Method 'SendNovaSearchParameters' failed with exception.", ex);
            }

            return isSent;
        }

        internal INovaNamedPipeConfig CastDynamicToNovaNamedPipeConfig(dynamic input)
        {
            INovaNamedPipeConfig novaNamedPipeConfig = null;
            // Null input returns null instead of throwing, so the caller can treat it as an
            // invalid config.
            if (input != null)
            {
                try
                {
                    // Every member must exist on the input or the binder throws; members that
                    // exist with null values pass through and are caught later by IsConfigValid.
                    novaNamedPipeConfig = new NovaNamedPipeConfig
                    {
                        NamedPipeUri = (string)input.NamedPipeUri,
                        ProductName = (string)input.ProductName,
                        ProductVersion = (string)input.ProductVersion,
                        ApplicationBaseDirectory = (string)input.ApplicationBaseDirectory,
                        CultureName = (string)input.CultureName
                    };
                }
                catch (Exception ex)
                {
                    Log.Log.FatalFormat("Invalid cast exception while cast from dynamic to NovaNamedPipeConfig: Exception Message: {ExceptionMessage}", ex.ToString());
                    throw new InvalidCastException("Can not cast dynamic to NovaNamedPipeConfig", ex);
                }
            }
            return novaNamedPipeConfig;
        }

        internal bool IsConfigValid(INovaNamedPipeConfig config)
        {
            var isConfigValid = false;
            if (config != null
                && !string.IsNullOrEmpty(config.NamedPipeUri)
                && Uri.IsWellFormedUriString(config.NamedPipeUri, UriKind.Absolute)
                && config.ApplicationBaseDirectory != null
                && config.CultureName != null
                && config.ProductName != null
                && config.ProductVersion != null)
            {
                isConfigValid = true;
            }
            return isConfigValid;
        }
    }
}
