using Google.Protobuf;
using GrpcGenericDevice;

namespace sollevio_webserver.grpc
{
    /// <summary>
    /// Decoded form of an HmiReply. pageData holds the unpacked message instead of the packed Any,
    /// so the JSON shows its fields.
    /// </summary>
    public class GrpcHmiDataSet
    {
        public HmiHeader hmiHeader;
        public HmiPage hmiPage;
        public IMessage pageData;
    }
}
