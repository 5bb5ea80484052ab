/*
 * Defines two protocol-buffer messages: a machine reply made of several message lists, an error
 * enum, a flag and an optional tank message, and a single configuration entry whose value holds
 * exactly one of string, int, bool or float. Reading goes through Parser, which builds an empty
 * instance and fills it with MergeFrom(CodedInputStream) by switching on wire tags. Writing pairs
 * CalculateSize with WriteTo, and both must emit the same fields in the same order. In ConfigInfo,
 * the boxed value slot and its case marker form shared state that every setter, clear, merge and
 * read updates together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcMillingUnitSOLLEVIO {

#region Messages
/// <summary>
/// SOLLEVIO Machine configuration
/// </summary>
public sealed class MachineInfoReply : pb::IMessage<MachineInfoReply> {
  /// <summary>
  /// A single static parser serves all callers; for each parse it calls the lambda to get a fresh
  /// empty reply, then fills that reply from the input.
  /// </summary>
  private static readonly pb::MessageParser<MachineInfoReply> _parser = new pb::MessageParser<MachineInfoReply>(() => new MachineInfoReply());
  /// <summary>
  /// Stays null until a tag that matches no case in the read switch arrives; those bytes are then
  /// kept here and written back out by WriteTo, so the data survives a round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MachineInfoReply> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 binds this class to the first message type of the reflected file descriptor, so the
    // declaration order of message types in that descriptor must not change.
    get { return M17MachineInfoReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MachineInfoReply() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MachineInfoReply(MachineInfoReply other) : this() {
    // The lists are cloned, not assigned, so adding to or removing from the copy's lists leaves
    // the source's lists unchanged.
    configInfos_ = other.configInfos_.Clone();
    calibDataHeader_ = other.calibDataHeader_.Clone();
    detailedErrorCode_ = other.detailedErrorCode_;
    blockInfos_ = other.blockInfos_.Clone();
    instrumentInfos_ = other.instrumentInfos_.Clone();
    instrumentUseCaseValid_ = other.instrumentUseCaseValid_;
    // A null tank stays null in the copy, because null is how this class marks the field as
    // absent.
    tankInfo_ = other.tankInfo_ != null ? other.tankInfo_.Clone() : null;
    calibInfo_ = other.calibInfo_.Clone();
    touchInfo_ = other.touchInfo_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MachineInfoReply Clone() {
    return new MachineInfoReply(this);
  }

  public const int ConfigInfosFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 shifted left by three with wire type 2 (length-delimited), giving
  /// (1&lt;&lt;3)|2. The read switch must use this same value.
  /// </summary>
  private static readonly pb::FieldCodec<global::GrpcMillingUnitSOLLEVIO.ConfigInfo> _repeated_configInfos_codec
      = pb::FieldCodec.ForMessage(10, global::GrpcMillingUnitSOLLEVIO.ConfigInfo.Parser);
  private readonly pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.ConfigInfo> configInfos_ = new pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.ConfigInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.ConfigInfo> ConfigInfos {
    get { return configInfos_; }
  }

  public const int CalibDataHeaderFieldNumber = 2;
  private static readonly pb::FieldCodec<global::GrpcMillingUnitSOLLEVIO.CalibDataHeader> _repeated_calibDataHeader_codec
      = pb::FieldCodec.ForMessage(18, global::GrpcMillingUnitSOLLEVIO.CalibDataHeader.Parser);
  private readonly pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.CalibDataHeader> calibDataHeader_ = new pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.CalibDataHeader>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.CalibDataHeader> CalibDataHeader {
    get { return calibDataHeader_; }
  }

  public const int DetailedErrorCodeFieldNumber = 3;
  /// <summary>
  /// Zero means unset: WriteTo, CalculateSize, GetHashCode and MergeFrom all skip the field while
  /// it is 0.
  /// </summary>
  private global::GrpcMillingUnitSOLLEVIO.DetailedErrorCode detailedErrorCode_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::GrpcMillingUnitSOLLEVIO.DetailedErrorCode DetailedErrorCode {
    get { return detailedErrorCode_; }
    set {
      detailedErrorCode_ = value;
    }
  }

  public const int BlockInfosFieldNumber = 20;
  /// <summary>
  /// Tag 162 is (20&lt;&lt;3)|2. Because it is above 127, it takes two varint bytes on the wire.
  /// </summary>
  private static readonly pb::FieldCodec<global::GrpcMillingUnitSOLLEVIO.BlockInfo> _repeated_blockInfos_codec
      = pb::FieldCodec.ForMessage(162, global::GrpcMillingUnitSOLLEVIO.BlockInfo.Parser);
  private readonly pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.BlockInfo> blockInfos_ = new pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.BlockInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.BlockInfo> BlockInfos {
    get { return blockInfos_; }
  }

  public const int InstrumentInfosFieldNumber = 21;
  private static readonly pb::FieldCodec<global::GrpcMillingUnitSOLLEVIO.InstrumentInfo> _repeated_instrumentInfos_codec
      = pb::FieldCodec.ForMessage(170, global::GrpcMillingUnitSOLLEVIO.InstrumentInfo.Parser);
  private readonly pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.InstrumentInfo> instrumentInfos_ = new pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.InstrumentInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.InstrumentInfo> InstrumentInfos {
    get { return instrumentInfos_; }
  }

  public const int InstrumentUseCaseValidFieldNumber = 22;
  /// <summary>
  /// Because false is never written, a reader cannot tell an unset flag from one explicitly set to
  /// false.
  /// </summary>
  private bool instrumentUseCaseValid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool InstrumentUseCaseValid {
    get { return instrumentUseCaseValid_; }
    set {
      instrumentUseCaseValid_ = value;
    }
  }

  public const int TankInfoFieldNumber = 23;
  /// <summary>
  /// Null means absent; assigning null through the setter drops the tank from the output.
  /// </summary>
  private global::GrpcMillingUnitSOLLEVIO.TankInfo tankInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::GrpcMillingUnitSOLLEVIO.TankInfo TankInfo {
    get { return tankInfo_; }
    set {
      tankInfo_ = value;
    }
  }

  public const int CalibInfoFieldNumber = 24;
  /// <summary>
  /// Tag 194 is (24&lt;&lt;3)|2, a length-delimited entry for each CalibInfo element.
  /// </summary>
  private static readonly pb::FieldCodec<global::GrpcMillingUnitSOLLEVIO.CalibInfo> _repeated_calibInfo_codec
      = pb::FieldCodec.ForMessage(194, global::GrpcMillingUnitSOLLEVIO.CalibInfo.Parser);
  private readonly pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.CalibInfo> calibInfo_ = new pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.CalibInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.CalibInfo> CalibInfo {
    get { return calibInfo_; }
  }

  public const int TouchInfoFieldNumber = 25;
  /// <summary>
  /// Tag 202 is (25&lt;&lt;3)|2, one record per TouchInfo element.
  /// </summary>
  private static readonly pb::FieldCodec<global::GrpcMillingUnitSOLLEVIO.TouchInfo> _repeated_touchInfo_codec
      = pb::FieldCodec.ForMessage(202, global::GrpcMillingUnitSOLLEVIO.TouchInfo.Parser);
  private readonly pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.TouchInfo> touchInfo_ = new pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.TouchInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.TouchInfo> TouchInfo {
    get { return touchInfo_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MachineInfoReply);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MachineInfoReply other) {
    // A null argument is never equal. Sharing the same instance short-cuts to true before any
    // field is compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality compares counts and elements in order, so the same items in a different order
    // make two replies unequal.
    if(!configInfos_.Equals(other.configInfos_)) return false;
    if(!calibDataHeader_.Equals(other.calibDataHeader_)) return false;
    if (DetailedErrorCode != other.DetailedErrorCode) return false;
    if(!blockInfos_.Equals(other.blockInfos_)) return false;
    if(!instrumentInfos_.Equals(other.instrumentInfos_)) return false;
    if (InstrumentUseCaseValid != other.InstrumentUseCaseValid) return false;
    // object.Equals treats two absent tanks as equal and an absent tank as unequal to a present
    // one.
    if (!object.Equals(TankInfo, other.TankInfo)) return false;
    if(!calibInfo_.Equals(other.calibInfo_)) return false;
    if(!touchInfo_.Equals(other.touchInfo_)) return false;
    // Unknown fields take part too, so two replies with identical known fields but different
    // unrecognized tags are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Fields at their default value are skipped, so an unset enum or a false flag adds nothing to
    // the XOR. This keeps the hash in step with Equals.
    int hash = 1;
    hash ^= configInfos_.GetHashCode();
    hash ^= calibDataHeader_.GetHashCode();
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
    // Returns a JSON rendering meant for logs and debugging, not for exchanging data.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in ascending field-number order. Each list writes one tagged record per
    // element, and an empty list writes nothing.
    configInfos_.WriteTo(output, _repeated_configInfos_codec);
    calibDataHeader_.WriteTo(output, _repeated_calibDataHeader_codec);
    if (DetailedErrorCode != 0) {
      // Tag 24 is (3<<3)|0, a varint; the enum's integer value follows it.
      output.WriteRawTag(24);
      output.WriteEnum((int) DetailedErrorCode);
    }
    blockInfos_.WriteTo(output, _repeated_blockInfos_codec);
    instrumentInfos_.WriteTo(output, _repeated_instrumentInfos_codec);
    if (InstrumentUseCaseValid != false) {
      // The bytes 176,1 are the varint of (22<<3)|0 = 176. The low seven bits (48) plus the
      // continuation bit give 176, and the remaining bit gives 1.
      output.WriteRawTag(176, 1);
      output.WriteBool(InstrumentUseCaseValid);
    }
    if (tankInfo_ != null) {
      // The bytes 186,1 encode (23<<3)|2 the same way. WriteMessage writes the tank's length
      // before its body.
      output.WriteRawTag(186, 1);
      output.WriteMessage(TankInfo);
    }
    calibInfo_.WriteTo(output, _repeated_calibInfo_codec);
    touchInfo_.WriteTo(output, _repeated_touchInfo_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // This total must match the bytes WriteTo emits exactly, because the length prefix of this
    // reply, when nested, is taken from it.
    int size = 0;
    size += configInfos_.CalculateSize(_repeated_configInfos_codec);
    size += calibDataHeader_.CalculateSize(_repeated_calibDataHeader_codec);
    if (DetailedErrorCode != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DetailedErrorCode);
    }
    size += blockInfos_.CalculateSize(_repeated_blockInfos_codec);
    size += instrumentInfos_.CalculateSize(_repeated_instrumentInfos_codec);
    if (InstrumentUseCaseValid != false) {
      // Two tag bytes (176,1) plus one byte for the bool value.
      size += 2 + 1;
    }
    if (tankInfo_ != null) {
      // Two tag bytes plus the tank's length prefix and body, as ComputeMessageSize counts them.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(TankInfo);
    }
    size += calibInfo_.CalculateSize(_repeated_calibInfo_codec);
    size += touchInfo_.CalculateSize(_repeated_touchInfo_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MachineInfoReply other) {
    // Merging null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Lists are appended, not replaced. Merging a reply with 2 config entries into one with 3
    // leaves 5.
    configInfos_.Add(other.configInfos_);
    calibDataHeader_.Add(other.calibDataHeader_);
    // Only non-default scalars overwrite, so a merge can never reset the error code to 0 or the
    // flag to false.
    if (other.DetailedErrorCode != 0) {
      DetailedErrorCode = other.DetailedErrorCode;
    }
    blockInfos_.Add(other.blockInfos_);
    instrumentInfos_.Add(other.instrumentInfos_);
    if (other.InstrumentUseCaseValid != false) {
      InstrumentUseCaseValid = other.InstrumentUseCaseValid;
    }
    if (other.tankInfo_ != null) {
      // The tank is merged field by field into an existing instance; one is created first only if
      // this side has none.
      if (tankInfo_ == null) {
        tankInfo_ = new global::GrpcMillingUnitSOLLEVIO.TankInfo();
      }
      TankInfo.MergeFrom(other.TankInfo);
    }
    calibInfo_.Add(other.calibInfo_);
    touchInfo_.Add(other.touchInfo_);
    // Unknown fields from both sides are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed below lands here and is stored raw. This includes a known field
          // number arriving with a different wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Each occurrence of tag 10 appends its element(s), so entries spread across the stream
          // accumulate in arrival order.
          configInfos_.AddEntriesFrom(input, _repeated_configInfos_codec);
          break;
        }
        case 18: {
          calibDataHeader_.AddEntriesFrom(input, _repeated_calibDataHeader_codec);
          break;
        }
        case 24: {
          // A later occurrence overwrites an earlier one. The cast keeps numbers that match no
          // named member as their raw value.
          detailedErrorCode_ = (global::GrpcMillingUnitSOLLEVIO.DetailedErrorCode) input.ReadEnum();
          break;
        }
        case 162: {
          blockInfos_.AddEntriesFrom(input, _repeated_blockInfos_codec);
          break;
        }
        case 170: {
          instrumentInfos_.AddEntriesFrom(input, _repeated_instrumentInfos_codec);
          break;
        }
        case 176: {
          InstrumentUseCaseValid = input.ReadBool();
          break;
        }
        case 186: {
          // Several tank records in one stream merge into the same instance instead of the last
          // one replacing the rest.
          if (tankInfo_ == null) {
            tankInfo_ = new global::GrpcMillingUnitSOLLEVIO.TankInfo();
          }
          input.ReadMessage(tankInfo_);
          break;
        }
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
/// This configuration defines a single key-value pair with a configuration name as
/// a key and then the value stored in one of the possible datatypes
/// </summary>
public sealed class ConfigInfo : pb::IMessage<ConfigInfo> {
  /// <summary>
  /// Like the reply's parser, each parse starts from an empty entry, with no key and no value case
  /// set.
  /// </summary>
  private static readonly pb::MessageParser<ConfigInfo> _parser = new pb::MessageParser<ConfigInfo>(() => new ConfigInfo());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ConfigInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return M17MachineInfoReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ConfigInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ConfigInfo(ConfigInfo other) : this() {
    // Copying the value through the matching setter sets both the boxed value and its case; when
    // the source case is None, the copy keeps None.
    configuration_ = other.configuration_;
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
  public ConfigInfo Clone() {
    return new ConfigInfo(this);
  }

  public const int ConfigurationFieldNumber = 1;
  private global::GrpcMillingUnitSOLLEVIO.Configurations configuration_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::GrpcMillingUnitSOLLEVIO.Configurations Configuration {
    get { return configuration_; }
    set {
      configuration_ = value;
    }
  }

  public const int StringValueFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string StringValue {
    // The cast runs only when the string case is active; any other case returns the type's default
    // instead of failing on a mismatched unbox.
    get { return configValueCase_ == ConfigValueOneofCase.StringValue ? (string) configValue_ : ""; }
    set {
      // Null throws instead of being stored, so ClearConfigValue is the only way to empty the
      // value.
      configValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      configValueCase_ = ConfigValueOneofCase.StringValue;
    }
  }

  public const int IntValueFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int IntValue {
    get { return configValueCase_ == ConfigValueOneofCase.IntValue ? (int) configValue_ : 0; }
    set {
      // Setting any one of the four values replaces whichever was held before. After IntValue = 7
      // then BoolValue = true, IntValue reads 0.
      configValue_ = value;
      configValueCase_ = ConfigValueOneofCase.IntValue;
    }
  }

  public const int BoolValueFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool BoolValue {
    get { return configValueCase_ == ConfigValueOneofCase.BoolValue ? (bool) configValue_ : false; }
    set {
      configValue_ = value;
      configValueCase_ = ConfigValueOneofCase.BoolValue;
    }
  }

  public const int FloatValueFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float FloatValue {
    // The getter unboxes only in the float case, so reading the wrong type returns 0 rather than
    // throwing.
    get { return configValueCase_ == ConfigValueOneofCase.FloatValue ? (float) configValue_ : 0F; }
    set {
      configValue_ = value;
      configValueCase_ = ConfigValueOneofCase.FloatValue;
    }
  }

  /// <summary>
  /// One boxed slot is shared by all four value types; configValueCase_ says which type it
  /// currently holds.
  /// </summary>
  private object configValue_;
  /// <summary>Enum of possible cases for the "ConfigValue" oneof.</summary>
  public enum ConfigValueOneofCase {
    None = 0,
    StringValue = 2,
    IntValue = 3,
    BoolValue = 4,
    FloatValue = 5,
  }
  /// <summary>
  /// Must always change together with configValue_, as each setter and ClearConfigValue do, or the
  /// getters would unbox the wrong type.
  /// </summary>
  private ConfigValueOneofCase configValueCase_ = ConfigValueOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ConfigValueOneofCase ConfigValueCase {
    get { return configValueCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearConfigValue() {
    // Clearing resets both halves, so every getter then returns its default and nothing is written
    // for the value.
    configValueCase_ = ConfigValueOneofCase.None;
    configValue_ = null;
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
    // The value getters return defaults for inactive cases, so the case check at the end is what
    // decides. An entry holding IntValue 0 matches a cleared entry on every value and is told
    // apart only by the case.
    if (Configuration != other.Configuration) return false;
    if (StringValue != other.StringValue) return false;
    if (IntValue != other.IntValue) return false;
    if (BoolValue != other.BoolValue) return false;
    // Floats are compared by bit pattern, so identical NaN patterns count as equal while 0.0 and
    // -0.0 do not.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FloatValue, other.FloatValue)) return false;
    if (ConfigValueCase != other.ConfigValueCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A default key adds nothing, matching WriteTo, which also skips it.
    if (Configuration != 0) hash ^= Configuration.GetHashCode();
    if (configValueCase_ == ConfigValueOneofCase.StringValue) hash ^= StringValue.GetHashCode();
    if (configValueCase_ == ConfigValueOneofCase.IntValue) hash ^= IntValue.GetHashCode();
    if (configValueCase_ == ConfigValueOneofCase.BoolValue) hash ^= BoolValue.GetHashCode();
    if (configValueCase_ == ConfigValueOneofCase.FloatValue) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FloatValue);
    // The case number is mixed in so that entries differing only in which value is active tend to
    // hash differently.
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
    // Tag 8 is (1<<3)|0, a varint holding the enum number.
    if (Configuration != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Configuration);
    }
    // Exactly one of these four blocks can run, because each one tests the single case marker.
    if (configValueCase_ == ConfigValueOneofCase.StringValue) {
      output.WriteRawTag(18);
      output.WriteString(StringValue);
    }
    if (configValueCase_ == ConfigValueOneofCase.IntValue) {
      output.WriteRawTag(24);
      output.WriteInt32(IntValue);
    }
    if (configValueCase_ == ConfigValueOneofCase.BoolValue) {
      output.WriteRawTag(32);
      output.WriteBool(BoolValue);
    }
    if (configValueCase_ == ConfigValueOneofCase.FloatValue) {
      // Tag 45 is (5<<3)|5; wire type 5 is fixed 32-bit, so exactly four bytes follow.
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
      // One tag byte plus the varint length of the enum number.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Configuration);
    }
    if (configValueCase_ == ConfigValueOneofCase.StringValue) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(StringValue);
    }
    if (configValueCase_ == ConfigValueOneofCase.IntValue) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntValue);
    }
    if (configValueCase_ == ConfigValueOneofCase.BoolValue) {
      // One tag byte plus one byte for the bool.
      size += 1 + 1;
    }
    if (configValueCase_ == ConfigValueOneofCase.FloatValue) {
      // One tag byte plus four fixed bytes for the float.
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ConfigInfo other) {
    if (other == null) {
      return;
    }
    // A default key in the source never overwrites this entry's key.
    if (other.Configuration != 0) {
      Configuration = other.Configuration;
    }
    // A set value in the source replaces this entry's value and case, even across types; a source
    // with no value leaves this entry's value as it was.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // Written straight to the field, so a later tag 8 in the stream overwrites an earlier
          // one.
          configuration_ = (global::GrpcMillingUnitSOLLEVIO.Configurations) input.ReadEnum();
          break;
        }
        case 18: {
          // Each value is read through its setter, so the last value entry in the stream wins. A
          // stream carrying an int and then a bool ends in the bool case.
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
          // Reads the four fixed bytes announced by tag 45 and switches the case to float.
          FloatValue = input.ReadFloat();
          break;
        }
      }
    }
  }

}
#endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
