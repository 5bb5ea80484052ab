/*
 * Sends a client application's product details to a server over a WCF named pipe, and defines an
 * exception type for named-pipe errors. NamedPipe passes its URI and name to NovaEventManager and
 * adds one send method. That method opens a channel from a config object and calls the remote
 * NovaApplicationStarted operation. It reports the outcome as a bool and logs failures instead of
 * throwing them.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using GALRALIX.Connect.Common.NamedPipe.InterfacesNova;
using Evvovik.Connect.Logging.Frontend.Library;
using Evvovik.Connect.Logging.Interfaces;

namespace GALRALIX.Connect.Common.NamedPipe
{
    public class NamedPipe : NovaEventManager 
    {
        public NamedPipe(string serviceUri, string serviceName):base(serviceUri,serviceName)
        {
            
        }
        
        /// <summary>
        /// The new modifier hides an inherited Log member, so calls in this class use a logger
        /// keyed to NamedPipe's own type.
        /// </summary>
        private new static readonly IClassLogger Log = LoggerFactory.GetClassLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// Client sends a request to the server.
        /// </summary>
        public bool SendNovaSearchParameters(INovaNamedPipeConfig config)
        {
            bool result = false;
            // A null config returns false without logging.
            if (config == null) return result;
            try
            {
                // The endpoint comes from config.NamedPipeUri, and each call builds its own
                // factory and channel.
                ChannelFactory<IConnectCenterNotificationController> channelFactory = new ChannelFactory<IConnectCenterNotificationController>(new NetNamedPipeBinding(), new EndpointAddress(uri: config.NamedPipeUri));               
                var channel = channelFactory.CreateChannel();               
                channel.NovaApplicationStarted(config.ProductName, config.ProductVersion, config.ApplicationBaseDirectory, config.CultureName);
                // This is reached only when the remote call returns without throwing.
                result = true;
            }
            catch (Exception e)
            {
                // Any exception, such as a malformed URI or an unreachable pipe, ends here and the
                // method returns false.
                Log.ErrorFormat("Error 'SendNovaSearchParameters' failed due to exception: '{ExceptionMessage}' ", e.ToString());
            }
            return result;
        }
      
    }
    
    #region exception

    /// <summary>
    /// The three constructors mirror the base Exception constructors.
    /// </summary>
    public class NamedPipeException : Exception
    {
    
        public NamedPipeException()
        {
        }

        public NamedPipeException(string message)
            : base(message)
        {
        }

        public NamedPipeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    
    #endregion
}
