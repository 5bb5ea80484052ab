#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcMillingUnitSOLLEVIO {

/// <summary>
/// Holds the file descriptor for the machine-info schema; MachineInfoReply, ConfigInfo and TankInfo
/// resolve their reflection data through it.
/// </summary>
public static class M17MachineInfoReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before Descriptor is first used. The two dependency descriptors are passed in
  /// because this schema refers to types declared in them, and FromGeneratedCode needs them to
  /// resolve those references.
  /// </summary>
  static M17MachineInfoReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChZtMTdfbWFjaGluZV9pbmZvLnByb3RvEhJHcnBjTWlsbGluZ1VuaXRNMTca",
          "E20xN19kYXRhVHlwZXMucHJvdG8aEW0xN19wcm9jZXNzLnByb3RvIvgDChBN",
          "YWNoaW5lSW5mb1JlcGx5EjQKDGNvbmZpZ19pbmZvcxgBIAMoCzIeLkdycGNN",
          "aWxsaW5nVW5pdE0xNy5Db25maWdJbmZvEj4KEWNhbGliX2RhdGFfaGVhZGVy",
          "GAIgAygLMiMuR3JwY01pbGxpbmdVbml0TTE3LkNhbGliRGF0YUhlYWRlchJC",
          "ChNkZXRhaWxlZF9lcnJvcl9jb2RlGAMgASgOMiUuR3JwY01pbGxpbmdVbml0",
          "TTE3LkRldGFpbGVkRXJyb3JDb2RlEjIKC2Jsb2NrX2luZm9zGBQgAygLMh0u",
          "R3JwY01pbGxpbmdVbml0TTE3LkJsb2NrSW5mbxI8ChBpbnN0cnVtZW50X2lu",
          "Zm9zGBUgAygLMiIuR3JwY01pbGxpbmdVbml0TTE3Lkluc3RydW1lbnRJbmZv",
          "EiEKGWluc3RydW1lbnRfdXNlX2Nhc2VfdmFsaWQYFiABKAgSLwoJdGFua19p",
          "bmZvGBcgASgLMhwuR3JwY01pbGxpbmdVbml0TTE3LlRhbmtJbmZvEjEKCmNh",
          "bGliX2luZm8YGCADKAsyHS5HcnBjTWlsbGluZ1VuaXRNMTcuQ2FsaWJJbmZv",
          "EjEKCnRvdWNoX2luZm8YGSADKAsyHS5HcnBjTWlsbGluZ1VuaXRNMTcuVG91",
          "Y2hJbmZvIrEBCgpDb25maWdJbmZvEjkKDWNvbmZpZ3VyYXRpb24YASABKA4y",
          "Ii5HcnBjTWlsbGluZ1VuaXRNMTcuQ29uZmlndXJhdGlvbnMSFgoMc3RyaW5n",
          "X3ZhbHVlGAIgASgJSAASEwoJaW50X3ZhbHVlGAMgASgFSAASFAoKYm9vbF92",
          "YWx1ZRgEIAEoCEgAEhUKC2Zsb2F0X3ZhbHVlGAUgASgCSABCDgoMY29uZmln",
          "X3ZhbHVlIlkKCFRhbmtJbmZvEi8KCXRhbmtfdHlwZRgBIAEoDjIcLkdycGNN",
          "aWxsaW5nVW5pdE0xNy5UYW5rVHlwZRIcChR0YW5rX3R5cGVfZml0c19ibG9j",
          "axgCIAEoCCowCg5Db25maWd1cmF0aW9ucxIKCgZDX05PTkUQABISCg5DX1NV",
          "Q1RJT05fVU5JVBABKjIKEURldGFpbGVkRXJyb3JDb2RlEhAKDERFQ19OT19F",
          "UlJPUhAAEgsKB0RFQ19UREIQASo6CghUYW5rVHlwZRIOCgpUVF9OT19UQU5L",
          "EAASDAoIVFRfTUVUQUwQARIQCgxUVF9BTExfT1RIRVIQAmIGcHJvdG8z"));
    // The enum list and the message list follow the order in which the types are declared in the
    // embedded descriptor, and each name array lists properties in field order. Reordering either
    // without changing the descriptor binds reflection to the wrong members. "ConfigValue" names
    // the one oneof of ConfigInfo, and the nulls mean no oneofs or nested types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::GrpcMillingUnitSOLLEVIO.M17DataTypesReflection.Descriptor, global::GrpcMillingUnitSOLLEVIO.M17ProcessReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::GrpcMillingUnitSOLLEVIO.Configurations), typeof(global::GrpcMillingUnitSOLLEVIO.DetailedErrorCode), typeof(global::GrpcMillingUnitSOLLEVIO.TankType), }, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.MachineInfoReply), global::GrpcMillingUnitSOLLEVIO.MachineInfoReply.Parser, new[]{ "ConfigInfos", "CalibDataHeader", "DetailedErrorCode", "BlockInfos", "InstrumentInfos", "InstrumentUseCaseValid", "TankInfo", "CalibInfo", "TouchInfo" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.ConfigInfo), global::GrpcMillingUnitSOLLEVIO.ConfigInfo.Parser, new[]{ "Configuration", "StringValue", "IntValue", "BoolValue", "FloatValue" }, new[]{ "ConfigValue" }, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.TankInfo), global::GrpcMillingUnitSOLLEVIO.TankInfo.Parser, new[]{ "TankType", "TankTypeFitsBlock" }, null, null, null)
        }));
  }
  #endregion

}

