/*
 * Plain holder for one HMI reply in serializable form, with the page data already unpacked into
 * its concrete message.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using GrpcGenericDevice;

namespace generic_webserver.grpc
{
    public class GrpcHmiDataSet
    {
        public HmiHeader hmiHeader;
        public HmiPage hmiPage;
        public IMessage pageData;
        public RepeatedField<int> errorList;
        public int id;

        public GrpcHmiDataSet()
        {

        }
    }
}
