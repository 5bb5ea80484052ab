/*
 * Builds, once per process, the protobuf file descriptor that registers the HubBlockCommand enum.
 * It has no dependencies and no messages, and M17HubReflection reads it while building its own
 * descriptor.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace GrpcM17Hub
{
    public static class M17HubBlockReflection
    {
        public static pbr::FileDescriptor Descriptor
        {
            get { return descriptor; }
        }
        private static pbr::FileDescriptor descriptor;

        static M17HubBlockReflection()
        {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "ChNtMTdfaHViX2Jsb2NrLnByb3RvEgpHcnBjTTE3SHViKiIKD0h1YkJsb2Nr",
                    "Q27voEVpTOGQKryAN18NCXUtBB7DVuELVrKhgn84tsC="));
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(new[] { typeof(global::GrpcM17Hub.HubBlockCommand), }, null));
        }
    }
}
