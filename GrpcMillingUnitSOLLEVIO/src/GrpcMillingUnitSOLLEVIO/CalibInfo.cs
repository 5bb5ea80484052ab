#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcMillingUnitSOLLEVIO {
#region Messages
/// <summary>
/// Calibration info from sensor
/// E.g. the absolute zero offsets for the sensors
/// Note: Every subsequent protocol communication with the Atlas is referring to the offsets given by the calibration info
/// and only need delta (relative) parameters
/// The calibration info can only be sent from MWC to Atlas vice versa
///
/// Combined calibration data structure C version:
///    typedef struct calibData_
///    {
//         /// <summary> calibration relevant data, including header and result of calibration </summary>
///      Int16 chksum;
///               /// <summary> one element (Int16 = L bytes) for checksum </summary>
//         UInt16 cmdTag;
//         /// <summary> one element (Int16 = L bytes) for Identifier used in the command </summary>
//         calibFlags_e validByte;
//         /// <summary> one element (Int16 = L bytes) for Plausibility flags </summary>
//         ecatCalibData_t ecatCalib;
//         /// <summary> Struct containing ZERO/OFFSET/HW calibration data from sensor calib routine </summary>
//         UInt16 calibCycleNumber;
//         /// <summary> Number of cycle where calibration has been finished </summary>
//         SInt16 YL_ZERO;
//         /// <summary> Left feed sensor absolute sensor offset </summary>
//         SInt16 YR_ZERO;
//         /// <summary> Right feed sensor absolute sensor offset </summary>
//         SInt16 BL_ZERO;
//         /// <summary> Left brake sensor absolute sensor offset </summary>
//         SInt16 BR_ZERO;
//         /// <summary> Right brake sensor absolute sensor offset </summary>
//         SInt16 LZ_ZERO;
//         /// <summary> Left blade absolute transducer offset </summary>
//         SInt16 RZ_ZERO;
//         /// <summary> Right blade absolute transducer offset </summary>
//         SInt16 LC_ZERO;
//         /// <summary> Left cutter absolute sensor offset </summary>
//         SInt16 RC_ZERO;
//         /// <summary> Right cutter absolute sensor offset </summary>
//         SInt16 LC_RADIUS;
//         /// <summary> Left cutter radius </summary>
//         SInt16 RC_RADIUS;
//         /// <summary> Right cutter radius </summary>
//         SInt16 TL_ZERO;
//         /// <summary> Temporary zero point of the left feed sensor </summary>
//         SInt16 TR_ZERO;
//         /// <summary> Temporary zero point of the right feed sensor </summary>
//         SInt16 YL_X;
//         /// <summary> Tupper left pusher jaw linear correction fit coefficient (stays FP32, explicit formatting to 16 signed by sender) </summary>
//         SInt16 YR_X;
//         /// <summary> Upper right pusher jaw linear correction fit coefficient (stays FP32, explicit formatting to 16 signed by sender) </summary>
//         SInt32 L_ZFORCE_B;
//         /// <summary> Left transducer equation zero offset </summary>
//         FP32 L_ZFORCE_M;
//         /// <summary> Right transducer equation gradiant </summary>
//         SInt32 R_ZFORCE_B;
//         /// <summary> Right transducer equation zero offset </summary>
//         FP32 R_ZFORCE_M;
//         /// <summary> Right transducer equation gradiant </summary>
//         SInt16 INC_B_ZERO;
//         /// <summary> Transducer Spindle increment encoder zero offset </summary>
//         SInt16 INC_YL_ZERO;
//         /// <summary> Middle pusher jaw increment encoder zero offset </summary>
//         SInt16 INC_YR_ZERO;
//         /// <summary> Right pusher jaw increment encoder zero offset </summary>
//         SInt16 INC_LZ_ZERO;
//         /// <summary> Left transducer drive increment encoder zero offset </summary>
//         SInt16 INC_RZ_ZERO;
//         /// <summary> Right transducer drive increment encoder zero offset </summary>
//         UInt16 ctrlCrcData;
//         /// <summary> data integrity symbol, a CRC for the calibData_t structure (type calibCompD type) </summary>
//     } calibCompData_t;
/// </summary>
public sealed class CalibInfo : pb::IMessage<CalibInfo> {
  /// <summary>
  /// One shared parser for all callers; its factory builds a fresh CalibInfo for every parse, so
  /// parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<CalibInfo> _parser = new pb::MessageParser<CalibInfo>(() => new CalibInfo());
  /// <summary>
  /// Stays null until a tag this class does not know is read or merged in; WriteTo, CalculateSize
  /// and GetHashCode all skip it while null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  public static pb::MessageParser<CalibInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 33 in the generated file descriptor's message list; it has to line up with this
    // message's place there or reflection and JSON formatting would describe the wrong type.
    get { return global::GrpcMillingUnitSOLLEVIO.M17ProcessReflection.Descriptor.MessageTypes[33]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public CalibInfo() {
  }

  /// <summary>
  /// Deep copy: the header is cloned rather than shared, so editing the clone's header leaves the
  /// source untouched; all other fields are value types and copy directly.
  /// </summary>
  public CalibInfo(CalibInfo other) : this() {
    calibHeader_ = other.calibHeader_ != null ? other.calibHeader_.Clone() : null;
    ylZero_ = other.ylZero_;
    yrZero_ = other.yrZero_;
    blZero_ = other.blZero_;
    brZero_ = other.brZero_;
    lzZero_ = other.lzZero_;
    rzZero_ = other.rzZero_;
    lcZero_ = other.lcZero_;
    rcZero_ = other.rcZero_;
    lcRadius_ = other.lcRadius_;
    rcRadius_ = other.rcRadius_;
    tlZero_ = other.tlZero_;
    trZero_ = other.trZero_;
    ylX_ = other.ylX_;
    yrX_ = other.yrX_;
    lzForceBias_ = other.lzForceBias_;
    lzForceFactor_ = other.lzForceFactor_;
    rzForceBias_ = other.rzForceBias_;
    rzForceFactor_ = other.rzForceFactor_;
    incBZero_ = other.incBZero_;
    incYlZero_ = other.incYlZero_;
    incYrZero_ = other.incYrZero_;
    incLzZero_ = other.incLzZero_;
    incRzZero_ = other.incRzZero_;
    // Unknown fields are cloned too, so a copy re-serializes tags this class does not understand
    // byte for byte.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public CalibInfo Clone() {
    return new CalibInfo(this);
  }

  /// <summary>Field number for the "calibHeader" field.</summary>
  public const int CalibHeaderFieldNumber = 1;
  private global::GrpcMillingUnitSOLLEVIO.CalibDataHeader calibHeader_;
  public global::GrpcMillingUnitSOLLEVIO.CalibDataHeader CalibHeader {
    get { return calibHeader_; }
    set {
      calibHeader_ = value;
    }
  }

  /// <summary>Field number for the "YL_ZERO" field.</summary>
  public const int YlZeroFieldNumber = 10;
  private float ylZero_;
  /// <summary>
  /// Left feed sensor absolute sensor offset
  /// </summary>
  public float YlZero {
    get { return ylZero_; }
    set {
      ylZero_ = value;
    }
  }

  /// <summary>Field number for the "YR_ZERO" field.</summary>
  public const int YrZeroFieldNumber = 11;
  private float yrZero_;
  /// <summary>
  /// Right feed sensor absolute sensor offset
  /// </summary>
  public float YrZero {
    get { return yrZero_; }
    set {
      yrZero_ = value;
    }
  }

  /// <summary>Field number for the "BL_ZERO" field.</summary>
  public const int BlZeroFieldNumber = 12;
  private float blZero_;
  /// <summary>
  /// Left brake sensor absolute sensor offset
  /// </summary>
  public float BlZero {
    get { return blZero_; }
    set {
      blZero_ = value;
    }
  }

  /// <summary>Field number for the "BR_ZERO" field.</summary>
  public const int BrZeroFieldNumber = 13;
  private float brZero_;
  /// <summary>
  /// Right brake sensor absolute sensor offset
  /// </summary>
  public float BrZero {
    get { return brZero_; }
    set {
      brZero_ = value;
    }
  }

  /// <summary>Field number for the "LZ_ZERO" field.</summary>
  public const int LzZeroFieldNumber = 20;
  private float lzZero_;
  /// <summary>
  /// Left blade absolute transducer offset
  /// </summary>
  public float LzZero {
    get { return lzZero_; }
    set {
      lzZero_ = value;
    }
  }

  /// <summary>Field number for the "RZ_ZERO" field.</summary>
  public const int RzZeroFieldNumber = 21;
  private float rzZero_;
  /// <summary>
  /// Right blade absolute transducer offset
  /// </summary>
  public float RzZero {
    get { return rzZero_; }
    set {
      rzZero_ = value;
    }
  }

  /// <summary>Field number for the "LC_ZERO" field.</summary>
  public const int LcZeroFieldNumber = 22;
  private float lcZero_;
  /// <summary>
  /// Left cutter absolute sensor offset
  /// </summary>
  public float LcZero {
    get { return lcZero_; }
    set {
      lcZero_ = value;
    }
  }

  /// <summary>Field number for the "RC_ZERO" field.</summary>
  public const int RcZeroFieldNumber = 23;
  private float rcZero_;
  /// <summary>
  /// Right cutter absolute sensor offset
  /// </summary>
  public float RcZero {
    get { return rcZero_; }
    set {
      rcZero_ = value;
    }
  }

  /// <summary>Field number for the "LC_RADIUS" field.</summary>
  public const int LcRadiusFieldNumber = 30;
  private float lcRadius_;
  /// <summary>
  /// Left cutter radius
  /// </summary>
  public float LcRadius {
    get { return lcRadius_; }
    set {
      lcRadius_ = value;
    }
  }

  /// <summary>Field number for the "RC_RADIUS" field.</summary>
  public const int RcRadiusFieldNumber = 31;
  private float rcRadius_;
  /// <summary>
  /// Right cutter radius
  /// </summary>
  public float RcRadius {
    get { return rcRadius_; }
    set {
      rcRadius_ = value;
    }
  }

  /// <summary>Field number for the "TL_ZERO" field.</summary>
  public const int TlZeroFieldNumber = 32;
  private float tlZero_;
  /// <summary>
  /// Temporary zero point of the left feed sensor
  /// </summary>
  public float TlZero {
    get { return tlZero_; }
    set {
      tlZero_ = value;
    }
  }

  /// <summary>Field number for the "TR_ZERO" field.</summary>
  public const int TrZeroFieldNumber = 33;
  private float trZero_;
  /// <summary>
  /// Temporary zero point of the right feed sensor
  /// </summary>
  public float TrZero {
    get { return trZero_; }
    set {
      trZero_ = value;
    }
  }

  /// <summary>Field number for the "YL_X" field.</summary>
  public const int YlXFieldNumber = 34;
  private float ylX_;
  /// <summary>
  /// Tupper left pusher jaw linear correction fit coefficient (stays FP32, explicit formatting to 16 signed by sender)
  /// </summary>
  public float YlX {
    get { return ylX_; }
    set {
      ylX_ = value;
    }
  }

  /// <summary>Field number for the "YR_X" field.</summary>
  public const int YrXFieldNumber = 35;
  private float yrX_;
  /// <summary>
  /// Upper right pusher jaw linear correction fit coefficient (stays FP32, explicit formatting to 16 signed by sender)
  /// </summary>
  public float YrX {
    get { return yrX_; }
    set {
      yrX_ = value;
    }
  }

  /// <summary>Field number for the "L_ZFORCE_B" field.</summary>
  public const int LzForceBiasFieldNumber = 40;
  /// <summary>
  /// The force bias and all INC_* fields are int32 varints on the wire, not floats like the offsets
  /// above.
  /// </summary>
  private int lzForceBias_;
  /// <summary>
  /// Left transducer equation zero offset
  /// </summary>
  public int LzForceBias {
    get { return lzForceBias_; }
    set {
      lzForceBias_ = value;
    }
  }

  /// <summary>Field number for the "L_ZFORCE_M" field.</summary>
  public const int LzForceFactorFieldNumber = 41;
  private float lzForceFactor_;
  public float LzForceFactor {
    get { return lzForceFactor_; }
    set {
      lzForceFactor_ = value;
    }
  }

  /// <summary>Field number for the "R_ZFORCE_B" field.</summary>
  public const int RzForceBiasFieldNumber = 42;
  private int rzForceBias_;
  /// <summary>
  /// Right transducer equation zero offset
  /// </summary>
  public int RzForceBias {
    get { return rzForceBias_; }
    set {
      rzForceBias_ = value;
    }
  }

  /// <summary>Field number for the "R_ZFORCE_M" field.</summary>
  public const int RzForceFactorFieldNumber = 43;
  private float rzForceFactor_;
  /// <summary>
  /// Right transducer equation gradiant
  /// </summary>
  public float RzForceFactor {
    get { return rzForceFactor_; }
    set {
      rzForceFactor_ = value;
    }
  }

  /// <summary>Field number for the "INC_B_ZERO" field.</summary>
  public const int IncBZeroFieldNumber = 50;
  private int incBZero_;
  /// <summary>
  /// Transducer Spindle increment encoder zero offset
  /// </summary>
  public int IncBZero {
    get { return incBZero_; }
    set {
      incBZero_ = value;
    }
  }

  /// <summary>Field number for the "INC_YL_ZERO" field.</summary>
  public const int IncYlZeroFieldNumber = 51;
  private int incYlZero_;
  /// <summary>
  /// Middle pusher jaw increment encoder zero offset
  /// </summary>
  public int IncYlZero {
    get { return incYlZero_; }
    set {
      incYlZero_ = value;
    }
  }

  /// <summary>Field number for the "INC_YR_ZERO" field.</summary>
  public const int IncYrZeroFieldNumber = 52;
  private int incYrZero_;
  /// <summary>
  /// Right pusher jaw increment encoder zero offset
  /// </summary>
  public int IncYrZero {
    get { return incYrZero_; }
    set {
      incYrZero_ = value;
    }
  }

  /// <summary>Field number for the "INC_LZ_ZERO" field.</summary>
  public const int IncLzZeroFieldNumber = 53;
  private int incLzZero_;
  /// <summary>
  /// Left transducer drive increment encoder zero offset
  /// </summary>
  public int IncLzZero {
    get { return incLzZero_; }
    set {
      incLzZero_ = value;
    }
  }

  /// <summary>Field number for the "INC_RZ_ZERO" field.</summary>
  public const int IncRzZeroFieldNumber = 54;
  private int incRzZero_;
  /// <summary>
  /// Right transducer drive increment encoder zero offset
  /// </summary>
  public int IncRzZero {
    get { return incRzZero_; }
    set {
      incRzZero_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as CalibInfo);
  }

  /// <summary>
  /// Floats compare by bit pattern, not by ==: NaN equals a NaN with the same bits, while -0.0F and
  /// 0.0F are unequal.
  /// </summary>
  public bool Equals(CalibInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Handles null on either side; a null header and an empty, non-null header compare unequal.
    if (!object.Equals(CalibHeader, other.CalibHeader)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(YlZero, other.YlZero)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(YrZero, other.YrZero)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BlZero, other.BlZero)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BrZero, other.BrZero)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LzZero, other.LzZero)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RzZero, other.RzZero)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LcZero, other.LcZero)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RcZero, other.RcZero)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LcRadius, other.LcRadius)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RcRadius, other.RcRadius)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TlZero, other.TlZero)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TrZero, other.TrZero)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(YlX, other.YlX)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(YrX, other.YrX)) return false;
    if (LzForceBias != other.LzForceBias) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LzForceFactor, other.LzForceFactor)) return false;
    if (RzForceBias != other.RzForceBias) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RzForceFactor, other.RzForceFactor)) return false;
    if (IncBZero != other.IncBZero) return false;
    if (IncYlZero != other.IncYlZero) return false;
    if (IncYrZero != other.IncYrZero) return false;
    if (IncLzZero != other.IncLzZero) return false;
    if (IncRzZero != other.IncRzZero) return false;
    // Two messages with the same known values but different unknown fields are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// A field adds to the hash only when it is non-zero, the same condition WriteTo uses. -0.0F
  /// counts as zero here, so it hashes like 0.0F even though Equals tells them apart; that stays
  /// consistent because equal objects still hash equally.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (calibHeader_ != null) hash ^= CalibHeader.GetHashCode();
    if (YlZero != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(YlZero);
    if (YrZero != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(YrZero);
    if (BlZero != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BlZero);
    if (BrZero != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BrZero);
    if (LzZero != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LzZero);
    if (RzZero != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RzZero);
    if (LcZero != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LcZero);
    if (RcZero != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RcZero);
    if (LcRadius != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LcRadius);
    if (RcRadius != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RcRadius);
    if (TlZero != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TlZero);
    if (TrZero != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TrZero);
    if (YlX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(YlX);
    if (YrX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(YrX);
    if (LzForceBias != 0) hash ^= LzForceBias.GetHashCode();
    if (LzForceFactor != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LzForceFactor);
    if (RzForceBias != 0) hash ^= RzForceBias.GetHashCode();
    if (RzForceFactor != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RzForceFactor);
    if (IncBZero != 0) hash ^= IncBZero.GetHashCode();
    if (IncYlZero != 0) hash ^= IncYlZero.GetHashCode();
    if (IncYrZero != 0) hash ^= IncYrZero.GetHashCode();
    if (IncLzZero != 0) hash ^= IncLzZero.GetHashCode();
    if (IncRzZero != 0) hash ^= IncRzZero.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    // Output is JSON for logging only; fields left at zero do not appear in it.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// proto3 rule: a field at its default (0, 0F or a null header) is not written at all, so the
  /// reader cannot tell "sent as zero" from "not sent". -0.0F also counts as zero and arrives as
  /// +0.0F.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (calibHeader_ != null) {
      // Tag = (field number << 3) | wire type. Header is field 1, length-delimited (type 2): (1 <<
      // 3) | 2 = 10.
      output.WriteRawTag(10);
      output.WriteMessage(CalibHeader);
    }
    if (YlZero != 0F) {
      // Field 10 as fixed32 (type 5): (10 << 3) | 5 = 85, one byte because field numbers up to 15
      // fit in one tag byte.
      output.WriteRawTag(85);
      output.WriteFloat(YlZero);
    }
    if (YrZero != 0F) {
      output.WriteRawTag(93);
      output.WriteFloat(YrZero);
    }
    if (BlZero != 0F) {
      output.WriteRawTag(101);
      output.WriteFloat(BlZero);
    }
    if (BrZero != 0F) {
      output.WriteRawTag(109);
      output.WriteFloat(BrZero);
    }
    if (LzZero != 0F) {
      // Field 20: (20 << 3) | 5 = 165, which needs two varint bytes: 165 & 0x7F | 0x80 = 165, then
      // 165 >> 7 = 1.
      output.WriteRawTag(165, 1);
      output.WriteFloat(LzZero);
    }
    if (RzZero != 0F) {
      output.WriteRawTag(173, 1);
      output.WriteFloat(RzZero);
    }
    if (LcZero != 0F) {
      output.WriteRawTag(181, 1);
      output.WriteFloat(LcZero);
    }
    if (RcZero != 0F) {
      output.WriteRawTag(189, 1);
      output.WriteFloat(RcZero);
    }
    if (LcRadius != 0F) {
      output.WriteRawTag(245, 1);
      output.WriteFloat(LcRadius);
    }
    if (RcRadius != 0F) {
      output.WriteRawTag(253, 1);
      output.WriteFloat(RcRadius);
    }
    if (TlZero != 0F) {
      output.WriteRawTag(133, 2);
      output.WriteFloat(TlZero);
    }
    if (TrZero != 0F) {
      output.WriteRawTag(141, 2);
      output.WriteFloat(TrZero);
    }
    if (YlX != 0F) {
      output.WriteRawTag(149, 2);
      output.WriteFloat(YlX);
    }
    if (YrX != 0F) {
      output.WriteRawTag(157, 2);
      output.WriteFloat(YrX);
    }
    if (LzForceBias != 0) {
      // Field 40 as varint (type 0): (40 << 3) | 0 = 320, written as 192, 2.
      output.WriteRawTag(192, 2);
      // A negative int32 is sign-extended to 64 bits and takes 10 bytes; e.g. -1 costs 2 + 10 = 12
      // bytes with its tag.
      output.WriteInt32(LzForceBias);
    }
    if (LzForceFactor != 0F) {
      output.WriteRawTag(205, 2);
      output.WriteFloat(LzForceFactor);
    }
    if (RzForceBias != 0) {
      output.WriteRawTag(208, 2);
      output.WriteInt32(RzForceBias);
    }
    if (RzForceFactor != 0F) {
      output.WriteRawTag(221, 2);
      output.WriteFloat(RzForceFactor);
    }
    if (IncBZero != 0) {
      // Field 50: (50 << 3) | 0 = 400, written as 144, 3.
      output.WriteRawTag(144, 3);
      output.WriteInt32(IncBZero);
    }
    if (IncYlZero != 0) {
      output.WriteRawTag(152, 3);
      output.WriteInt32(IncYlZero);
    }
    if (IncYrZero != 0) {
      output.WriteRawTag(160, 3);
      output.WriteInt32(IncYrZero);
    }
    if (IncLzZero != 0) {
      output.WriteRawTag(168, 3);
      output.WriteInt32(IncLzZero);
    }
    if (IncRzZero != 0) {
      output.WriteRawTag(176, 3);
      output.WriteInt32(IncRzZero);
    }
    // Unknown fields go after all known fields, in the order they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  /// <summary>
  /// Must mirror WriteTo field for field: an enclosing message writes this number as the length
  /// prefix before calling WriteTo, so any mismatch corrupts the stream. Example: YlZero = 1.5F and
  /// LzForceBias = -1 give (1 + 4) + (2 + 10) = 17 bytes.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (calibHeader_ != null) {
      // One tag byte plus the header's length prefix and body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CalibHeader);
    }
    if (YlZero != 0F) {
      // One tag byte plus a fixed 4-byte float.
      size += 1 + 4;
    }
    if (YrZero != 0F) {
      size += 1 + 4;
    }
    if (BlZero != 0F) {
      size += 1 + 4;
    }
    if (BrZero != 0F) {
      size += 1 + 4;
    }
    if (LzZero != 0F) {
      // Field numbers 16 and above need a two-byte tag.
      size += 2 + 4;
    }
    if (RzZero != 0F) {
      size += 2 + 4;
    }
    if (LcZero != 0F) {
      size += 2 + 4;
    }
    if (RcZero != 0F) {
      size += 2 + 4;
    }
    if (LcRadius != 0F) {
      size += 2 + 4;
    }
    if (RcRadius != 0F) {
      size += 2 + 4;
    }
    if (TlZero != 0F) {
      size += 2 + 4;
    }
    if (TrZero != 0F) {
      size += 2 + 4;
    }
    if (YlX != 0F) {
      size += 2 + 4;
    }
    if (YrX != 0F) {
      size += 2 + 4;
    }
    if (LzForceBias != 0) {
      // Varint length depends on the value: 1 byte for 0..127, 10 bytes for any negative value.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(LzForceBias);
    }
    if (LzForceFactor != 0F) {
      size += 2 + 4;
    }
    if (RzForceBias != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(RzForceBias);
    }
    if (RzForceFactor != 0F) {
      size += 2 + 4;
    }
    if (IncBZero != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(IncBZero);
    }
    if (IncYlZero != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(IncYlZero);
    }
    if (IncYrZero != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(IncYrZero);
    }
    if (IncLzZero != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(IncLzZero);
    }
    if (IncRzZero != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(IncRzZero);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Only non-zero fields of other overwrite this one, so merging can never reset a field back to
  /// zero. A null other is ignored.
  /// </summary>
  public void MergeFrom(CalibInfo other) {
    if (other == null) {
      return;
    }
    // The header is merged field by field into the existing one, not replaced; it is created first
    // if absent.
    if (other.calibHeader_ != null) {
      if (calibHeader_ == null) {
        calibHeader_ = new global::GrpcMillingUnitSOLLEVIO.CalibDataHeader();
      }
      CalibHeader.MergeFrom(other.CalibHeader);
    }
    if (other.YlZero != 0F) {
      YlZero = other.YlZero;
    }
    if (other.YrZero != 0F) {
      YrZero = other.YrZero;
    }
    if (other.BlZero != 0F) {
      BlZero = other.BlZero;
    }
    if (other.BrZero != 0F) {
      BrZero = other.BrZero;
    }
    if (other.LzZero != 0F) {
      LzZero = other.LzZero;
    }
    if (other.RzZero != 0F) {
      RzZero = other.RzZero;
    }
    if (other.LcZero != 0F) {
      LcZero = other.LcZero;
    }
    if (other.RcZero != 0F) {
      RcZero = other.RcZero;
    }
    if (other.LcRadius != 0F) {
      LcRadius = other.LcRadius;
    }
    if (other.RcRadius != 0F) {
      RcRadius = other.RcRadius;
    }
    if (other.TlZero != 0F) {
      TlZero = other.TlZero;
    }
    if (other.TrZero != 0F) {
      TrZero = other.TrZero;
    }
    if (other.YlX != 0F) {
      YlX = other.YlX;
    }
    if (other.YrX != 0F) {
      YrX = other.YrX;
    }
    if (other.LzForceBias != 0) {
      LzForceBias = other.LzForceBias;
    }
    if (other.LzForceFactor != 0F) {
      LzForceFactor = other.LzForceFactor;
    }
    if (other.RzForceBias != 0) {
      RzForceBias = other.RzForceBias;
    }
    if (other.RzForceFactor != 0F) {
      RzForceFactor = other.RzForceFactor;
    }
    if (other.IncBZero != 0) {
      IncBZero = other.IncBZero;
    }
    if (other.IncYlZero != 0) {
      IncYlZero = other.IncYlZero;
    }
    if (other.IncYrZero != 0) {
      IncYrZero = other.IncYrZero;
    }
    if (other.IncLzZero != 0) {
      IncLzZero = other.IncLzZero;
    }
    if (other.IncRzZero != 0) {
      IncRzZero = other.IncRzZero;
    }
    // Unknown fields from both sides are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Reads until ReadTag returns 0 at the end of the input. A field that appears twice keeps the
  /// last value read, while a repeated header is merged into the same object.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are kept, not dropped, so they survive a read/write round trip. This
          // also catches a known field number sent with another wire type, e.g. YL_ZERO as a
          // varint (tag 80): YlZero then stays 0.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // Matches the raw tags of WriteTo; only the wire type listed here is accepted for each
        // field.
        case 10: {
          if (calibHeader_ == null) {
            calibHeader_ = new global::GrpcMillingUnitSOLLEVIO.CalibDataHeader();
          }
          // Reads into the existing header, so header data merges with any already present.
          input.ReadMessage(calibHeader_);
          break;
        }
        case 85: {
          YlZero = input.ReadFloat();
          break;
        }
        case 93: {
          YrZero = input.ReadFloat();
          break;
        }
        case 101: {
          BlZero = input.ReadFloat();
          break;
        }
        case 109: {
          BrZero = input.ReadFloat();
          break;
        }
        // Case labels are decoded tag values, not raw bytes: bytes 165, 1 decode to 165, bytes
        // 245, 1 to 245.
        case 165: {
          LzZero = input.ReadFloat();
          break;
        }
        case 173: {
          RzZero = input.ReadFloat();
          break;
        }
        case 181: {
          LcZero = input.ReadFloat();
          break;
        }
        case 189: {
          RcZero = input.ReadFloat();
          break;
        }
        case 245: {
          LcRadius = input.ReadFloat();
          break;
        }
        case 253: {
          RcRadius = input.ReadFloat();
          break;
        }
        case 261: {
          TlZero = input.ReadFloat();
          break;
        }
        case 269: {
          TrZero = input.ReadFloat();
          break;
        }
        case 277: {
          YlX = input.ReadFloat();
          break;
        }
        case 285: {
          YrX = input.ReadFloat();
          break;
        }
        // Bytes 192, 2 decode to (2 << 7) | 64 = 320, i.e. field 40, varint.
        case 320: {
          LzForceBias = input.ReadInt32();
          break;
        }
        case 333: {
          LzForceFactor = input.ReadFloat();
          break;
        }
        case 336: {
          RzForceBias = input.ReadInt32();
          break;
        }
        case 349: {
          RzForceFactor = input.ReadFloat();
          break;
        }
        // Bytes 144, 3 decode to (3 << 7) | 16 = 400, i.e. field 50, varint.
        case 400: {
          IncBZero = input.ReadInt32();
          break;
        }
        case 408: {
          IncYlZero = input.ReadInt32();
          break;
        }
        case 416: {
          IncYrZero = input.ReadInt32();
          break;
        }
        case 424: {
          IncLzZero = input.ReadInt32();
          break;
        }
        case 432: {
          IncRzZero = input.ReadInt32();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
