/*
 * Builds the protobuf file descriptor through which the TouchStepPages and
 * TouchStepSelectionButton enums get their reflection data; no message types are registered with
 * it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcMillingUnitSOLLEVIO {

public static class M17HmiTouchReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before Descriptor is first read, so callers never see the field unset.
  /// </summary>
  static M17HmiTouchReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNtMTdfaG1pX3RvdWNoLnByb3RvEhJHcnBjTWlsbGluZ1VuaXRNMTcq2wEK",
          "DlRvdWNoU3RlcFBhZ2VzEgwKCFRTUF9OT05FEAASFwoTVFNQX1RPVUNIX1NF",
          "TEVDVElPThABEhUKEVRTUF9UT1VDSF9SVU5OSU5HEAISFgoSVFNQX1dST05H",
          "X0lOU0VSVEVEEAMSFgoSVFNQX0VNUFRZX1BPU0lUSU9OEAQSEwoPVFNQX1dS",
          "T05HX0JMT0NLEAUSEwoPVFNQX0VNUFRZX0JMT0NLEAYSFAoQVFNQX1RPVUNI",
          "X0ZBSUxFRBAHEhsKF1RTUF9VTktOT1dOX1RPVUNIX0VSUk9SEAgqVAoYVG91",
          "Y2hTdGVwU2VsZWN0aW9uQnV0dG9uEg0KCVRTU0JfTk9ORRAAEhQKEFRTU0Jf",
          "U1RBUlRfVE9VQ0gQARITCg9UU1NCX1NLSVBfVE9VQ0gQAmIGcHJvdG8z"));
    // The empty dependency array means the schema refers to no other file's types. The enum list
    // must follow the order of the types in the embedded descriptor, and null means there are no
    // message types to bind.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::GrpcMillingUnitSOLLEVIO.TouchStepPages), typeof(global::GrpcMillingUnitSOLLEVIO.TouchStepSelectionButton), }, null));
  }
  #endregion

}

#region Messages
#endregion

}

#endregion Designer generated code
