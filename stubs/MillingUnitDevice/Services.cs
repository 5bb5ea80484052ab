// Stand-in for the milling unit device: its GenericBase, GenericProcess, GenericHmi and LoggerService
// services, each reply worked out from the request and the device's state.
using Grpc.Core;
using GrpcGenericDevice;

namespace MillingUnitDevice
{
    public class BaseService : GenericBase.GenericBaseBase
    {
        private readonly DeviceState state;

        public BaseService(DeviceState state) => this.state = state;

        /// <summary>Sends the state at once and after each change, and again for every Empty the client sends.</summary>
        public override async Task MachineInfo(IAsyncStreamReader<Empty> requestStream, IServerStreamWriter<MachineInfoReply> responseStream, ServerCallContext context)
        {
            var watcher = state.Watch();
            _ = Task.Run(async () =>
            {
                try
                {
                    while (await requestStream.MoveNext())
                        watcher.Writer.TryWrite(state.MachineInfo());
                }
                catch (RpcException) { }
                watcher.Writer.TryComplete();
            });
            try
            {
                await foreach (var info in watcher.Reader.ReadAllAsync(context.CancellationToken))
                    await responseStream.WriteAsync(info);
            }
            catch (OperationCanceledException) { }
            finally
            {
                state.Unwatch(watcher);
            }
        }

        public override Task<GetDeviceInfoReply> GetDeviceInfo(Empty request, ServerCallContext context)
        {
            lock (state.Gate)
                return Task.FromResult(new GetDeviceInfoReply { Name = state.Name, MachineState = state.MachineState, SessionState = state.SessionState });
        }

        /// <summary>One client at a time holds the session under its uuid; only that client updates or frees it.</summary>
        public override Task<SessionReply> Session(SessionRequest request, ServerCallContext context)
        {
            var result = ProtocolResult.PrOkay;
            lock (state.Gate)
            {
                if (request.SessionOrder == SessionOrder.SoLock && state.SessionUuid == null)
                    state.SessionUuid = request.Uuid;
                else if (state.SessionUuid == null)
                    result = ProtocolResult.PrSessionMissing;
                else if (state.SessionUuid != request.Uuid)
                    result = request.SessionOrder == SessionOrder.SoLock ? ProtocolResult.PrSessionInUse : ProtocolResult.PrSessionInvalidUuid;
                else if (request.SessionOrder == SessionOrder.SoFree)
                    state.SessionUuid = null;
            }
            state.Changed();
            return Task.FromResult(new SessionReply { ProtocolResult = result, SessionState = state.SessionState });
        }
    }

    public class ProcessService : GenericProcess.GenericProcessBase
    {
        private readonly DeviceState state;

        public ProcessService(DeviceState state) => this.state = state;

        /// <summary>
        /// A process stream starts with an empty queue; each packet takes a slot while one is free, and each
        /// reply tells the packet's number and the slots left. The machine processes while a stream is open.
        /// </summary>
        public override async Task ProcessData(IAsyncStreamReader<ProcessDataRequest> requestStream, IServerStreamWriter<ProcessDataReply> responseStream, ServerCallContext context)
        {
            var queued = 0;
            lock (state.Gate)
                state.MachineState = MachineState.MsProcessRunning;
            state.Changed();
            try
            {
                while (await requestStream.MoveNext())
                {
                    queued = Math.Min(queued + 1, state.PacketSlots);
                    await responseStream.WriteAsync(new ProcessDataReply { NumOfFreePacketSlots = (uint)(state.PacketSlots - queued), PacketNumber = requestStream.Current.PacketNumber });
                }
            }
            finally
            {
                lock (state.Gate)
                    state.MachineState = MachineState.MsIdle;
                state.Changed();
            }
        }
    }

    public class HmiService : GenericHmi.GenericHmiBase
    {
        private readonly DeviceState state;

        public HmiService(DeviceState state) => this.state = state;

        /// <summary>
        /// Shows the current page when the stream opens, then answers each request with the page it leads to:
        /// a button or an update opens the requested page, back returns to the page before, stop to the first.
        /// </summary>
        public override async Task Hmi(IAsyncStreamReader<HmiRequest> requestStream, IServerStreamWriter<HmiReply> responseStream, ServerCallContext context)
        {
            await responseStream.WriteAsync(Reply(0));
            while (await requestStream.MoveNext())
            {
                var request = requestStream.Current;
                lock (state.Gate)
                {
                    switch (request.PageActionRequest)
                    {
                        case PageActionRequest.ParButtonPressed:
                        case PageActionRequest.ParUpdate:
                            if (request.HmiPage != null)
                            {
                                state.PageHistory.Push(state.Page);
                                state.Page = request.HmiPage.Clone();
                            }
                            break;
                        case PageActionRequest.ParBack:
                            if (state.PageHistory.Count > 0)
                                state.Page = state.PageHistory.Pop();
                            break;
                        case PageActionRequest.ParStop:
                            state.PageHistory.Clear();
                            state.Page = new HmiPage();
                            break;
                    }
                }
                await responseStream.WriteAsync(Reply(request.Id));
            }
        }

        private HmiReply Reply(int id)
        {
            lock (state.Gate)
                return new HmiReply
                {
                    HmiHeader = new HmiHeader { MachineState = state.MachineState, SessionState = state.SessionState },
                    HmiPage = state.Page.Clone(),
                    Id = id,
                };
        }
    }

    public class LogService : GrpcGenericLogger.LoggerService.LoggerServiceBase
    {
        private readonly DeviceState state;

        public LogService(DeviceState state) => this.state = state;

        /// <summary>Keeps the stream open until the client ends it, and acknowledges each log request with an Empty.</summary>
        public override async Task Log(IAsyncStreamReader<GrpcGenericLogger.LogRequest> requestStream, IServerStreamWriter<GrpcGenericLogger.Empty> responseStream, ServerCallContext context)
        {
            lock (state.Gate)
                state.LogStreams++;
            try
            {
                while (await requestStream.MoveNext())
                {
                    lock (state.Gate)
                        state.LogRequests++;
                    await responseStream.WriteAsync(new GrpcGenericLogger.Empty());
                }
            }
            finally
            {
                lock (state.Gate)
                    state.LogStreams--;
            }
        }
    }
}
