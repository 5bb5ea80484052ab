using Google.Protobuf;
using GrpcGenericDevice;

namespace sollevio_webserver.grpc
{
    /// <summary>
    /// Decoded form of a MachineInfoReply. data holds the unpacked message instead of the packed Any,
    /// so the JSON shows its fields.
    /// </summary>
    public class MachineInfoDataSet
    {
        public string name;
        public SessionState sessionInfo;
        public MachineState machineState;
        public IMessage data;
    }
}
