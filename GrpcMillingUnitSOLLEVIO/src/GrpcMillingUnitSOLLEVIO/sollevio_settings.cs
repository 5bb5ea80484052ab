/*
 * Defines two protobuf message types for settings: one holds two light switches with brightness
 * levels and a volume, the other a machine name. Each class takes its descriptor from
 * M17HmiSettingsReflection by index. Its Parser builds instances through the parameterless
 * constructor and fills them with MergeFrom(CodedInputStream). Fields at their default (false, 0
 * or an empty string) are skipped alike by WriteTo, CalculateSize, GetHashCode and
 * MergeFrom(other), so these must stay in step, and CalculateSize has to count exactly the bytes
 * WriteTo emits. Tags not known here go into _unknownFields and are written back out.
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
/// Sound and Light
/// </summary>
public sealed class SettingsSoundLightData : pb::IMessage<SettingsSoundLightData> {
  /// <summary>
  /// Shared by all callers. Each parse gets a new empty instance from the factory lambda, so no
  /// state carries over between parses.
  /// </summary>
  private static readonly pb::MessageParser<SettingsSoundLightData> _parser = new pb::MessageParser<SettingsSoundLightData>(() => new SettingsSoundLightData());
  /// <summary>
  /// Stays null until a parse or merge meets a tag this class does not know. The null checks in
  /// GetHashCode, WriteTo and CalculateSize treat that as having no unknown fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SettingsSoundLightData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 must match this message's position among the message types of the settings
    // descriptor. A wrong index makes reflection and JSON formatting use another message's schema.
    get { return global::GrpcMillingUnitSOLLEVIO.M17HmiSettingsReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SettingsSoundLightData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SettingsSoundLightData(SettingsSoundLightData other) : this() {
    // All five fields are value types, so plain assignment already gives an independent copy. Only
    // the unknown-field set is cloned, so later merges into the copy leave the original untouched.
    stripeLight_ = other.stripeLight_;
    stripeLightBrightness_ = other.stripeLightBrightness_;
    machineroomLight_ = other.machineroomLight_;
    machineroomLightBrightness_ = other.machineroomLightBrightness_;
    volume_ = other.volume_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SettingsSoundLightData Clone() {
    return new SettingsSoundLightData(this);
  }

  /// <summary>Field number for the "stripe_light" field.</summary>
  public const int StripeLightFieldNumber = 1;
  private bool stripeLight_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool StripeLight {
    get { return stripeLight_; }
    set {
      stripeLight_ = value;
    }
  }

  /// <summary>Field number for the "stripe_light_brightness" field.</summary>
  public const int StripeLightBrightnessFieldNumber = 2;
  /// <summary>
  /// No range check: any int, including a negative one, is stored and sent as given.
  /// </summary>
  private int stripeLightBrightness_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int StripeLightBrightness {
    get { return stripeLightBrightness_; }
    set {
      stripeLightBrightness_ = value;
    }
  }

  /// <summary>Field number for the "machineroom_light" field.</summary>
  public const int MachineroomLightFieldNumber = 3;
  private bool machineroomLight_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool MachineroomLight {
    get { return machineroomLight_; }
    set {
      machineroomLight_ = value;
    }
  }

  /// <summary>Field number for the "machineroom_light_brightness" field.</summary>
  public const int MachineroomLightBrightnessFieldNumber = 4;
  private int machineroomLightBrightness_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MachineroomLightBrightness {
    get { return machineroomLightBrightness_; }
    set {
      machineroomLightBrightness_ = value;
    }
  }

  /// <summary>Field number for the "volume" field.</summary>
  public const int VolumeFieldNumber = 5;
  private int volume_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Volume {
    get { return volume_; }
    set {
      volume_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SettingsSoundLightData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SettingsSoundLightData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Values are compared, not whether a field was set. A field never assigned and one set to
    // false or 0 count as equal, since these proto3 scalars carry no presence.
    if (StripeLight != other.StripeLight) return false;
    if (StripeLightBrightness != other.StripeLightBrightness) return false;
    if (MachineroomLight != other.MachineroomLight) return false;
    if (MachineroomLightBrightness != other.MachineroomLightBrightness) return false;
    if (Volume != other.Volume) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Default values add nothing to the hash, matching WriteTo, which does not send them. Equal
    // messages still hash alike because equal fields make equal contributions.
    if (StripeLight != false) hash ^= StripeLight.GetHashCode();
    if (StripeLightBrightness != 0) hash ^= StripeLightBrightness.GetHashCode();
    if (MachineroomLight != false) hash ^= MachineroomLight.GetHashCode();
    if (MachineroomLightBrightness != 0) hash ^= MachineroomLightBrightness.GetHashCode();
    if (Volume != 0) hash ^= Volume.GetHashCode();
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
    // Each tag is the field number shifted left three bits with wire type 0 (varint). Fields 1 to
    // 5 give 8, 16, 24, 32 and 40, and the MergeFrom switch must use the same numbers.
    if (StripeLight != false) {
      output.WriteRawTag(8);
      output.WriteBool(StripeLight);
    }
    if (StripeLightBrightness != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(StripeLightBrightness);
    }
    if (MachineroomLight != false) {
      output.WriteRawTag(24);
      output.WriteBool(MachineroomLight);
    }
    if (MachineroomLightBrightness != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(MachineroomLightBrightness);
    }
    if (Volume != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Volume);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // One tag byte plus one byte for the bool.
    if (StripeLight != false) {
      size += 1 + 1;
    }
    if (StripeLightBrightness != 0) {
      // One tag byte plus the varint: a brightness of 50 gives 1 + 1 = 2 bytes, and 300 gives 1 +
      // 2 = 3. Any negative value takes 1 + 10 = 11, since negative int32 values are sign-extended
      // to ten bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(StripeLightBrightness);
    }
    if (MachineroomLight != false) {
      size += 1 + 1;
    }
    if (MachineroomLightBrightness != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MachineroomLightBrightness);
    }
    if (Volume != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Volume);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// A null other is ignored. Only non-default values overwrite, so a merge can turn a light on or
  /// raise the volume, but it never sets a light back to false or a level back to 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SettingsSoundLightData other) {
    if (other == null) {
      return;
    }
    if (other.StripeLight != false) {
      StripeLight = other.StripeLight;
    }
    if (other.StripeLightBrightness != 0) {
      StripeLightBrightness = other.StripeLightBrightness;
    }
    if (other.MachineroomLight != false) {
      MachineroomLight = other.MachineroomLight;
    }
    if (other.MachineroomLightBrightness != 0) {
      MachineroomLightBrightness = other.MachineroomLightBrightness;
    }
    if (other.Volume != 0) {
      Volume = other.Volume;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. A field seen twice keeps its
    // last value, because each case simply assigns.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are kept rather than dropped, so WriteTo sends them on. This includes a
          // known field number sent with another wire type, since its tag value differs.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          StripeLight = input.ReadBool();
          break;
        }
        case 16: {
          StripeLightBrightness = input.ReadInt32();
          break;
        }
        case 24: {
          MachineroomLight = input.ReadBool();
          break;
        }
        case 32: {
          MachineroomLightBrightness = input.ReadInt32();
          break;
        }
        case 40: {
          Volume = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Machine name
/// </summary>
public sealed class SettingsMachineNameData : pb::IMessage<SettingsMachineNameData> {
  private static readonly pb::MessageParser<SettingsMachineNameData> _parser = new pb::MessageParser<SettingsMachineNameData>(() => new SettingsMachineNameData());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SettingsMachineNameData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 is this message's position among the settings descriptor's message types, one after
    // SettingsSoundLightData.
    get { return global::GrpcMillingUnitSOLLEVIO.M17HmiSettingsReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SettingsMachineNameData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SettingsMachineNameData(SettingsMachineNameData other) : this() {
    machineName_ = other.machineName_;
    // Strings are immutable, so sharing the reference is enough for an independent copy.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SettingsMachineNameData Clone() {
    return new SettingsMachineNameData(this);
  }

  /// <summary>Field number for the "machine_name" field.</summary>
  public const int MachineNameFieldNumber = 1;
  /// <summary>
  /// Starts as the empty string, and the setter rejects null, so the Length checks below never meet
  /// a null.
  /// </summary>
  private string machineName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string MachineName {
    get { return machineName_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so an empty string is the way to hold
      // no name.
      machineName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SettingsMachineNameData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SettingsMachineNameData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MachineName != other.MachineName) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // An empty name is skipped, as in WriteTo, so it hashes like an unset one.
    if (MachineName.Length != 0) hash ^= MachineName.GetHashCode();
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
    if (MachineName.Length != 0) {
      // Tag 10 is field 1 with wire type 2 (1<<3|2), a length-delimited string.
      output.WriteRawTag(10);
      output.WriteString(MachineName);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (MachineName.Length != 0) {
      // ComputeStringSize counts the length prefix and the UTF-8 bytes. The name "M1" gives 1 tag
      // byte + 1 length byte + 2 = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(MachineName);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SettingsMachineNameData other) {
    if (other == null) {
      return;
    }
    // An empty name in other never clears this one.
    if (other.MachineName.Length != 0) {
      MachineName = other.MachineName;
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
        case 10: {
          // Goes through the setter. ReadString returns a string, never null, so the null check
          // passes.
          MachineName = input.ReadString();
          break;
        }
      }
    }
  }

}
#endregion

}

#endregion Designer generated code