#region Messages
#if MACHINE_INFO_REPEAT // MachineInfoReply and ConfigInfo build from MachineInfoReply.cs; this is a partial repeat of them.
public sealed partial class MachineInfoReply : pb::IMessage<MachineInfoReply> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MachineInfoReply() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MachineInfoReply(MachineInfoReply other) : this() {
    // Repeated fields get their own list, so adding to the copy's lists leaves the original
    // unchanged.
    configInfos_ = other.configInfos_.Clone();
    calibDataHeader_ = other.calibDataHeader_.Clone();
    detailedErrorCode_ = other.detailedErrorCode_;
    blockInfos_ = other.blockInfos_.Clone();
    instrumentInfos_ = other.instrumentInfos_.Clone();
    instrumentUseCaseValid_ = other.instrumentUseCaseValid_;
    // An unset TankInfo stays null in the copy. WriteTo, CalculateSize and GetHashCode therefore
    // still skip it, instead of treating it as an empty message.
    tankInfo_ = other.tankInfo_ != null ? other.tankInfo_.Clone() : null;
    calibInfo_ = other.calibInfo_.Clone();
    touchInfo_ = other.touchInfo_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MachineInfoReply Clone() {
    return new MachineInfoReply(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MachineInfoReply);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MachineInfoReply other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Repeated fields compare element by element in order, so the same entries in a different
    // order make two replies unequal.
    if(!configInfos_.Equals(other.configInfos_)) return false;
    if(!calibDataHeader_.Equals(other.calibDataHeader_)) return false;
    if (DetailedErrorCode != other.DetailedErrorCode) return false;
    if(!blockInfos_.Equals(other.blockInfos_)) return false;
    if(!instrumentInfos_.Equals(other.instrumentInfos_)) return false;
    if (InstrumentUseCaseValid != other.InstrumentUseCaseValid) return false;
    // object.Equals is used because either TankInfo may be null; two nulls count as equal.
    if (!object.Equals(TankInfo, other.TankInfo)) return false;
    if(!calibInfo_.Equals(other.calibInfo_)) return false;
    if(!touchInfo_.Equals(other.touchInfo_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= configInfos_.GetHashCode();
    hash ^= calibDataHeader_.GetHashCode();
    // A zero enum and false are skipped to match WriteTo, which does not send them, so a field set
    // to its default hashes like an unset one.
    if (DetailedErrorCode != 0) hash ^= DetailedErrorCode.GetHashCode();
    hash ^= blockInfos_.GetHashCode();
    hash ^= instrumentInfos_.GetHashCode();
    if (InstrumentUseCaseValid != false) hash ^= InstrumentUseCaseValid.GetHashCode();
    if (tankInfo_ != null) hash ^= TankInfo.GetHashCode();
    hash ^= calibInfo_.GetHashCode();
    hash ^= touchInfo_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Fields are written in field-number order. Each raw tag is the field number shifted left three
  /// bits, plus the wire type. For DetailedErrorCode, field 3 as a varint gives 3&lt;&lt;3|0 = 24.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    configInfos_.WriteTo(output, _repeated_configInfos_codec);
    calibDataHeader_.WriteTo(output, _repeated_calibDataHeader_codec);
    if (DetailedErrorCode != 0) {
      output.WriteRawTag(24);
      output.WriteEnum((int) DetailedErrorCode);
    }
    blockInfos_.WriteTo(output, _repeated_blockInfos_codec);
    instrumentInfos_.WriteTo(output, _repeated_instrumentInfos_codec);
    if (InstrumentUseCaseValid != false) {
      // Field 22 with wire type 0 gives tag 176. That needs two varint bytes: 176 (the low seven
      // bits with the continuation bit), then 1.
      output.WriteRawTag(176, 1);
      output.WriteBool(InstrumentUseCaseValid);
    }
    if (tankInfo_ != null) {
      // Field 23, length-delimited, gives 23<<3|2 = 186, sent as 186, 1. WriteMessage puts the
      // length of the TankInfo bytes in front of them.
      output.WriteRawTag(186, 1);
      output.WriteMessage(TankInfo);
    }
    calibInfo_.WriteTo(output, _repeated_calibInfo_codec);
    touchInfo_.WriteTo(output, _repeated_touchInfo_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  /// <summary>
  /// Must count exactly the bytes that WriteTo emits. The result becomes the length prefix when
  /// this reply is nested, so any mismatch corrupts the stream.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += configInfos_.CalculateSize(_repeated_configInfos_codec);
    size += calibDataHeader_.CalculateSize(_repeated_calibDataHeader_codec);
    if (DetailedErrorCode != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DetailedErrorCode);
    }
    size += blockInfos_.CalculateSize(_repeated_blockInfos_codec);
    size += instrumentInfos_.CalculateSize(_repeated_instrumentInfos_codec);
    if (InstrumentUseCaseValid != false) {
      // Two bytes for tag 176, 1 and one byte for the bool.
      size += 2 + 1;
    }
    if (tankInfo_ != null) {
      // Two tag bytes, plus the length prefix and the TankInfo body that ComputeMessageSize
      // returns.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(TankInfo);
    }
    size += calibInfo_.CalculateSize(_repeated_calibInfo_codec);
    size += touchInfo_.CalculateSize(_repeated_touchInfo_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// A null other is ignored. Repeated fields are appended, not replaced. Scalars are overwritten
  /// only when other holds a non-default value, so a merge never resets DetailedErrorCode to 0 or
  /// InstrumentUseCaseValid to false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MachineInfoReply other) {
    if (other == null) {
      return;
    }
    configInfos_.Add(other.configInfos_);
    calibDataHeader_.Add(other.calibDataHeader_);
    if (other.DetailedErrorCode != 0) {
      DetailedErrorCode = other.DetailedErrorCode;
    }
    blockInfos_.Add(other.blockInfos_);
    instrumentInfos_.Add(other.instrumentInfos_);
    if (other.InstrumentUseCaseValid != false) {
      InstrumentUseCaseValid = other.InstrumentUseCaseValid;
    }
    // TankInfo is merged field by field into the existing instance, which is created if missing,
    // rather than replaced.
    if (other.tankInfo_ != null) {
      if (tankInfo_ == null) {
        tankInfo_ = new global::GrpcMillingUnitSOLLEVIO.TankInfo();
      }
      TankInfo.MergeFrom(other.TankInfo);
    }
    calibInfo_.Add(other.calibInfo_);
    touchInfo_.Add(other.touchInfo_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Reads until ReadTag returns 0 at the end of input. Unrecognised tags are kept in
  /// _unknownFields and written back by WriteTo, so fields this schema lacks survive a read-write
  /// round trip.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          configInfos_.AddEntriesFrom(input, _repeated_configInfos_codec);
          break;
        }
        case 18: {
          calibDataHeader_.AddEntriesFrom(input, _repeated_calibDataHeader_codec);
          break;
        }
        case 24: {
          // The cast does no range check: a number with no named member is kept as that number.
          detailedErrorCode_ = (global::GrpcMillingUnitSOLLEVIO.DetailedErrorCode) input.ReadEnum();
          break;
        }
        // 162 is field 20, length-delimited (20<<3|2). Each occurrence adds one entry.
        case 162: {
          blockInfos_.AddEntriesFrom(input, _repeated_blockInfos_codec);
          break;
        }
        case 170: {
          instrumentInfos_.AddEntriesFrom(input, _repeated_instrumentInfos_codec);
          break;
        }
        case 176: {
          instrumentUseCaseValid_ = input.ReadBool();
          break;
        }
        // When TankInfo appears more than once on the wire, each occurrence merges into the
        // instance read so far.
        case 186: {
          if (tankInfo_ == null) {
            tankInfo_ = new global::GrpcMillingUnitSOLLEVIO.TankInfo();
          }
          input.ReadMessage(tankInfo_);
          break;
        }
        // 194 is field 24 and 202 is field 25, both length-delimited.
        case 194: {
          calibInfo_.AddEntriesFrom(input, _repeated_calibInfo_codec);
          break;
        }
        case 202: {
          touchInfo_.AddEntriesFrom(input, _repeated_touchInfo_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// One Config value
/// </summary>
public sealed partial class ConfigInfo : pb::IMessage<ConfigInfo> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ConfigInfo() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ConfigInfo(ConfigInfo other) : this() {
    configuration_ = other.configuration_;
    // Only the active oneof member is copied. If none is set, the copy has none either.
    switch (other.ConfigValueCase) {
      case ConfigValueOneofCase.StringValue:
        StringValue = other.StringValue;
        break;
      case ConfigValueOneofCase.IntValue:
        IntValue = other.IntValue;
        break;
      case ConfigValueOneofCase.BoolValue:
        BoolValue = other.BoolValue;
        break;
      case ConfigValueOneofCase.FloatValue:
        FloatValue = other.FloatValue;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Configurations Configuration {
    get { return configuration_; }
    set {
      configuration_ = value;
    }
  }

  /// <summary>Gets whether the "string_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasStringValue {
    get { return configValueCase_ == ConfigValueOneofCase.StringValue; }
  }
  /// <summary>Clears the value of the oneof if it's currently set to "string_value"</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearStringValue() {
    if (HasStringValue) {
      ClearConfigValue();
    }
  }

  /// <summary>Gets whether the "int_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasIntValue {
    get { return configValueCase_ == ConfigValueOneofCase.IntValue; }
  }
  /// <summary>Clears the value of the oneof if it's currently set to "int_value"</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearIntValue() {
    if (HasIntValue) {
      ClearConfigValue();
    }
  }

  /// <summary>Gets whether the "bool_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasBoolValue {
    get { return configValueCase_ == ConfigValueOneofCase.BoolValue; }
  }
  /// <summary>Clears the value of the oneof if it's currently set to "bool_value"</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearBoolValue() {
    if (HasBoolValue) {
      ClearConfigValue();
    }
  }

  /// <summary>Gets whether the "float_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasFloatValue {
    get { return configValueCase_ == ConfigValueOneofCase.FloatValue; }
  }
  /// <summary>Clears the value of the oneof if it's currently set to "float_value"</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearFloatValue() {
    if (HasFloatValue) {
      ClearConfigValue();
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ConfigValueOneofCase ConfigValueCase {
    get { return configValueCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ConfigInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ConfigInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Configuration != other.Configuration) return false;
    if (StringValue != other.StringValue) return false;
    if (IntValue != other.IntValue) return false;
    if (BoolValue != other.BoolValue) return false;
    if (FloatValue != other.FloatValue) return false;
    // The case is compared as well, so that a member set to 0, false or "" differs from no member
    // set.
    if (ConfigValueCase != other.ConfigValueCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Configuration != 0) hash ^= Configuration.GetHashCode();
    // Only the active member adds to the hash, and the case value is then mixed in on its own.
    if (HasStringValue) hash ^= StringValue.GetHashCode();
    if (HasIntValue) hash ^= IntValue.GetHashCode();
    if (HasBoolValue) hash ^= BoolValue.GetHashCode();
    if (HasFloatValue) hash ^= FloatValue.GetHashCode();
    hash ^= (int) configValueCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Configuration != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Configuration);
    }
    // A oneof member is written whenever it is active, even with 0, false or "", unlike
    // Configuration, which is skipped at 0. This keeps the choice of member across the wire.
    if (HasStringValue) {
      output.WriteRawTag(18);
      output.WriteString(StringValue);
    }
    if (HasIntValue) {
      output.WriteRawTag(24);
      output.WriteInt32(IntValue);
    }
    if (HasBoolValue) {
      output.WriteRawTag(32);
      output.WriteBool(BoolValue);
    }
    if (HasFloatValue) {
      // Tag 45 is field 5 with wire type 5 (5<<3|5), a fixed four-byte float.
      output.WriteRawTag(45);
      output.WriteFloat(FloatValue);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Configuration != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Configuration);
    }
    if (HasStringValue) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(StringValue);
    }
    if (HasIntValue) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntValue);
    }
    if (HasBoolValue) {
      // One tag byte plus one byte for the bool.
      size += 1 + 1;
    }
    if (HasFloatValue) {
      // One tag byte plus four fixed bytes for the float.
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Configuration is overwritten only when non-zero. The active oneof member of other, if any, is
  /// assigned through its property; if other has none, this message keeps its own.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ConfigInfo other) {
    if (other == null) {
      return;
    }
    if (other.Configuration != 0) {
      Configuration = other.Configuration;
    }
    switch (other.ConfigValueCase) {
      case ConfigValueOneofCase.StringValue:
        StringValue = other.StringValue;
        break;
      case ConfigValueOneofCase.IntValue:
        IntValue = other.IntValue;
        break;
      case ConfigValueOneofCase.BoolValue:
        BoolValue = other.BoolValue;
        break;
      case ConfigValueOneofCase.FloatValue:
        FloatValue = other.FloatValue;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Oneof values are assigned through their properties in the order they arrive. Configuration
  /// goes straight to the field without a range check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          configuration_ = (global::GrpcMillingUnitSOLLEVIO.Configurations) input.ReadEnum();
          break;
        }
        case 18: {
          StringValue = input.ReadString();
          break;
        }
        case 24: {
          IntValue = input.ReadInt32();
          break;
        }
        case 32: {
          BoolValue = input.ReadBool();
          break;
        }
        case 45: {
          FloatValue = input.ReadFloat();
          break;
        }
      }
    }
  }

}

