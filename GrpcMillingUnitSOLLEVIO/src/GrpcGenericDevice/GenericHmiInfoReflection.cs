/*
 * Builds the protobuf file descriptor once and exposes it through a read-only property. The
 * descriptor bytes come from a Base64 literal and are registered with the FirstTimeButtons enum,
 * so the protobuf runtime can reflect over that enum.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcGenericDevice {

  /// <summary>Holder for reflection information generated from generic_hmi_info.proto</summary>
  public static partial class GenericHmiInfoReflection {

    #region Descriptor
    /// <summary>File descriptor for generic_hmi_info.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs before any access to Descriptor, so the getter never returns an
    /// unset field.
    /// </summary>
    static GenericHmiInfoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZnZW5lcmljX2htaV9pbmZvLnByb3RvEhFHcnBjR2VuZXJpY0RldmljZSqW",
            "AQoQRmlyc3RUaW1lQnV0dG9ucxIMCghGVEJfTk9ORRAAEhAKDEZUQl9ERE1N",
            "WVlZWRABEhAKDEZUQl9NTUREWVlZWRACEgsKB0ZUQl8yNEgQAxILCgdGVEJf",
            "MTJIEAQSDwoLRlRCX0NFTFNJVVMQBRISCg5GVEJfRkFIUkVOSEVJVBAGEhEK",
            "DUZUQl9ORVhUX1BBR0UQB2IGcHJvdG8z"));
      // The empty array means no other proto files are imported, and the null argument means no
      // message types, so only the one enum is registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::GrpcGenericDevice.FirstTimeButtons), }, null));
    }
    #endregion
  }
}

#endregion Designer generated code
