/*
 * Holds a milling unit's service calibration record and moves it to and from the protobuf wire
 * format. The record covers the latest calibration's date, version and body id, a list of earlier
 * calibration entries, the calibration state and two time estimates in seconds. Reading goes
 * through Parser or MergeFrom(CodedInputStream), which dispatches on each tag. Writing goes
 * through CalculateSize and WriteTo, which emit fields in field-number order and skip any scalar
 * left at its default. Equals, GetHashCode, the copy constructor and MergeFrom(CalibData) all walk
 * the same seven fields plus the unknown-field set, so a field added to one must be added to all.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcMillingUnitSOLLEVIO {

  /// <summary>
  ///* service calibration data
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CalibData : pb::IMessage<CalibData> {
    /// <summary>
    /// The parser's factory makes an empty instance that parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CalibData> _parser = new pb::MessageParser<CalibData>(() => new CalibData());
    /// <summary>
    /// Stays null until a tag not handled by the switch is read; keeping those fields lets WriteTo
    /// pass them on unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CalibData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the second message type declared in the reflection class's descriptor, so
      // it has to follow the declaration order of the schema.
      get { return global::GrpcMillingUnitSOLLEVIO.M17HmiServiceCalibrationReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CalibData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CalibData(CalibData other) : this() {
      lastCalibrationDate_ = other.lastCalibrationDate_;
      calibrationVersion_ = other.calibrationVersion_;
      calibrationBodyId_ = other.calibrationBodyId_;
      // The list is cloned rather than shared, so adding to or removing from the copy's history
      // leaves the original untouched; the strings can be shared because they are immutable.
      history_ = other.history_.Clone();
      state_ = other.state_;
      currentTime_ = other.currentTime_;
      totalTime_ = other.totalTime_;
      // Unknown fields are cloned as well, so the copy serialises exactly like the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CalibData Clone() {
      return new CalibData(this);
    }

    /// <summary>Field number for the "last_calibration_date" field.</summary>
    public const int LastCalibrationDateFieldNumber = 1;
    private string lastCalibrationDate_ = "";
    /// <summary>
    ///*
    /// time/date of latests calibration
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LastCalibrationDate {
      get { return lastCalibrationDate_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so this field is never null and the
        // Length tests in WriteTo, CalculateSize and GetHashCode need no null check.
        lastCalibrationDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "calibration_version" field.</summary>
    public const int CalibrationVersionFieldNumber = 2;
    private string calibrationVersion_ = "";
    /// <summary>
    ///*
    /// version of latests calibration
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string CalibrationVersion {
      get { return calibrationVersion_; }
      set {
        calibrationVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "calibration_body_id" field.</summary>
    public const int CalibrationBodyIdFieldNumber = 3;
    private string calibrationBodyId_ = "";
    /// <summary>
    ///*
    /// id of calibration body (hex of mac address)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string CalibrationBodyId {
      get { return calibrationBodyId_; }
      set {
        calibrationBodyId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "history" field.</summary>
    public const int HistoryFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (4 &lt;&lt; 3 | 2), so each entry is written and read as
    /// its own length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::GrpcMillingUnitSOLLEVIO.CalibHistoryEntry> _repeated_history_codec
        = pb::FieldCodec.ForMessage(34, global::GrpcMillingUnitSOLLEVIO.CalibHistoryEntry.Parser);
    /// <summary>
    /// Readonly: callers change the contents through History, merging or parsing, but never swap
    /// the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.CalibHistoryEntry> history_ = new pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.CalibHistoryEntry>();
    /// <summary>
    ///* history of previous calibrations
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.CalibHistoryEntry> History {
      get { return history_; }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 5;
    /// <summary>
    /// Zero is the enum's default; a state left at 0 is not written and does not affect the hash.
    /// </summary>
    private global::GrpcMillingUnitSOLLEVIO.ServiceCalibrationState state_ = 0;
    /// <summary>
    ///*
    /// state of milling unit calibration process (only while full calibration running)
    /// See: ServiceCalibrationState
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::GrpcMillingUnitSOLLEVIO.ServiceCalibrationState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "current_time" field.</summary>
    public const int CurrentTimeFieldNumber = 6;
    private int currentTime_;
    /// <summary>
    ///*
    /// estimated server time [seconds] of current calibration step until end of calibration (0 if unknown); only for full calibration
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurrentTime {
      get { return currentTime_; }
      set {
        currentTime_ = value;
      }
    }

    /// <summary>Field number for the "total_time" field.</summary>
    public const int TotalTimeFieldNumber = 7;
    private int totalTime_;
    /// <summary>
    ///*
    /// total estimated server time [seconds] from start of complete calibration process until end (0 if unknown); only for full calibration
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CalibData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CalibData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LastCalibrationDate != other.LastCalibrationDate) return false;
      if (CalibrationVersion != other.CalibrationVersion) return false;
      if (CalibrationBodyId != other.CalibrationBodyId) return false;
      // RepeatedField equality compares the entries element by element and in order, so the same
      // entries in a different order are unequal.
      if(!history_.Equals(other.history_)) return false;
      if (State != other.State) return false;
      if (CurrentTime != other.CurrentTime) return false;
      if (TotalTime != other.TotalTime) return false;
      // Unknown fields take part too, so two messages that differ only in fields this type does
      // not read are unequal; the static Equals also handles either side being null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Fields at their default are left out of the XOR, matching WriteTo, which does not write
      // them either.
      int hash = 1;
      if (LastCalibrationDate.Length != 0) hash ^= LastCalibrationDate.GetHashCode();
      if (CalibrationVersion.Length != 0) hash ^= CalibrationVersion.GetHashCode();
      if (CalibrationBodyId.Length != 0) hash ^= CalibrationBodyId.GetHashCode();
      hash ^= history_.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (CurrentTime != 0) hash ^= CurrentTime.GetHashCode();
      if (TotalTime != 0) hash ^= TotalTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LastCalibrationDate.Length != 0) {
        // 10 is field 1 with wire type 2 (1 << 3 | 2); 18 and 26 below follow the same rule for
        // fields 2 and 3.
        output.WriteRawTag(10);
        output.WriteString(LastCalibrationDate);
      }
      if (CalibrationVersion.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CalibrationVersion);
      }
      if (CalibrationBodyId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(CalibrationBodyId);
      }
      // An empty history writes nothing at all.
      history_.WriteTo(output, _repeated_history_codec);
      if (State != 0) {
        // 40 is field 5 with wire type 0 (varint); 48 and 56 are fields 6 and 7 in the same way.
        output.WriteRawTag(40);
        output.WriteEnum((int) State);
      }
      if (CurrentTime != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CurrentTime);
      }
      if (TotalTime != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(TotalTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (LastCalibrationDate.Length != 0) {
        // The 1 is the tag byte, since field numbers up to 15 fit in one byte; for a date "abc"
        // this gives 1 + 1 length byte + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LastCalibrationDate);
      }
      if (CalibrationVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CalibrationVersion);
      }
      if (CalibrationBodyId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CalibrationBodyId);
      }
      size += history_.CalculateSize(_repeated_history_codec);
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (CurrentTime != 0) {
        // For example, CurrentTime 300 is a two-byte varint, so 3 bytes in all; a negative int32
        // is sign-extended and costs 10 bytes plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentTime);
      }
      if (TotalTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CalibData other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-empty strings and non-zero numbers overwrite, so a merge can never reset a field
      // back to its default.
      if (other.LastCalibrationDate.Length != 0) {
        LastCalibrationDate = other.LastCalibrationDate;
      }
      if (other.CalibrationVersion.Length != 0) {
        CalibrationVersion = other.CalibrationVersion;
      }
      if (other.CalibrationBodyId.Length != 0) {
        CalibrationBodyId = other.CalibrationBodyId;
      }
      // Entries from the other message are appended after the existing ones rather than replacing
      // them.
      history_.Add(other.history_);
      if (other.State != 0) {
        State = other.State;
      }
      if (other.CurrentTime != 0) {
        CurrentTime = other.CurrentTime;
      }
      if (other.TotalTime != 0) {
        TotalTime = other.TotalTime;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag, including a known field number arriving with an unexpected wire type,
            // is stored here instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            LastCalibrationDate = input.ReadString();
            break;
          }
          case 18: {
            CalibrationVersion = input.ReadString();
            break;
          }
          case 26: {
            CalibrationBodyId = input.ReadString();
            break;
          }
          case 34: {
            // Appends, so parsing into a message that already has a history extends it.
            history_.AddEntriesFrom(input, _repeated_history_codec);
            break;
          }
          case 40: {
            // The cast does not check that the number is a defined member, so unknown state values
            // are kept as raw numbers.
            State = (global::GrpcMillingUnitSOLLEVIO.ServiceCalibrationState) input.ReadEnum();
            break;
          }
          case 48: {
            // If the same tag appears more than once, the last value read wins.
            CurrentTime = input.ReadInt32();
            break;
          }
          case 56: {
            TotalTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#pragma warning restore 1591, 0612, 3021