#endif
/// <summary>
/// Current Tank Info
/// </summary>
public sealed partial class TankInfo : pb::IMessage<TankInfo> {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TankInfo() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TankInfo(TankInfo other) : this() {
    tankType_ = other.tankType_;
    tankTypeFitsBlock_ = other.tankTypeFitsBlock_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TankType TankType {
    get { return tankType_; }
    set {
      tankType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool TankTypeFitsBlock {
    get { return tankTypeFitsBlock_; }
    set {
      tankTypeFitsBlock_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as TankInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(TankInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TankType != other.TankType) return false;
    if (TankTypeFitsBlock != other.TankTypeFitsBlock) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (TankType != 0) hash ^= TankType.GetHashCode();
    if (TankTypeFitsBlock != false) hash ^= TankTypeFitsBlock.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Zero TankType and false TankTypeFitsBlock are not written, so a default TankInfo has no bytes
  /// of its own. Inside MachineInfoReply it is then marked only by its tag and a zero length.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (TankType != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) TankType);
    }
    if (TankTypeFitsBlock != false) {
      output.WriteRawTag(16);
      output.WriteBool(TankTypeFitsBlock);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (TankType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TankType);
    }
    if (TankTypeFitsBlock != false) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Only non-default values overwrite, so a merge cannot set TankTypeFitsBlock back to false or
  /// TankType back to 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(TankInfo other) {
    if (other == null) {
      return;
    }
    if (other.TankType != 0) {
      TankType = other.TankType;
    }
    if (other.TankTypeFitsBlock != false) {
      TankTypeFitsBlock = other.TankTypeFitsBlock;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // Stored without a range check, like the other enum reads.
          tankType_ = (global::GrpcMillingUnitSOLLEVIO.TankType) input.ReadEnum();
          break;
        }
        case 16: {
          TankTypeFitsBlock = input.ReadBool();
          break;
        }
      }
    }
  }

}
#endregion

}

#endregion Designer generated code
