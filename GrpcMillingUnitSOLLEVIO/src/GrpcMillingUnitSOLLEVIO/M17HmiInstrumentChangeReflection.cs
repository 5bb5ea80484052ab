/*
 * Builds the protobuf file descriptor for the instrument-change schema once and exposes it through
 * Descriptor. The static constructor decodes an embedded base64 blob into serialized descriptor
 * bytes. It then links those bytes against the GenericDataTypesReflection descriptor they depend
 * on, and registers the CLR enums and messages that match the blob's entries. The enum list order
 * and each message's property-name list must line up with the order of entries inside the blob, or
 * the runtime mapping between descriptor and CLR types breaks.
 */
namespace GrpcMillingUnitSOLLEVIO {

  /// <summary>Holder for reflection information generated from sollevio_hmi_instrument_change.proto</summary>
  public static class M17HmiInstrumentChangeReflection {

    #region Descriptor
    /// <summary>File descriptor for sollevio_hmi_instrument_change.proto</summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      // The backing field is set by the static constructor, which the runtime runs before this
      // getter can return, so callers see a built descriptor unless that constructor threw.
      get { return descriptor; }
    }
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs a static constructor once per type and serializes that first run across
    /// threads, so the descriptor is built exactly once.
    /// </summary>
    static M17HmiInstrumentChangeReflection() {
      // The concatenated pieces form a single base64 string, so pieces must stay in order.
      // Malformed base64 makes FromBase64String throw, the type initializer fails, and every later
      // access to this class throws TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9tMTdfaG1pX2luc3RydW1lbnRfY2hhbmdlLnByb3RvEhJHcnBjTWlsbGlu",
            "Z1VuaXRNMTcaF2dlbmVyaWNfZGF0YVR5cGVzLnByb3RvIucBChRJbnN0cnVt",
            "ZW50Q2hhbmdlRGF0YRJIChZpbnN0cnVtZW50X2NoYW5nZV9pbmZvGAEgAygL",
            "MiguR3JwY01pbGxpbmdVbml0TTE3Lkluc3RydW1lbnRDaGFuZ2VJbmZvEkQK",
            "GGluc3RydW1lbnRfdXNlX2Nhc2VfaW5mbxgCIAEoCzIiLkdycGNHZW5lcmlj",
            "RGV2aWNlLlN0cmluZ3NXaXRoSW50cxI/Cglwb3NpdGlvbnMYAyABKA4yLC5H",
            "cnBjTWlsbGluZ1VuaXRNMTcuVG9vbENoYW5nZU1vdG9yUG9zaXRpb25zIokC",
            "ChRJbnN0cnVtZW50Q2hhbmdlSW5mbxIMCgRuYW1lGAEgASgJEg8KB2ZpdG5l",
            "c3MYAiABKAUSDAoEdHlwZRgDIAEoBRI2CgVzdGF0ZRgEIAEoDjInLkdycGNN",
            "aWxsaW5nVW5pdE0xNy5TY2FuSW5zdHJ1bWVudFN0YXRlEjQKCWNvbmRpdGlv",
            "bhgFIAEoDjIhLkdycGNNaWxsaW5nVW5pdE0xNy5Ub29sQ29uZGl0aW9uEgsK",
            "A2xvdBgGIAEoCRJJChd0b29sX3RvcnF1ZV93cmVuY2hfdHlwZRgHIAEoDjIo",
            "LkdycGNNaWxsaW5nVW5pdE0xNy5Ub29sVG9ycXVlV3JlbmNoVHlwZSrZAgoV",
            "SW5zdHJ1bWVudENoYW5nZVBhZ2VzEgwKCElDUF9OT05FEAASGAoUSUNQX0NV",
            "UlJFTlRfVVNFX0NBU0UQARIXChNJQ1BfU0VMRUNUX1VTRV9DQVNFEAISEwoP",
            "SUNQX1BPU0lUSU9OSU5HEAMSFwoTSUNQX1NDQU5fQU5EX0lOU0VSVBAEEhgK",
            "FElDUF9FUlJPUl9XUk9OR19UWVBFEAUSHAoYSUNQX0VSUk9SX0ZJVE5FU1Nf",
            "WUVMTE9XEAYSHwobSUNQX0VSUk9SX0ZJVE5FU1NfRVhIQVVTVEVEEAcSGgoW",
            "SUNQX1JFTU9WRV9JTlNUUlVNRU5UUxAIEhkKFUlDUF9FUlJPUl9GSVRORVNT",
            "X1JFRBAJEh4KGklDUF9FUlJPUl9JTlNFUlRfT05MWV9PTkNFEAoSEwoPSUNQ",
            "X0NIRUNLX1RPT0xTEAsSDAoISUNQX0hFTFAQDCqVAQoYVG9vbENoYW5nZU1v",
            "dG9yUG9zaXRpb25zEg0KCUlDTVBfTm9uZRAAEhAKDElDTVBfT25lTGVmdBAB",
            "EhAKDElDTVBfVHdvTGVmdBACEhEKDUlDTVBfT25lUmlnaHQQAxIRCg1JQ01Q",
            "X1R3b1JpZ2h0EAQSDwoLSUNNUF9TZXRPbmUQBRIPCgtJQ01QX1NldFR3bxAG",
            "KjEKEkluc3RydW1lbnRTZXRJbmRleBIMCghJU0lfTEVGVBAAEg0KCUlTSV9S",
            "SUdIVBABKnkKE1NjYW5JbnN0cnVtZW50U3RhdGUSDAoIU0lTX05PTkUQABIQ",
            "CgxTSVNfRElTQUJMRUQQARIQCgxTSVNfU0NBTk5JTkcQAhIPCgtTSVNfU0NB",
            "Tk5FRBADEhAKDFNJU19JTlNFUlRFRBAEEg0KCVNJU19FUlJPUhAFKrIBCg1U",
            "b29sQ29uZGl0aW9uEgsKB1RDX05PTkUQABINCglUQ19OT1JNQUwQARILCgdU",
            "Q19PS0FZEAISFQoRVENfWUVMTE9XX0ZJVE5FU1MQAxIRCg1UQ19OT19GSVRO",
            "RVNTEAQSDQoJVENfQlJPS0VOEAUSDAoIVENfV1JPTkcQBhIPCgtUQ19ESVNB",
            "QkxFRBAHEgwKCFRDX0ZBREVEEAgSEgoOVENfUkVEX0ZJVE5FU1MQCSpUChRU",
            "b29sVG9ycXVlV3JlbmNoVHlwZRIQCgxUVFdUX1Vua25vd24QABITCg9UVFdU",
            "X1RyaWFuZ3VsYXIQARIVChFUVFdUX1F1YWRyYW5ndWxhchACKvIBChdJY0N1",
            "cnJlbnRUb29sU2V0QnV0dG9ucxIQCgxJQ19DVFNCX05PTkUQABIbChdJQ19D",
            "VFNCX0NIQU5HRV9MRUZUX09ORRABEhwKGElDX0NUU0JfQ0hBTkdFX1JJR0hU",
            "X09ORRACEhsKF0lDX0NUU0JfQ0hBTkdFX0xFRlRfVFdPEAMSHAoYSUNfQ1RT",
            "Ql9DSEFOR0VfUklHSFRfVFdPEAQSGgoWSUNfQ1RTQl9DSEFOR0VfVE9PTFNF",
            "VBAFEhoKFklDX0NUU0JfUkVNT1ZFX1RPT0xTRVQQBhIXChNJQ19DVFNCX0NI",
            "RUNLX1RPT0xTEAcqMQoVSUNTY2FuQW5kSW5zZXJ0QnV0dG9uEgsKB0lDX05P",
            "TkUQABILCgdJQ19IRUxQEAFiBnByb3RvMw=="));
      // Reading GenericDataTypesReflection.Descriptor here triggers that class's own static
      // constructor first, so the dependency is built before this file is linked. The type array
      // lists the eight enums in blob order. Each message entry pairs a type with its parser and
      // C# property names in field order; the three nulls mean no oneofs, nested enums or nested
      // messages.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { global::GrpcGenericDevice.GenericDataTypesReflection.Descriptor, },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(new System.Type[] {typeof(global::GrpcMillingUnitSOLLEVIO.InstrumentChangePages), typeof(global::GrpcMillingUnitSOLLEVIO.ToolChangeMotorPositions), typeof(global::GrpcMillingUnitSOLLEVIO.InstrumentSetIndex), typeof(global::GrpcMillingUnitSOLLEVIO.ScanInstrumentState), typeof(global::GrpcMillingUnitSOLLEVIO.ToolCondition), typeof(global::GrpcMillingUnitSOLLEVIO.ToolTorqueWrenchType), typeof(global::GrpcMillingUnitSOLLEVIO.IcCurrentToolSetButtons), typeof(global::GrpcMillingUnitSOLLEVIO.ICScanAndInsertButton), }, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.InstrumentChangeData), global::GrpcMillingUnitSOLLEVIO.InstrumentChangeData.Parser, new[]{ "InstrumentChangeInfo", "InstrumentUseCaseInfo", "Positions" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.InstrumentChangeInfo), global::GrpcMillingUnitSOLLEVIO.InstrumentChangeInfo.Parser, new[]{ "Name", "Fitness", "Type", "State", "Condition", "Lot", "ToolTorqueWrenchType" }, null, null, null)
          }));
    }
    #endregion

  }

}
