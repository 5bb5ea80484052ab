/*
 * Owns the gRPC channels and clients for the HMI and logger services, and runs each duplex stream
 * on its own dedicated thread. A hub calls StartHmiRpc or StartLogRpc on every browser connect;
 * the running flag lets only a call made while the stream is idle start the thread, and later
 * calls just log. Each worker blocks on its stream until the stream ends or fails. It then swaps
 * in a fresh Thread and clears the flag, so the next connect can start the stream again. The
 * streams share state with the hubs through the injected handler options.
 */
using Grpc.Core;
using Microsoft.Extensions.Configuration;
using generic_webserver.grpc;
using Microsoft.Extensions.Options;
using generic_webserver.Hubs;
using System;
using System.Threading;

namespace generic_webserver.grpc.ConnectionManager
{
    public class GrpcConnectionManager
    {

        /// <summary>
        /// Channel to the HMI service, addressed by the Grpc:HmiAddress setting and opened without
        /// transport security.
        /// </summary>
        public Grpc.Core.Channel channel;
        public Grpc.Core.Channel logChannel;


        public GrpcGenericHmiServiceImpl hmiServiceClient;
        public GrpcLoggerServiceImpl loggerServiceClient;

        private IOptions<HubCallerClientsHandler> hubClientHandler;

        public GrpcConnectionManager(IOptions<HubCallerClientsHandler> hubClientHandler, IConfiguration configuration)
        {
            // Settings (appsettings.json: localhost:28930 for the HMI service, localhost:54711 for the logging service).
            this.channel = new Channel(configuration["Grpc:HmiAddress"], ChannelCredentials.Insecure);
            this.logChannel = new Channel(configuration["Grpc:LoggerAddress"], ChannelCredentials.Insecure);

            this.hmiServiceClient = new GrpcGenericHmiServiceImpl(new GrpcGenericDevice.GenericHmi.GenericHmiClient(channel));
            this.loggerServiceClient = new GrpcLoggerServiceImpl(new GrpcGenericLogger.LoggerService.LoggerServiceClient(logChannel));

            // The threads are created here but not started; StartHmiRpc and StartLogRpc start
            // them.
            this.hmiThread = new Thread(this.HmiThreadWorker);
            this.isHmiRpcRunning = false;

            this.logThread = new Thread(this.LogThreadWorker);
            this.isLogRpcRunning = false;

            this.hubClientHandler = hubClientHandler;
        }

        private Thread hmiThread;
        public bool isHmiRpcRunning;

        private Thread logThread;
        public bool isLogRpcRunning;
        /// <summary>
        /// Blocks this thread for the whole HMI call. When the call ends, normally or on failure, it
        /// prepares a new thread and clears the flag, so the next browser connect restarts the stream.
        /// </summary>
        public void HmiThreadWorker()
        {
            try
            {
                // Wait rethrows failures wrapped in an AggregateException, which the catch below
                // handles.
                this.hmiServiceClient.Hmi(this.hubClientHandler).Wait();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error Hmi RPC");
                System.Console.WriteLine(ex.Message);
            }
            finally
            {
                // A Thread cannot be started twice, so a new one is prepared before the flag is
                // cleared; StartHmiRpc then starts this fresh instance.
                this.hmiThread = new Thread(this.HmiThreadWorker);
                this.isHmiRpcRunning = false;
            }
        }
        public void LogThreadWorker()
        {
            System.Console.WriteLine("public void LogThreadWorker()");
            try
            {

                this.loggerServiceClient.Log(this.hubClientHandler).Wait();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error Log RPC");
                System.Console.WriteLine(ex.Message);
            }
            finally
            {
                // Same reset as the HMI worker, so the logger stream can be restarted by the next
                // connect.
                this.logThread = new Thread(this.LogThreadWorker);
                this.isLogRpcRunning = false;
            }
        }

        public void StartHmiRpc()
        {
            System.Console.WriteLine("StartHmiRpc");
            if (this.isHmiRpcRunning == false)
            {
                // The flag is set before Start, so a later call sees the stream as already
                // running.
                this.isHmiRpcRunning = true;
                this.hmiThread.Start();
                System.Console.WriteLine("Hmi Thread Started");
            }
            else
            {
                System.Console.WriteLine("Hmi Thread is already running");
            }
        }
        public void StartLogRpc()
        {
            System.Console.WriteLine("StartLogRpc");
            if (this.isLogRpcRunning == false)
            {
                this.isLogRpcRunning = true;
                this.logThread.Start();
                System.Console.WriteLine("Log Thread Started");
            }
            else
            {
                System.Console.WriteLine("Log Thread is already running");
            }
        }
    }
}
