// Stand-in for the milling unit device (a gRPC server that the web servers call): a Grpc.Core server on
// 127.0.0.1 that answers from its own state: the session it holds, the packets queued by a process stream,
// the page its screen shows, and the machine state that follows from them; and its logger service on a
// port of its own, which acknowledges each log request it receives.
using System.Threading.Channels;
using Grpc.Core;
using GrpcGenericDevice;

namespace MillingUnitDevice
{
    public class MillingUnit
    {
        private readonly Server server;
        private readonly Server logServer;
        public readonly DeviceState State;

        /// <param name="port">0 picks a free port; <see cref="Port"/> tells which.</param>
        /// <param name="packetSlots">How many process packets one process stream can queue.</param>
        /// <param name="logPort">The logger service's port; 0 picks a free port, <see cref="LogPort"/> tells which.</param>
        public MillingUnit(int port, string name, int packetSlots = 16, int logPort = 0)
        {
            var state = State = new DeviceState(name, packetSlots);
            server = new Server
            {
                Services =
                {
                    GenericBase.BindService(new BaseService(state)),
                    GenericProcess.BindService(new ProcessService(state)),
                    GenericHmi.BindService(new HmiService(state)),
                },
                Ports = { new ServerPort("127.0.0.1", port, ServerCredentials.Insecure) },
            };
            logServer = new Server
            {
                Services = { GrpcGenericLogger.LoggerService.BindService(new LogService(state)) },
                Ports = { new ServerPort("127.0.0.1", logPort, ServerCredentials.Insecure) },
            };
        }

        public int Port => server.Ports.Single().BoundPort;

        public int LogPort => logServer.Ports.Single().BoundPort;

        public void Start()
        {
            server.Start();
            logServer.Start();
        }

        /// <summary>Stops at once, ending the open streams.</summary>
        public Task StopAsync() => Task.WhenAll(server.KillAsync(), logServer.KillAsync());
    }

    /// <summary>What the device knows; every service reads and changes it under <see cref="Gate"/>.</summary>
    public class DeviceState
    {
        public readonly object Gate = new object();
        public readonly string Name;
        public readonly int PacketSlots;
        public MachineState MachineState = MachineState.MsIdle;
        /// <summary>The uuid of the client that holds the session; null while it is free.</summary>
        public string SessionUuid;
        public HmiPage Page = new HmiPage();
        public readonly Stack<HmiPage> PageHistory = new Stack<HmiPage>();
        /// <summary>How many log streams are open, and how many log requests they have brought.</summary>
        public int LogStreams, LogRequests;
        private readonly List<Channel<MachineInfoReply>> watchers = new List<Channel<MachineInfoReply>>();

        public DeviceState(string name, int packetSlots)
        {
            Name = name;
            PacketSlots = packetSlots;
        }

        public SessionState SessionState => SessionUuid == null ? SessionState.SsFree : SessionState.SsLocked;

        public MachineInfoReply MachineInfo()
        {
            lock (Gate)
                return new MachineInfoReply { Name = Name, SessionInfo = SessionState, MachineState = MachineState };
        }

        /// <summary>A machine-info stream's queue of replies, starting with the current state.</summary>
        public Channel<MachineInfoReply> Watch()
        {
            var watcher = System.Threading.Channels.Channel.CreateUnbounded<MachineInfoReply>();
            watcher.Writer.TryWrite(MachineInfo());
            lock (Gate)
                watchers.Add(watcher);
            return watcher;
        }

        public void Unwatch(Channel<MachineInfoReply> watcher)
        {
            lock (Gate)
                watchers.Remove(watcher);
        }

        /// <summary>Tells every machine-info stream the state after a change.</summary>
        public void Changed()
        {
            var info = MachineInfo();
            lock (Gate)
                foreach (var watcher in watchers)
                    watcher.Writer.TryWrite(info);
        }
    }
}
