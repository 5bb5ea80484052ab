/*
 * Hosts the notification contract on a named pipe and turns each incoming start notification into
 * a .NET event. The constructor only checks and stores the address parts. Start opens a
 * ServiceHost around this instance, and Stop closes it. Every NovaApplicationStarted overload
 * funnels into the five-argument one, which raises OnNovaApplicationStarted.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using GALRALIX.Connect.Common.NamedPipe.InterfacesNova;
using Evvovik.Connect.Logging.Frontend.Library;
using Evvovik.Connect.Logging.Frontend.Library.Postsharp;
using Evvovik.Connect.Logging.Interfaces;

namespace GALRALIX.Connect.Common.NamedPipe
{
    /// <summary>
    /// Single instance mode is required because Start passes this object itself to ServiceHost, so
    /// every call reaches the same instance and its event subscribers.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class NovaEventManager : IConnectCenterNotificationController
    {
        private static readonly IClassLogger Log = LoggerFactory.GetClassLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Created by Start and closed by Stop; it stays null until Start runs.
        /// </summary>
        private ServiceHost _host;
        private readonly string _serviceName;
        private readonly string _serviceUri;

        public NovaEventManager(string serviceUri, string serviceName)
        {
            Log.EnterCall(true, "NovaEventManager");

            // Empty strings are rejected as well as null, both with ArgumentNullException.
            if (string.IsNullOrEmpty(serviceUri))
            {
                Log.Log.FatalFormat(
                    "ArgumentNullException in Constructor of NovaEventManager. Parameter '{ServiceUri}' is null or empty.",
                    serviceUri);
                throw new ArgumentNullException(nameof(serviceUri));
            }

            if (string.IsNullOrEmpty(serviceName))
            {
                Log.Log.FatalFormat(
                    "ArgumentNullException in Constructor of NovaEventManager. Parameter '{ServiceName}' is null or empty.",
                    serviceName);
                throw new ArgumentNullException(nameof(serviceName));
            }

            // The address must be absolute, such as one with the net.pipe scheme; a relative
            // string fails here with UriFormatException.
            if (!Uri.IsWellFormedUriString(serviceUri, UriKind.Absolute))
            {
                Log.Log.FatalFormat(
                    "UriFormatException in Constructor of NovaEventManager. Parameter '{ServiceUri}' has the wrong format.",
                    serviceUri);
                throw new UriFormatException(serviceUri);
            }

            _serviceUri = serviceUri;
            _serviceName = serviceName;

            Log.LeaveCall(true, "NovaEventManager");
        }


        public event EventHandler<INovaApplicationStartedEventArgs> OnNovaApplicationStarted;




        /// <summary>
        /// Not part of the service contract; it forwards with an empty culture name.
        /// </summary>
        public void NovaApplicationStarted(string productName, string version, string applicationBaseDirectory)
        {
            NovaApplicationStarted(productName, version, applicationBaseDirectory, "");
        }

        /// <summary>
        /// Receives the NovaApplicationStarted wire operation and forwards with an empty payload,
        /// so subscribers see empty strings rather than null for missing values.
        /// </summary>
        public void NovaApplicationStarted(string productName, string version, string applicationBaseDirectory, string cultureInfoName)
        {
            NovaApplicationStarted(productName, version, applicationBaseDirectory, cultureInfoName, "");
        }

        [LogTrace]
        public void NovaApplicationStarted(string productName, string version, string applicationBaseDirectory,
            string cultureInfoName, string jsonPayload)
        {
            var args = new NovaApplicationStartedEventArgs
            {
                ProductName = productName,
                Version = version,
                ApplicationBaseDirectory = applicationBaseDirectory,
                CultureInfoName = cultureInfoName,
                JsonPayload = jsonPayload
            };

            // With no subscribers the call does nothing and the arguments are dropped.
            OnNovaApplicationStarted?.Invoke(this, args);

        }

        [LogTrace]
        public void Start()
        {
            try
            {
                _host = new ServiceHost(this, new Uri(_serviceUri));
                // The endpoint name is a relative address appended to the base address given to
                // the constructor.
                _host.AddServiceEndpoint(typeof(IConnectCenterNotificationController), new NetNamedPipeBinding(), _serviceName);
                _host.Open();
            }
            catch (Exception ex)
            {
                // Logged with the full exception text, then rethrown to the caller.
                Log.Log.FatalFormat("Error while Starting NamedPipe host. Exception message: {ExceptionMessage}", ex.ToString());
                throw;
            }
        }

        [LogTrace]
        public void Stop()
        {
            try
            {
                // If Start never ran, _host is null and the resulting exception is logged and
                // rethrown below.
                _host.Close();
            }
            catch (Exception ex)
            {
                Log.Log.FatalFormat("Error while closing NamedPipe host. Exception message: {ExceptionMessage}", ex.ToString());
                throw;
            }
        }
    }
}
