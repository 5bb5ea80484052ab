/*
 * Holds one gRPC channel, which the base, process and HMI service wrappers all share. The
 * long-running machine-info, HMI and process streams each run on their own thread. The Start
 * methods check a running flag before starting a thread. A .NET Thread can be started only once,
 * so after each run, or after a stop, a fresh Thread object is put in place so that a later Start
 * can succeed. Messages read from each stream go to hub clients through the hub client handler,
 * which every stream method receives.
 */
using Grpc.Core;
using GrpcGenericDevice;
using sollevio_webserver.Hubs;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using Microsoft.AspNetCore.SignalR;
using System;
using System.Threading;

namespace sollevio_webserver.grpc.ConnectionManager
{
	/// <summary>
	/// This class is a singleton. It provides access to functionality which handles all grpc connections
	/// </summary>
	public class GrpcConnectionManager
	{
		/// <summary>
		/// The three service clients built in the constructor all use this one channel.
		/// </summary>
		public Channel channel;
		public GrpcGenericBaseServiceImpl baseServiceClient;
		public GrpcGenericProcessServiceImpl processServiceClient;
		public GrpcGenericHmiServiceImpl hmiServiceClient = null;
		/// <summary>
		/// This handler is passed to each stream method so that it can push received messages to
		/// hub clients.
		/// </summary>
		IOptions<HubCallerClientsHandler> hubClientHandler;

		Thread machineInfoThread;
		public bool isMachineInfoRpcRunning;

		Thread hmiThread;
		public bool isHmiRpcRunning;

		/// <summary>
		/// Unlike the other threads, the constructor does not create this one, which is why
		/// StartMachineConfigRpc checks it for null.
		/// </summary>
		Thread devThread;
		public bool isDevRpcRunning;

		Thread processThread ;
		public bool isProcessRpcRunning;

		// ctor
		public GrpcConnectionManager(IOptions<HubCallerClientsHandler> hubClientHandler, IConfiguration configuration)
		{
			// The address comes from the setting Grpc:ConnectionManagerAddress.
			channel = new Channel(configuration["Grpc:ConnectionManagerAddress"], ChannelCredentials.Insecure);
			baseServiceClient = new GrpcGenericBaseServiceImpl(new GenericBase.GenericBaseClient(channel));
			processServiceClient = new GrpcGenericProcessServiceImpl(new GenericProcess.GenericProcessClient(channel));
			hmiServiceClient = new GrpcGenericHmiServiceImpl(new GenericHmi.GenericHmiClient(channel));

			machineInfoThread = new Thread(MachineInfoThreadWorker);
			isMachineInfoRpcRunning = false;

			hmiThread = new Thread(HmiThreadWorker);
			isHmiRpcRunning = false;

			// isProcessRpcRunning is not set here, so it starts at false, the default for a bool
			// field.
			processThread = new Thread(ProcessThreadWorker);
			
			this.hubClientHandler = hubClientHandler;

		}

		/// <summary>
		/// This method handles the GRPC Process RPC 
		/// </summary>
		public void ProcessThreadWorker()
		{
			try
			{
				// Wait blocks this dedicated thread for the whole life of the stream, and a
				// failure arrives wrapped in an AggregateException.
				processServiceClient.ProcessData(this.hubClientHandler).Wait();
			}
			catch (Exception e)
			{
				Console.WriteLine("Error Process RPC");
				Console.WriteLine(e.Message);
				// This worker resets the thread and flag only when the stream throws, because
				// there is no finally block. A requested stop is reset by StopProcessInfoRpc
				// instead.
				processThread = new Thread(ProcessThreadWorker);
				isProcessRpcRunning = false;
			}
		}

		/// <summary>
		/// This method handles the GRPC Hmi RPC 
		/// </summary>
		public void HmiThreadWorker()
		{
			try
			{
				hmiServiceClient.Hmi(this.hubClientHandler).Wait();
			}
			catch (Exception e)
			{
				Console.WriteLine("Error Hmi RPC");
				Console.WriteLine(e.Message);
			}
			finally
			{
				// The finally block runs after both a normal end and a failure, so the HMI stream
				// can be started again either way.
				hmiThread = new Thread(HmiThreadWorker);
				isHmiRpcRunning = false;
			}
		}
               

		/// <summary>
		/// This Method handles the Grpc MachineInfo Rpc Thread
		/// </summary>
		public void MachineInfoThreadWorker()
		{
			try
			{
				baseServiceClient.MachineInfo(this.hubClientHandler).Wait();
			}
			catch (Exception e)
			{
				Console.WriteLine("Error MachineInfo RPC");
				Console.WriteLine(e.Message);
			}
			finally
			{
				// This replaces the finished thread, because calling Start a second time on the
				// same Thread object would throw.
				machineInfoThread = new Thread(MachineInfoThreadWorker);
				isMachineInfoRpcRunning = false;
			}
		}

		/// <summary>
		/// This method starts the Grpc ProcessStream
		/// </summary>
		public void StartProcessInfoRpc()
		{
			if (isProcessRpcRunning == false)
			{
				isProcessRpcRunning = true;
				processThread.Start();
				Console.WriteLine("Process Thread Started");
			}
			else
			{
				Console.WriteLine("Process Thread is already running");
			}

		}


		public void StopProcessInfoRpc()
		{
			if (isProcessRpcRunning == true)
			{
                isProcessRpcRunning = false;
    
				// The reader loop in ProcessData checks this flag only after its next MoveNext
				// returns, so the stop takes effect when the next message arrives or the stream
				// ends.
				processServiceClient.bCancelProcessDataStream = true;
				// The new Thread object lets a later StartProcessInfoRpc call Start again. The
				// previous thread keeps running until its reader loop exits.
				processThread = new Thread(ProcessThreadWorker);
				Console.WriteLine("Process Thread Stopped");						
			}
			else
			{
				Console.WriteLine("Process Thread is not running");
			}
		}



		/// <summary>
		/// This method starts the Grpc MachineInfoRpc
		/// </summary>
		public void StartMachineInfoRpc()
		{
			if (isMachineInfoRpcRunning == false)
			{
				isMachineInfoRpcRunning = true;

				// The flag is set before Start so that a second call made while the thread spins
				// up sees the stream as running.
				machineInfoThread.Start();
				Console.WriteLine("Machine Info Thread Started");
			}
			else
			{
				Console.WriteLine("Machine Info Thread is already running");
			}

		}

		public void StartHmiRpc()
		{
			Console.WriteLine("StartHmiRpc");
			if (isHmiRpcRunning == false)
			{
				isHmiRpcRunning = true;
				hmiThread.Start();
				Console.WriteLine("Hmi Thread Started");
			}
			else
			{
				Console.WriteLine("Hmi Thread is already running");
			}
		}

		


		public void StartMachineConfigRpc()
		{
			Console.WriteLine("StartMachineConfigRpc");
			if (devThread == null) return; // the device protocol has no machine-config RPC to run
			if (isDevRpcRunning == false)
			{
				isDevRpcRunning= true;
				devThread.Start();
				Console.WriteLine("MachineConfig Thread Started");
			}
			else
			{
				Console.WriteLine("MachineConfig Thread is already running");
			}
		}
	}
}
