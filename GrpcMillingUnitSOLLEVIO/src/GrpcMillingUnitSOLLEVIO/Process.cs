/*
 * Defines two protobuf message types for a milling process exchange. ProcessDataRequest carries at
 * most one of six packet kinds at a time. ProcessUpdatePacket, one of those kinds, carries three
 * lists and a flag. Both follow the same cycle: CalculateSize predicts the encoded byte count,
 * WriteTo emits fields in field-number order and then any preserved unknown fields, and
 * MergeFrom(CodedInputStream) reads tags until the stream returns 0 and dispatches on each one.
 * Tags the code does not recognise are kept in _unknownFields and written back out, so they pass
 * through a read and write untouched.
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
/// Holds a oneof. The single object field packetType_ stores the value, and the packetTypeCase_ tag
/// says which of the six packet properties is set. Reading any other packet property returns null.
/// </summary>
public sealed class ProcessDataRequest : pb::IMessage<ProcessDataRequest> {
  /// <summary>
  /// For every parse, Parser creates a fresh empty instance through this lambda and then merges the
  /// encoded bytes into it.
  /// </summary>
  private static readonly pb::MessageParser<ProcessDataRequest> _parser = new pb::MessageParser<ProcessDataRequest>(() => new ProcessDataRequest());
  /// <summary>
  /// Stays null until MergeFrom meets a tag not listed in its switch. WriteTo, CalculateSize and
  /// GetHashCode skip it while it is null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ProcessDataRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up entry 0 of the file descriptor's message types; ProcessUpdatePacket takes entry 1.
    get { return global::GrpcMillingUnitSOLLEVIO.M17ProcessReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ProcessDataRequest() {
  }
  /// <summary>
  /// Clones only the packet of the active case, by calling that packet's own Clone. When the
  /// source's case is None, nothing is copied and the new message keeps None.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ProcessDataRequest(ProcessDataRequest other) : this() {
    switch (other.PacketTypeCase) {
      case PacketTypeOneofCase.ProcessUpdatePacket:
        ProcessUpdatePacket = other.ProcessUpdatePacket.Clone();
        break;
      case PacketTypeOneofCase.MotionPacket:
        MotionPacket = other.MotionPacket.Clone();
        break;
      case PacketTypeOneofCase.ConfigPacket:
        ConfigPacket = other.ConfigPacket.Clone();
        break;
      case PacketTypeOneofCase.FunctionPacket:
        FunctionPacket = other.FunctionPacket.Clone();
        break;
      case PacketTypeOneofCase.ErrorPacket:
        ErrorPacket = other.ErrorPacket.Clone();
        break;
      case PacketTypeOneofCase.EndPacket:
        EndPacket = other.EndPacket.Clone();
        break;
    }

    // Carries the source's preserved unknown fields over into the copy as well.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ProcessDataRequest Clone() {
    // Goes through the copy constructor, so the same case-by-case cloning applies.
    return new ProcessDataRequest(this);
  }

  /// <summary>Field number for the "ProcessUpdatePacket" field.</summary>
  public const int ProcessUpdatePacketFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ProcessUpdatePacket ProcessUpdatePacket {
    // The case check makes the getter return null for an inactive member, even though packetType_
    // may hold another packet object.
    get { return packetTypeCase_ == PacketTypeOneofCase.ProcessUpdatePacket ? (ProcessUpdatePacket) packetType_ : null; }
    set {
      packetType_ = value;
      // Assigning a packet replaces whichever packet was active before. Assigning null resets the
      // case to None instead of leaving a non-None case with null storage, so the case is None
      // exactly when packetType_ is null.
      packetTypeCase_ = value == null ? PacketTypeOneofCase.None : PacketTypeOneofCase.ProcessUpdatePacket;
    }
  }

  /// <summary>Field number for the "MotionPacket" field.</summary>
  public const int MotionPacketFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MotionPacket MotionPacket {
    get { return packetTypeCase_ == PacketTypeOneofCase.MotionPacket ? (MotionPacket) packetType_ : null; }
    set {
      packetType_ = value;
      packetTypeCase_ = value == null ? PacketTypeOneofCase.None : PacketTypeOneofCase.MotionPacket;
    }
  }

  /// <summary>Field number for the "ConfigPacket" field.</summary>
  public const int ConfigPacketFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ConfigPacket ConfigPacket {
    get { return packetTypeCase_ == PacketTypeOneofCase.ConfigPacket ? (ConfigPacket) packetType_ : null; }
    set {
      packetType_ = value;
      packetTypeCase_ = value == null ? PacketTypeOneofCase.None : PacketTypeOneofCase.ConfigPacket;
    }
  }

  /// <summary>Field number for the "FunctionPacket" field.</summary>
  public const int FunctionPacketFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FunctionPacket FunctionPacket {
    get { return packetTypeCase_ == PacketTypeOneofCase.FunctionPacket ? (FunctionPacket) packetType_ : null; }
    set {
      packetType_ = value;
      packetTypeCase_ = value == null ? PacketTypeOneofCase.None : PacketTypeOneofCase.FunctionPacket;
    }
  }

  /// <summary>Field number for the "ErrorPacket" field.</summary>
  public const int ErrorPacketFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ErrorPacket ErrorPacket {
    get { return packetTypeCase_ == PacketTypeOneofCase.ErrorPacket ? (ErrorPacket) packetType_ : null; }
    set {
      packetType_ = value;
      packetTypeCase_ = value == null ? PacketTypeOneofCase.None : PacketTypeOneofCase.ErrorPacket;
    }
  }

  /// <summary>Field number for the "EndPacket" field.</summary>
  public const int EndPacketFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EndPacket EndPacket {
    get { return packetTypeCase_ == PacketTypeOneofCase.EndPacket ? (EndPacket) packetType_ : null; }
    set {
      packetType_ = value;
      packetTypeCase_ = value == null ? PacketTypeOneofCase.None : PacketTypeOneofCase.EndPacket;
    }
  }

  /// <summary>
  /// Shared storage for all six packet properties. Its runtime type matches packetTypeCase_ because
  /// only the six setters and ClearPacketType write it, and each writes both fields together.
  /// </summary>
  private object packetType_;
  /// <summary>Enum of possible cases for the "PacketType" oneof.</summary>
  public enum PacketTypeOneofCase {
    None = 0,
    ProcessUpdatePacket = 1,
    MotionPacket = 2,
    ConfigPacket = 3,
    FunctionPacket = 4,
    ErrorPacket = 5,
    EndPacket = 6,
  }
  /// <summary>
  /// Starts at None, so a new message reports no packet and encodes to zero bytes.
  /// </summary>
  private PacketTypeOneofCase packetTypeCase_ = PacketTypeOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PacketTypeOneofCase PacketTypeCase {
    get { return packetTypeCase_; }
  }

  /// <summary>
  /// Resets the tag and the storage together, which keeps the pairing between them intact.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPacketType() {
    packetTypeCase_ = PacketTypeOneofCase.None;
    packetType_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast turns a null or non-ProcessDataRequest argument into null, which then compares
    // unequal.
    return Equals(other as ProcessDataRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ProcessDataRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Inactive properties read as null on both sides, and object.Equals(null, null) is true, so in
    // practice only the active packet is compared. For example, two messages that each hold equal
    // MotionPacket values pass all six checks.
    if (!object.Equals(ProcessUpdatePacket, other.ProcessUpdatePacket)) return false;
    if (!object.Equals(MotionPacket, other.MotionPacket)) return false;
    if (!object.Equals(ConfigPacket, other.ConfigPacket)) return false;
    if (!object.Equals(FunctionPacket, other.FunctionPacket)) return false;
    if (!object.Equals(ErrorPacket, other.ErrorPacket)) return false;
    if (!object.Equals(EndPacket, other.EndPacket)) return false;
    if (PacketTypeCase != other.PacketTypeCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the active packet's hash, the case number and the unknown fields,
    // so equal messages produce equal hashes.
    int hash = 1;
    if (packetTypeCase_ == PacketTypeOneofCase.ProcessUpdatePacket) hash ^= ProcessUpdatePacket.GetHashCode();
    if (packetTypeCase_ == PacketTypeOneofCase.MotionPacket) hash ^= MotionPacket.GetHashCode();
    if (packetTypeCase_ == PacketTypeOneofCase.ConfigPacket) hash ^= ConfigPacket.GetHashCode();
    if (packetTypeCase_ == PacketTypeOneofCase.FunctionPacket) hash ^= FunctionPacket.GetHashCode();
    if (packetTypeCase_ == PacketTypeOneofCase.ErrorPacket) hash ^= ErrorPacket.GetHashCode();
    if (packetTypeCase_ == PacketTypeOneofCase.EndPacket) hash ^= EndPacket.GetHashCode();
    // Mixes in the case number itself; for example, ConfigPacket contributes 3.
    hash ^= (int) packetTypeCase_;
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
  /// Writes at most one packet, since only one case condition can hold. Each packet is written as a
  /// one-byte tag followed by a length-prefixed nested message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (packetTypeCase_ == PacketTypeOneofCase.ProcessUpdatePacket) {
      // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited): 1 << 3 | 2
      // = 10. Tags 18, 26, 34, 42 and 50 follow the same rule for fields 2 to 6.
      output.WriteRawTag(10);
      output.WriteMessage(ProcessUpdatePacket);
    }
    if (packetTypeCase_ == PacketTypeOneofCase.MotionPacket) {
      output.WriteRawTag(18);
      output.WriteMessage(MotionPacket);
    }
    if (packetTypeCase_ == PacketTypeOneofCase.ConfigPacket) {
      output.WriteRawTag(26);
      output.WriteMessage(ConfigPacket);
    }
    if (packetTypeCase_ == PacketTypeOneofCase.FunctionPacket) {
      output.WriteRawTag(34);
      output.WriteMessage(FunctionPacket);
    }
    if (packetTypeCase_ == PacketTypeOneofCase.ErrorPacket) {
      output.WriteRawTag(42);
      output.WriteMessage(ErrorPacket);
    }
    if (packetTypeCase_ == PacketTypeOneofCase.EndPacket) {
      output.WriteRawTag(50);
      output.WriteMessage(EndPacket);
    }
    // Unknown fields go last, after the known packet.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must match WriteTo byte for byte, because this count becomes the length prefix when the
    // message is written nested inside another.
    int size = 0;
    if (packetTypeCase_ == PacketTypeOneofCase.ProcessUpdatePacket) {
      // The 1 is the single tag byte; all six tags are below 128, so each fits in one varint byte.
      // ComputeMessageSize adds the nested message's length prefix and its own size.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProcessUpdatePacket);
    }
    if (packetTypeCase_ == PacketTypeOneofCase.MotionPacket) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MotionPacket);
    }
    if (packetTypeCase_ == PacketTypeOneofCase.ConfigPacket) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConfigPacket);
    }
    if (packetTypeCase_ == PacketTypeOneofCase.FunctionPacket) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(FunctionPacket);
    }
    if (packetTypeCase_ == PacketTypeOneofCase.ErrorPacket) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ErrorPacket);
    }
    if (packetTypeCase_ == PacketTypeOneofCase.EndPacket) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndPacket);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ProcessDataRequest other) {
    // Merging null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // When other's case differs from this one, the getter below reads null, so a new empty packet
    // is set and replaces the old active packet. When the cases match, the existing packet is
    // merged into in place. For example, if this holds a ConfigPacket and other holds an
    // ErrorPacket, the result holds only a merged copy of other's ErrorPacket.
    switch (other.PacketTypeCase) {
      case PacketTypeOneofCase.ProcessUpdatePacket:
        if (ProcessUpdatePacket == null) {
          ProcessUpdatePacket = new global::GrpcMillingUnitSOLLEVIO.ProcessUpdatePacket();
        }
        ProcessUpdatePacket.MergeFrom(other.ProcessUpdatePacket);
        break;
      case PacketTypeOneofCase.MotionPacket:
        if (MotionPacket == null) {
          MotionPacket = new global::GrpcMillingUnitSOLLEVIO.MotionPacket();
        }
        MotionPacket.MergeFrom(other.MotionPacket);
        break;
      case PacketTypeOneofCase.ConfigPacket:
        if (ConfigPacket == null) {
          ConfigPacket = new global::GrpcMillingUnitSOLLEVIO.ConfigPacket();
        }
        ConfigPacket.MergeFrom(other.ConfigPacket);
        break;
      case PacketTypeOneofCase.FunctionPacket:
        if (FunctionPacket == null) {
          FunctionPacket = new global::GrpcMillingUnitSOLLEVIO.FunctionPacket();
        }
        FunctionPacket.MergeFrom(other.FunctionPacket);
        break;
      case PacketTypeOneofCase.ErrorPacket:
        if (ErrorPacket == null) {
          ErrorPacket = new global::GrpcMillingUnitSOLLEVIO.ErrorPacket();
        }
        ErrorPacket.MergeFrom(other.ErrorPacket);
        break;
      case PacketTypeOneofCase.EndPacket:
        if (EndPacket == null) {
          EndPacket = new global::GrpcMillingUnitSOLLEVIO.EndPacket();
        }
        EndPacket.MergeFrom(other.EndPacket);
        break;
    }

    // Combines the unknown fields from both sides.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the stream, or at the end of the current length-limited
    // nested message, and that ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not matched below is stored rather than dropped. This includes a known field
          // number sent with a different wire type, such as 8 for field 1.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          global::GrpcMillingUnitSOLLEVIO.ProcessUpdatePacket subBuilder = new global::GrpcMillingUnitSOLLEVIO.ProcessUpdatePacket();
          // If the same packet is already active, its content is merged into the new builder
          // first, so a field that repeats in the stream merges rather than replaces. A different
          // active packet is discarded when the setter below runs.
          if (packetTypeCase_ == PacketTypeOneofCase.ProcessUpdatePacket) {
            subBuilder.MergeFrom(ProcessUpdatePacket);
          }
          // Reads the length prefix, then parses exactly that many bytes into the builder.
          input.ReadMessage(subBuilder);
          ProcessUpdatePacket = subBuilder;
          break;
        }
        case 18: {
          global::GrpcMillingUnitSOLLEVIO.MotionPacket subBuilder = new global::GrpcMillingUnitSOLLEVIO.MotionPacket();
          if (packetTypeCase_ == PacketTypeOneofCase.MotionPacket) {
            subBuilder.MergeFrom(MotionPacket);
          }
          input.ReadMessage(subBuilder);
          MotionPacket = subBuilder;
          break;
        }
        case 26: {
          global::GrpcMillingUnitSOLLEVIO.ConfigPacket subBuilder = new global::GrpcMillingUnitSOLLEVIO.ConfigPacket();
          if (packetTypeCase_ == PacketTypeOneofCase.ConfigPacket) {
            subBuilder.MergeFrom(ConfigPacket);
          }
          input.ReadMessage(subBuilder);
          ConfigPacket = subBuilder;
          break;
        }
        case 34: {
          global::GrpcMillingUnitSOLLEVIO.FunctionPacket subBuilder = new global::GrpcMillingUnitSOLLEVIO.FunctionPacket();
          if (packetTypeCase_ == PacketTypeOneofCase.FunctionPacket) {
            subBuilder.MergeFrom(FunctionPacket);
          }
          input.ReadMessage(subBuilder);
          FunctionPacket = subBuilder;
          break;
        }
        case 42: {
          global::GrpcMillingUnitSOLLEVIO.ErrorPacket subBuilder = new global::GrpcMillingUnitSOLLEVIO.ErrorPacket();
          if (packetTypeCase_ == PacketTypeOneofCase.ErrorPacket) {
            subBuilder.MergeFrom(ErrorPacket);
          }
          input.ReadMessage(subBuilder);
          ErrorPacket = subBuilder;
          break;
        }
        case 50: {
          global::GrpcMillingUnitSOLLEVIO.EndPacket subBuilder = new global::GrpcMillingUnitSOLLEVIO.EndPacket();
          if (packetTypeCase_ == PacketTypeOneofCase.EndPacket) {
            subBuilder.MergeFrom(EndPacket);
          }
          input.ReadMessage(subBuilder);
          EndPacket = subBuilder;
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries three lists plus a flag. The lists are readonly and start empty, so they are never null,
/// and callers change them in place rather than assigning new ones.
/// </summary>
public sealed class ProcessUpdatePacket : pb::IMessage<ProcessUpdatePacket> {
  private static readonly pb::MessageParser<ProcessUpdatePacket> _parser = new pb::MessageParser<ProcessUpdatePacket>(() => new ProcessUpdatePacket());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ProcessUpdatePacket> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up entry 1 of the same file descriptor's message types.
    get { return global::GrpcMillingUnitSOLLEVIO.M17ProcessReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ProcessUpdatePacket() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ProcessUpdatePacket(ProcessUpdatePacket other) : this() {
    // Each list is cloned, so the copy's lists are separate from the source's; ContinueJob is
    // copied as a plain value.
    blockInfo_ = other.blockInfo_.Clone();
    replaceInstrument_ = other.replaceInstrument_.Clone();
    instrumentUseCaseId_ = other.instrumentUseCaseId_.Clone();
    continueJob_ = other.continueJob_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ProcessUpdatePacket Clone() {
    return new ProcessUpdatePacket(this);
  }

  /// <summary>Field number for the "BlockInfo" field.</summary>
  public const int BlockInfoFieldNumber = 1;
  /// <summary>
  /// Codec for the field 1 messages under tag 10; both WriteTo and AddEntriesFrom use it for every
  /// block-info entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::GrpcMillingUnitSOLLEVIO.ProcessBlockInfo> _repeated_blockInfo_codec
      = pb::FieldCodec.ForMessage(10, global::GrpcMillingUnitSOLLEVIO.ProcessBlockInfo.Parser);
  private readonly pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.ProcessBlockInfo> blockInfo_ = new pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.ProcessBlockInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.ProcessBlockInfo> BlockInfo {
    get { return blockInfo_; }
  }

  /// <summary>Field number for the "ReplaceInstrument" field.</summary>
  public const int ReplaceInstrumentFieldNumber = 2;
  /// <summary>
  /// Enum values are written as their int values. Tag 18 has wire type 2, so the list is written
  /// packed, as one length-delimited run of varints. The cast back from int accepts any number,
  /// including ones with no named SpindleMotor member.
  /// </summary>
  private static readonly pb::FieldCodec<global::GrpcMillingUnitSOLLEVIO.SpindleMotor> _repeated_replaceInstrument_codec
      = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::GrpcMillingUnitSOLLEVIO.SpindleMotor) x);
  private readonly pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.SpindleMotor> replaceInstrument_ = new pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.SpindleMotor>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::GrpcMillingUnitSOLLEVIO.SpindleMotor> ReplaceInstrument {
    get { return replaceInstrument_; }
  }

  /// <summary>Field number for the "InstrumentUseCaseId" field.</summary>
  public const int InstrumentUseCaseIdFieldNumber = 3;
  /// <summary>
  /// Tag 26 (field 3, wire type 2) likewise makes this int list written packed.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_instrumentUseCaseId_codec
      = pb::FieldCodec.ForInt32(26);
  private readonly pbc::RepeatedField<int> instrumentUseCaseId_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> InstrumentUseCaseId {
    get { return instrumentUseCaseId_; }
  }

  /// <summary>Field number for the "ContinueJob" field.</summary>
  public const int ContinueJobFieldNumber = 4;
  /// <summary>
  /// Defaults to false. A false value is treated as absent when writing, sizing, hashing and
  /// merging.
  /// </summary>
  private bool continueJob_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool ContinueJob {
    get { return continueJob_; }
    set {
      continueJob_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ProcessUpdatePacket);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ProcessUpdatePacket other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Lists are compared element by element in order, so the same values in a different order are
    // unequal.
    if(!blockInfo_.Equals(other.blockInfo_)) return false;
    if(!replaceInstrument_.Equals(other.replaceInstrument_)) return false;
    if(!instrumentUseCaseId_.Equals(other.instrumentUseCaseId_)) return false;
    if (ContinueJob != other.ContinueJob) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= blockInfo_.GetHashCode();
    hash ^= replaceInstrument_.GetHashCode();
    hash ^= instrumentUseCaseId_.GetHashCode();
    // The hash includes ContinueJob only when it is true, matching how false is treated as unset.
    if (ContinueJob != false) hash ^= ContinueJob.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text for logging and debugging, not the binary protobuf encoding.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each list writes all its entries under its codec's tag; an empty list writes nothing.
    blockInfo_.WriteTo(output, _repeated_blockInfo_codec);
    replaceInstrument_.WriteTo(output, _repeated_replaceInstrument_codec);
    instrumentUseCaseId_.WriteTo(output, _repeated_instrumentUseCaseId_codec);
    // A false value writes no bytes. A true value writes tag 32 (field 4 << 3 | wire type 0)
    // followed by one byte.
    if (ContinueJob != false) {
      output.WriteRawTag(32);
      output.WriteBool(ContinueJob);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += blockInfo_.CalculateSize(_repeated_blockInfo_codec);
    size += replaceInstrument_.CalculateSize(_repeated_replaceInstrument_codec);
    size += instrumentUseCaseId_.CalculateSize(_repeated_instrumentUseCaseId_codec);
    if (ContinueJob != false) {
      // One byte for tag 32 plus one byte for the encoded bool.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ProcessUpdatePacket other) {
    if (other == null) {
      return;
    }
    // Lists are appended, not replaced: merging other's [A] into this message's [B] gives [B, A].
    blockInfo_.Add(other.blockInfo_);
    replaceInstrument_.Add(other.replaceInstrument_);
    instrumentUseCaseId_.Add(other.instrumentUseCaseId_);
    // A false in other never clears a true here; only true is carried over.
    if (other.ContinueJob != false) {
      ContinueJob = other.ContinueJob;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Each occurrence of field 1 adds one more entry rather than replacing the list.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          blockInfo_.AddEntriesFrom(input, _repeated_blockInfo_codec);
          break;
        }
        // Accepts both encodings of field 2. Tag 16 is a single unpacked varint (2 << 3 | 0), and
        // tag 18 is a packed block (2 << 3 | 2); AddEntriesFrom reads either.
        case 16:
        case 18: {
          replaceInstrument_.AddEntriesFrom(input, _repeated_replaceInstrument_codec);
          break;
        }
        // Same for field 3: tag 24 is a single unpacked varint and tag 26 a packed block.
        case 26:
        case 24: {
          instrumentUseCaseId_.AddEntriesFrom(input, _repeated_instrumentUseCaseId_codec);
          break;
        }
        // A later tag 32 overwrites an earlier one, so the last value in the stream wins.
        case 32: {
          ContinueJob = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
