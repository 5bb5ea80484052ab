#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace GrpcMillingUnitSOLLEVIO {

/// <summary>
/// The rest of TankInfo (machine_info.cs): its parser, descriptor, fields and Clone.
/// </summary>
public sealed partial class TankInfo {
  private static readonly pb::MessageParser<TankInfo> _parser = new pb::MessageParser<TankInfo>(() => new TankInfo());
  /// <summary>
  /// Holds fields the parser read but this type does not know, so they survive a parse and write
  /// round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TankInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 is this message's position in the file descriptor's message list; reordering the
    // messages in the proto changes it.
    get { return global::GrpcMillingUnitSOLLEVIO.M17MachineInfoReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TankInfo Clone() {
    return new TankInfo(this);
  }

  /// <summary>Field number for the "tank_type" field.</summary>
  public const int TankTypeFieldNumber = 1;
  /// <summary>
  /// Starts at the enum's zero value, which is the protobuf default for the field.
  /// </summary>
  private global::GrpcMillingUnitSOLLEVIO.TankType tankType_ = 0;

  /// <summary>Field number for the "tank_type_fits_block" field.</summary>
  public const int TankTypeFitsBlockFieldNumber = 2;
  private bool tankTypeFitsBlock_;
}

}

#endregion Designer generated code
