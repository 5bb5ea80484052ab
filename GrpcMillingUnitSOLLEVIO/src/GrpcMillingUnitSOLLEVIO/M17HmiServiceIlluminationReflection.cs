/*
 * Builds, once per process, the protobuf FileDescriptor for the illumination service-page schema
 * from an embedded serialized descriptor, and exposes it through Descriptor. The static
 * constructor decodes the bytes, links them to two dependency descriptors, and binds the schema's
 * enums and messages to their CLR types so reflection and parsing can use them.
 */
using System;

using Google.Protobuf.Reflection;

namespace GrpcMillingUnitSOLLEVIO
{
  public static class M17HmiServiceIlluminationReflection {

    #region Descriptor
    /// <summary>File descriptor for sollevio_hmi_service_illumination.proto</summary>
    public static FileDescriptor Descriptor {
      // Reading this property triggers the static constructor first, so callers never see the
      // field unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, thread-safely, before any member of the class is first used.
    /// </summary>
    static M17HmiServiceIlluminationReflection() {
      // The concatenated base64 pieces decode to the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJtMTdfaG1pX3NlcnZpY2VfaWxsdW1pbmF0aW9uLnByb3RvEhJHcnBjTWls",
            "bGluZ1VuaXRNMTcaF2dlbmVyaWNfZGF0YVR5cGVzLnByb3RvGg1tMTdfaG1p",
            "LnByb3RvIr4BCh1TZXJ2aWNlSWxsdW1pbmF0aW9uTWFudWFsRGF0YRIdChVj",
            "aGFtYmVyX2xpZ2h0X2VuYWJsZWQYASABKAgSGwoTbGlnaHRfc3RyaXBfZW5h",
            "YmxlZBgCIAEoCBIJCgFyGAMgASgFEgkKAWcYBCABKAUSCQoBYhgFIAEoBRIJ",
            "CgF3GAYgASgFEjUKBnN0YXR1cxgHIAEoDjIlLkdycGNNaWxsaW5nVW5pdE0x",
            "Ny5TZXJ2aWNlUGFnZVN0YXR1cyKtAQogU2VydmljZUlsbHVtaW5hdGlvbkF1",
            "dG9tYXRpY0RhdGESDQoFY29sb3IYASABKAkSQwoRc3RhcnRfc3RvcF9zdGF0",
            "dXMYAiABKA4yKC5HcnBjR2VuZXJpY0RldmljZS5TdGFydFN0b3BCdXR0b25T",
            "dGF0dXMSNQoGc3RhdHVzGAMgASgOMiUuR3JwY01pbGxpbmdVbml0TTE3LlNl",
            "cnZpY2VQYWdlU3RhdHVzKk4KGFNlcnZpY2VJbGx1bWluYXRpb25TdGVwcxIN",
            "CglTSUxTX05PTkUQABISCg5TSUxTX0FVVE9NQVRJQxABEg8KC1NJTFNfTUFO",
            "VUFMEAIqYQogU2VydmljZUlsbHVtaW5hdGlvbk1hbnVhbEJ1dHRvbnMSDQoJ",
            "U0lNQl9OT05FEAASFwoTU0lNQl9DSEFNQkVSX0VOQUJMRRABEhUKEVNJTUJf",
            "U1RSSVBfRU5BQkxFEAMqYAofU2VydmljZUlsbHVtaW5hdGlvbk1hbnVhbElu",
            "cHV0cxINCglTSU1JX05PTkUQABIKCgZTSU1JX1IQARIKCgZTSU1JX0cQAhIK",
            "CgZTSU1JX0IQAxIKCgZTSU1JX1cQBCpSCiFTZXJ2aWNlSWxsdW1pbmF0aW9u",
            "QXV0b21hdGljUGFnZXMSDQoJU0lBUF9OT05FEAASDQoJU0lBUF9URVNUEAES",
            "DwoLU0lBUF9SRVNVTFQQAipwCiNTZXJ2aWNlSWxsdW1pbmF0aW9uQXV0b21h",
            "dGljQnV0dG9ucxINCglTSUFCX05PTkUQABIOCgpTSUFCX1NUQVJUEAESFAoQ",
            "U0lBQl9URVNUX1BBU1NFRBACEhQKEFNJQUJfVEVTVF9GQUlMRUQQA2IGcHJv",
            "dG8z"));
      // Reading the two dependency Descriptor properties runs their own static initializers, so
      // imports resolve against built descriptors. The first array binds five enum types and the
      // second binds two message types, each with its parser and property names in field order.
      // These entries are matched to the schema by position, and the three nulls mean no oneofs,
      // nested enums or nested messages.
      descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
          new FileDescriptor[] { global::GrpcGenericDevice.GenericDataTypesReflection.Descriptor, global::GrpcMillingUnitSOLLEVIO.M17HmiReflection.Descriptor, },
          new GeneratedClrTypeInfo(new[] {typeof(global::GrpcMillingUnitSOLLEVIO.ServiceIlluminationSteps), typeof(global::GrpcMillingUnitSOLLEVIO.ServiceIlluminationManualButtons), typeof(global::GrpcMillingUnitSOLLEVIO.ServiceIlluminationManualInputs), typeof(global::GrpcMillingUnitSOLLEVIO.ServiceIlluminationAutomaticPages), typeof(global::GrpcMillingUnitSOLLEVIO.ServiceIlluminationAutomaticButtons), }, new GeneratedClrTypeInfo[] {
            new GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.ServiceIlluminationManualData), global::GrpcMillingUnitSOLLEVIO.ServiceIlluminationManualData.Parser, new[]{ "ChamberLightEnabled", "LightStripEnabled", "R", "G", "B", "W", "Status"}, null, null, null),
            new GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.ServiceIlluminationAutomaticData), global::GrpcMillingUnitSOLLEVIO.ServiceIlluminationAutomaticData.Parser, new[]{ "Color", "StartStopStatus", "Status"}, null, null, null)
          }));
    }
    #endregion
  }
}
