/*
 * Defines two protobuf message classes for a stepper service page: a per-axis record of four text
 * values, and a page record holding a units enum, one axis record for translation and one for
 * rotation, a start/stop button state and a page status. Both classes follow the same cycle:
 * properties hold the state, WriteTo and CalculateSize serialize it, and the two MergeFrom
 * overloads fill it from another message or from a byte stream. Equals, GetHashCode and Clone all
 * cover the same fields. Default values (empty string, enum 0, null message) are never written, so
 * an unset field and a default one look the same on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcMillingUnitSOLLEVIO {

#region Messages
public sealed partial class StepperSingleStepAxisData : pb::IMessage<StepperSingleStepAxisData> {
  /// <summary>
  /// Holds fields read from the stream whose tags this class does not handle. WriteTo writes them
  /// back out, and Equals, GetHashCode, CalculateSize, both merges and the copy constructor all
  /// include them. Stays null until the first unknown tag arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Unless another part of this partial class implements it, the call made from the constructor
  /// has no effect.
  /// </summary>
  partial void OnConstruction();

  /// <summary>
  /// On the wire this field uses tag 10 = (1 &lt;&lt; 3) | 2, where 2 is the length-delimited wire
  /// type that strings use.
  /// </summary>
  public const int CurrentPositionFieldNumber = 1;
  private string currentPosition_ = "";
  public string CurrentPosition {
    get { return currentPosition_; }
    set {
      // Null throws here, so every string field is always non-null and the Length checks elsewhere
      // never see null. The empty string stands for an unset value.
      currentPosition_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int CurrentAccFieldNumber = 2;
  private string currentAcc_ = "";
  public string CurrentAcc {
    get { return currentAcc_; }
    set {
      currentAcc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int CurrentSpeedFieldNumber = 3;
  private string currentSpeed_ = "";
  public string CurrentSpeed {
    get { return currentSpeed_; }
    set {
      currentSpeed_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Derived the same way as the other string tags: field 2 gives 18, field 3 gives 26, and field 4
  /// gives 34 = (4 &lt;&lt; 3) | 2.
  /// </summary>
  public const int CurrentStepsFieldNumber = 4;
  private string currentSteps_ = "";
  public string CurrentSteps {
    get { return currentSteps_; }
    set {
      currentSteps_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as StepperSingleStepAxisData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(StepperSingleStepAxisData other) {
    // Null never equals an instance. The same reference returns true before any field is compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String inequality is ordinal, so the values are compared as text, not as numbers: "1.0" and
    // "1.00" count as different.
    if (CurrentPosition != other.CurrentPosition) return false;
    if (CurrentAcc != other.CurrentAcc) return false;
    if (CurrentSpeed != other.CurrentSpeed) return false;
    if (CurrentSteps != other.CurrentSteps) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only the non-empty fields. A message with every field empty and no
    // unknown fields hashes to 1, which agrees with Equals treating two such messages as equal.
    int hash = 1;
    if (CurrentPosition.Length != 0) hash ^= CurrentPosition.GetHashCode();
    if (CurrentAcc.Length != 0) hash ^= CurrentAcc.GetHashCode();
    if (CurrentSpeed.Length != 0) hash ^= CurrentSpeed.GetHashCode();
    if (CurrentSteps.Length != 0) hash ^= CurrentSteps.GetHashCode();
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
    // Empty strings are skipped, so a default instance writes zero bytes. Fields go out in
    // field-number order.
    if (CurrentPosition.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(CurrentPosition);
    }
    if (CurrentAcc.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(CurrentAcc);
    }
    if (CurrentSpeed.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(CurrentSpeed);
    }
    if (CurrentSteps.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(CurrentSteps);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (CurrentPosition.Length != 0) {
      // Adds one byte for the tag, since every tag here is below 128 and fits in one varint byte,
      // plus ComputeStringSize, which counts the length prefix and the UTF-8 bytes. For example,
      // "12.5" adds 1 + 1 + 4 = 6. This must stay in step with WriteTo, because an enclosing
      // message uses the result as this message's length prefix.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CurrentPosition);
    }
    if (CurrentAcc.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CurrentAcc);
    }
    if (CurrentSpeed.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CurrentSpeed);
    }
    if (CurrentSteps.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CurrentSteps);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(StepperSingleStepAxisData other) {
    // A null source leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only non-empty values overwrite, so a merge can never reset a field back to empty. To clear
    // a field, assign the property directly.
    if (other.CurrentPosition.Length != 0) {
      CurrentPosition = other.CurrentPosition;
    }
    if (other.CurrentAcc.Length != 0) {
      CurrentAcc = other.CurrentAcc;
    }
    if (other.CurrentSpeed.Length != 0) {
      CurrentSpeed = other.CurrentSpeed;
    }
    if (other.CurrentSteps.Length != 0) {
      CurrentSteps = other.CurrentSteps;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. When the same string tag
    // appears again, the later value overwrites the earlier one, so the last occurrence wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unhandled tags are stored rather than dropped, so a round trip through this class
          // keeps data it does not know.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          CurrentPosition = input.ReadString();
          break;
        }
        case 18: {
          CurrentAcc = input.ReadString();
          break;
        }
        case 26: {
          CurrentSpeed = input.ReadString();
          break;
        }
        case 34: {
          CurrentSteps = input.ReadString();
          break;
        }
      }
    }
  }

  /// <summary>
  /// The factory gives each parse a fresh instance; the parser then fills it through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<StepperSingleStepAxisData> _parser = new pb::MessageParser<StepperSingleStepAxisData>(() => new StepperSingleStepAxisData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<StepperSingleStepAxisData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 selects this message from the descriptor held by M17HmiServiceStepperReflection. The
    // index must match the message's position there.
    get { return global::GrpcMillingUnitSOLLEVIO.M17HmiServiceStepperReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StepperSingleStepAxisData() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StepperSingleStepAxisData(StepperSingleStepAxisData other) : this() {
    // Strings can be shared because they are immutable. The unknown fields get their own copy, so
    // the clone and the original stay independent.
    currentPosition_ = other.currentPosition_;
    currentAcc_ = other.currentAcc_;
    currentSpeed_ = other.currentSpeed_;
    currentSteps_ = other.currentSteps_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StepperSingleStepAxisData Clone() {
    return new StepperSingleStepAxisData(this);
  }
}

public sealed partial class StepperSingleStepData : pb::IMessage<StepperSingleStepData> {
  private pb::UnknownFieldSet _unknownFields;

  partial void OnConstruction();

  public const int UnitsFieldNumber = 1;
  /// <summary>
  /// Enum value 0 is the default; WriteTo never writes it, and GetHashCode leaves it out.
  /// </summary>
  private StepperUnits units_ = 0;
  public StepperUnits Units {
    get { return units_; }
    set {
      units_ = value;
    }
  }

  public const int TransDataFieldNumber = 2;
  /// <summary>
  /// A null reference means the field is absent. The setter accepts null, unlike the string setters
  /// of the axis class, which gives a way to clear the field.
  /// </summary>
  private global::GrpcMillingUnitSOLLEVIO.StepperSingleStepAxisData transData_;
  public global::GrpcMillingUnitSOLLEVIO.StepperSingleStepAxisData TransData {
    get { return transData_; }
    set {
      transData_ = value;
    }
  }

  public const int RotDataFieldNumber = 3;
  private global::GrpcMillingUnitSOLLEVIO.StepperSingleStepAxisData rotData_;
  public global::GrpcMillingUnitSOLLEVIO.StepperSingleStepAxisData RotData {
    get { return rotData_; }
    set {
      rotData_ = value;
    }
  }

  public const int StartStopStatusFieldNumber = 4;
  private global::GrpcGenericDevice.StartStopButtonStatus startStopStatus_ = 0;
  public global::GrpcGenericDevice.StartStopButtonStatus StartStopStatus {
    get { return startStopStatus_; }
    set {
      startStopStatus_ = value;
    }
  }

  public const int StatusFieldNumber = 5;
  private global::GrpcMillingUnitSOLLEVIO.ServicePageStatus status_ = 0;
  public global::GrpcMillingUnitSOLLEVIO.ServicePageStatus Status {
    get { return status_; }
    set {
      status_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as StepperSingleStepData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(StepperSingleStepData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Units != other.Units) return false;
    // object.Equals handles null on either side: two nulls are equal, and one null is not.
    // Otherwise it defers to the axis class's field-by-field Equals.
    if (!object.Equals(TransData, other.TransData)) return false;
    if (!object.Equals(RotData, other.RotData)) return false;
    if (StartStopStatus != other.StartStopStatus) return false;
    if (Status != other.Status) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Units != 0) hash ^= Units.GetHashCode();
    if (transData_ != null) hash ^= TransData.GetHashCode();
    if (rotData_ != null) hash ^= RotData.GetHashCode();
    if (StartStopStatus != 0) hash ^= StartStopStatus.GetHashCode();
    if (Status != 0) hash ^= Status.GetHashCode();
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
    // Enums use varint wire type 0, so field 1 gets tag 8 = (1 << 3) | 0, field 4 gets 32 and
    // field 5 gets 40.
    if (Units != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Units);
    }
    if (transData_ != null) {
      output.WriteRawTag(18);
      // WriteMessage writes the nested message's length, then its content. The nested
      // CalculateSize decides that length.
      output.WriteMessage(TransData);
    }
    if (rotData_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(RotData);
    }
    if (StartStopStatus != 0) {
      output.WriteRawTag(32);
      output.WriteEnum((int) StartStopStatus);
    }
    if (Status != 0) {
      output.WriteRawTag(40);
      output.WriteEnum((int) Status);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Units != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Units);
    }
    if (transData_ != null) {
      // ComputeMessageSize counts the length prefix plus the nested message's own CalculateSize
      // result.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransData);
    }
    if (rotData_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RotData);
    }
    if (StartStopStatus != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StartStopStatus);
    }
    if (Status != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(StepperSingleStepData other) {
    if (other == null) {
      return;
    }
    if (other.Units != 0) {
      Units = other.Units;
    }
    // A nested message is merged field by field into the existing instance rather than replaced,
    // and an instance is created first if none exists. For example, a source TransData with only
    // CurrentSpeed set changes just the speed here.
    if (other.transData_ != null) {
      if (transData_ == null) {
        transData_ = new global::GrpcMillingUnitSOLLEVIO.StepperSingleStepAxisData();
      }
      TransData.MergeFrom(other.TransData);
    }
    if (other.rotData_ != null) {
      if (rotData_ == null) {
        rotData_ = new global::GrpcMillingUnitSOLLEVIO.StepperSingleStepAxisData();
      }
      RotData.MergeFrom(other.RotData);
    }
    if (other.StartStopStatus != 0) {
      StartStopStatus = other.StartStopStatus;
    }
    if (other.Status != 0) {
      Status = other.Status;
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
          // The cast does no range check, so a number with no named enum member is still stored as
          // it is.
          units_ = (global::GrpcMillingUnitSOLLEVIO.StepperUnits) input.ReadEnum();
          break;
        }
        case 18: {
          // If this tag appears more than once, ReadMessage reads each occurrence into the same
          // instance, so the later values merge over the earlier ones instead of replacing the
          // object.
          if (transData_ == null) {
            transData_ = new global::GrpcMillingUnitSOLLEVIO.StepperSingleStepAxisData();
          }
          input.ReadMessage(transData_);
          break;
        }
        case 26: {
          if (rotData_ == null) {
            rotData_ = new global::GrpcMillingUnitSOLLEVIO.StepperSingleStepAxisData();
          }
          input.ReadMessage(rotData_);
          break;
        }
        case 32: {
          startStopStatus_ = (global::GrpcGenericDevice.StartStopButtonStatus) input.ReadEnum();
          break;
        }
        case 40: {
          status_ = (global::GrpcMillingUnitSOLLEVIO.ServicePageStatus) input.ReadEnum();
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<StepperSingleStepData> _parser = new pb::MessageParser<StepperSingleStepData>(() => new StepperSingleStepData());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<StepperSingleStepData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 selects this message from the same stepper service descriptor.
    get { return global::GrpcMillingUnitSOLLEVIO.M17HmiServiceStepperReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StepperSingleStepData() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StepperSingleStepData(StepperSingleStepData other) : this() {
    units_ = other.units_;
    // Nested messages are cloned deeply, so changing the copy's TransData or RotData never affects
    // the original.
    transData_ = other.transData_ != null ? other.transData_.Clone() : null;
    rotData_ = other.rotData_ != null ? other.rotData_.Clone() : null;
    startStopStatus_ = other.startStopStatus_;
    status_ = other.status_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public StepperSingleStepData Clone() {
    return new StepperSingleStepData(this);
  }
}

#endregion

}

#endregion Designer generated code
