/*
 * Two protobuf messages for a hub service, plus the reflection class that builds their file
 * descriptor. HubRequest holds a command in one oneof (a HubBurCommand or a HubBlockCommand) and
 * an argument in a second oneof (an int or a uuid string). HubReply holds the same command oneof
 * and a repeated list of HubBurData messages. Each message writes only its active oneof members
 * and its list items, and CalculateSize counts the same bytes. Parsing goes through
 * MergeFrom(CodedInputStream), where the last value read for a oneof wins. Neither class keeps
 * unknown fields: their parsers skip them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace GrpcM17Hub
{
    /// <summary>
    /// Builds the file descriptor shared by HubRequest and HubReply. It reads the descriptors of
    /// M17HubBurReflection and M17HubBlockReflection inside its static constructor, which forces
    /// those classes to initialise first.
    /// </summary>
    public static class M17HubReflection
    {
        public static pbr::FileDescriptor Descriptor
        {
            get { return descriptor; }
        }
        private static pbr::FileDescriptor descriptor;

        static M17HubReflection()
        {
            // The embedded text decodes to the serialized descriptor bytes. The static constructor
            // runs once per process, so this decoding happens once.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "Cg1tMTdfaHViLnByb3RvEgpHcnBjTTE3SHViGhFtMTdfaHViX2J1ci5wcm90",
                    "bxoTbTE3X2h1Yl9ibG9jay5wcm90byK6AQoKSHViUmVxdWVzdBI0Cg9odWJf",
                    "YnVyX2NvbW1hbmQYASABKA4yGS5HcnBjTTE3SHViLkh1YkJ1ckNvbW1hbmRI",
                    "ABI4ChFodWJfYmxvY2tfY29tbWFuZBgCIAEoDjIbLkdycGNNMTdIdWIuSHVi",
                    "QmxvY2tDb21tYW5kSAASEwoJaW50X3ZhbHVlGAogASgFSAESDgoEdXVpZBgL",
                    "IAEoCUgBQgwKCkh1YkNvbW1hbmRCCQoHQ21kRGF0YSK2AQoISHViUmVwbHkS",
                    "NAoPaHViX2J1cl9jb21tYW5kGAEgASgOMhkuR3JwY00xN0h1Yi5IdWJCdXJD",
                    "b21tYW5kSAASOAoRaHViX2Jsb2NrX2NvbW1hbmQYAiABKA4yGy5HcnBjTTE3",
                    "SHViLkh1YkJsb2NrQ29tbWFuZEgAEiwKDGh1Yl9idXJfZGF0YRgKIAMoCzIW",
                    "LkdycGNNMTdIdWIuSHViQnVyRGF0YUIMCgpIdWJDb21tYW5kMj8KBkh1Yk0x",
                    "NxI1CgNIdWISFi5HcnBjTTE3SHViLkh1YlJlcXVlc3QaFC5HcnBjTTE3SHVi",
                    "Lkh1YlJlcGx5IgBiBnByb3RvMw=="));
            // The GeneratedClrTypeInfo entries list each message's CLR type, its parser, its
            // property names in field order and its oneof names. Their order must match the
            // indices 0 and 1 used by HubRequest.Descriptor and HubReply.Descriptor.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::GrpcM17Hub.M17HubBurReflection.Descriptor, global::GrpcM17Hub.M17HubBlockReflection.Descriptor, },
                new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::GrpcM17Hub.HubRequest), global::GrpcM17Hub.HubRequest.Parser, new[]{ "HubBurCommand", "HubBlockCommand", "IntValue", "Uuid" }, new[]{ "HubCommand", "CmdData" }, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::GrpcM17Hub.HubReply), global::GrpcM17Hub.HubReply.Parser, new[]{ "HubBurCommand", "HubBlockCommand", "HubBurData" }, new[]{ "HubCommand" }, null, null)
                }));
        }
    }

    public sealed class HubRequest : pb::IMessage<HubRequest>
    {
        /// <summary>
        /// One shared parser; it creates an empty HubRequest for each parse and fills it through
        /// MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<HubRequest> _parser = new pb::MessageParser<HubRequest>(() => new HubRequest());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<HubRequest> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 0 selects the first message type in M17HubReflection's descriptor.
            get { return global::GrpcM17Hub.M17HubReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public HubRequest()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public HubRequest(HubRequest other) : this()
        {
            // The two oneofs are copied separately. Enums, ints and strings need no deep copy
            // because strings are immutable.
            switch (other.HubCommandCase)
            {
                case HubCommandOneofCase.HubBurCommand:
                    HubBurCommand = other.HubBurCommand;
                    break;
                case HubCommandOneofCase.HubBlockCommand:
                    HubBlockCommand = other.HubBlockCommand;
                    break;
            }

            // The argument oneof is copied independently of the command oneof, so a request with
            // an argument and no command keeps that shape.
            switch (other.CmdDataCase)
            {
                case CmdDataOneofCase.IntValue:
                    IntValue = other.IntValue;
                    break;
                case CmdDataOneofCase.Uuid:
                    Uuid = other.Uuid;
                    break;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public HubRequest Clone()
        {
            return new HubRequest(this);
        }

        public const int HubBurCommandFieldNumber = 1;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::GrpcM17Hub.HubBurCommand HubBurCommand
        {
            // When the oneof is unset or holds a block command, this getter returns HbcGetInfo.
            // Check HubCommandCase to learn which command was really set.
            get { return hubCommandCase_ == HubCommandOneofCase.HubBurCommand ? (global::GrpcM17Hub.HubBurCommand) hubCommand_ : global::GrpcM17Hub.HubBurCommand.HbcGetInfo; }
            set
            {
                // HubBurCommand and HubBlockCommand share hubCommand_ and hubCommandCase_, so
                // setting one discards the other.
                hubCommand_ = value;
                hubCommandCase_ = HubCommandOneofCase.HubBurCommand;
            }
        }

        public const int HubBlockCommandFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::GrpcM17Hub.HubBlockCommand HubBlockCommand
        {
            get { return hubCommandCase_ == HubCommandOneofCase.HubBlockCommand ? (global::GrpcM17Hub.HubBlockCommand) hubCommand_ : global::GrpcM17Hub.HubBlockCommand.HcGetInfo; }
            set
            {
                hubCommand_ = value;
                hubCommandCase_ = HubCommandOneofCase.HubBlockCommand;
            }
        }

        public const int IntValueFieldNumber = 10;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int IntValue
        {
            // Returns 0 when the argument oneof is unset or holds a Uuid.
            get { return cmdDataCase_ == CmdDataOneofCase.IntValue ? (int) cmdData_ : 0; }
            set
            {
                cmdData_ = value;
                cmdDataCase_ = CmdDataOneofCase.IntValue;
            }
        }

        public const int UuidFieldNumber = 11;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string Uuid
        {
            // Returns an empty string when the oneof is unset or holds an int, so callers never
            // get null from this getter.
            get { return cmdDataCase_ == CmdDataOneofCase.Uuid ? (string) cmdData_ : ""; }
            set
            {
                // A null value throws ArgumentNullException before any state changes, so the cast
                // in the getter never sees null.
                cmdData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
                cmdDataCase_ = CmdDataOneofCase.Uuid;
            }
        }

        /// <summary>
        /// Boxed storage for whichever command enum is active, read back by a cast that depends on
        /// hubCommandCase_.
        /// </summary>
        private object hubCommand_;
        public enum HubCommandOneofCase
        {
            None = 0,
            HubBurCommand = 1,
            HubBlockCommand = 2,
        }
        private HubCommandOneofCase hubCommandCase_ = HubCommandOneofCase.None;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public HubCommandOneofCase HubCommandCase
        {
            get { return hubCommandCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearHubCommand()
        {
            hubCommandCase_ = HubCommandOneofCase.None;
            hubCommand_ = null;
        }

        /// <summary>
        /// Holds either a boxed int or a string, as recorded in cmdDataCase_.
        /// </summary>
        private object cmdData_;
        public enum CmdDataOneofCase
        {
            None = 0,
            IntValue = 10,
            Uuid = 11,
        }
        private CmdDataOneofCase cmdDataCase_ = CmdDataOneofCase.None;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public CmdDataOneofCase CmdDataCase
        {
            get { return cmdDataCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearCmdData()
        {
            cmdDataCase_ = CmdDataOneofCase.None;
            cmdData_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as HubRequest);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(HubRequest other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (HubBurCommand != other.HubBurCommand) return false;
            if (HubBlockCommand != other.HubBlockCommand) return false;
            if (IntValue != other.IntValue) return false;
            if (Uuid != other.Uuid) return false;
            // The getters hide unset members behind defaults, so both cases are compared after the
            // values. Without this, an unset IntValue would equal an explicit 0.
            if (HubCommandCase != other.HubCommandCase) return false;
            if (CmdDataCase != other.CmdDataCase) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Only active members add to the hash, then both case numbers. For example, a request
            // with only IntValue = 5 gives 1 ^ 5 ^ 0 ^ 10 = 14, since int.GetHashCode returns the
            // value itself.
            int hash = 1;
            if (hubCommandCase_ == HubCommandOneofCase.HubBurCommand) hash ^= HubBurCommand.GetHashCode();
            if (hubCommandCase_ == HubCommandOneofCase.HubBlockCommand) hash ^= HubBlockCommand.GetHashCode();
            if (cmdDataCase_ == CmdDataOneofCase.IntValue) hash ^= IntValue.GetHashCode();
            if (cmdDataCase_ == CmdDataOneofCase.Uuid) hash ^= Uuid.GetHashCode();
            hash ^= (int) hubCommandCase_;
            hash ^= (int) cmdDataCase_;
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (hubCommandCase_ == HubCommandOneofCase.HubBurCommand)
            {
                // Tag 8 is (1 << 3) | 0, field 1 as a varint; tag 16 below is field 2 in the same
                // way.
                output.WriteRawTag(8);
                output.WriteEnum((int) HubBurCommand);
            }
            if (hubCommandCase_ == HubCommandOneofCase.HubBlockCommand)
            {
                output.WriteRawTag(16);
                output.WriteEnum((int) HubBlockCommand);
            }
            if (cmdDataCase_ == CmdDataOneofCase.IntValue)
            {
                // Tag 80 is (10 << 3) | 0, field 10 as a varint.
                output.WriteRawTag(80);
                output.WriteInt32(IntValue);
            }
            if (cmdDataCase_ == CmdDataOneofCase.Uuid)
            {
                // Tag 90 is (11 << 3) | 2, field 11 with the length-delimited wire type, because a
                // string is written with a length prefix.
                output.WriteRawTag(90);
                output.WriteString(Uuid);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (hubCommandCase_ == HubCommandOneofCase.HubBurCommand)
            {
                // The 1 counts the tag byte; tags 8, 16, 80 and 90 are all below 128 and need one
                // byte each.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HubBurCommand);
            }
            if (hubCommandCase_ == HubCommandOneofCase.HubBlockCommand)
            {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HubBlockCommand);
            }
            if (cmdDataCase_ == CmdDataOneofCase.IntValue)
            {
                // For example, IntValue 300 adds 1 + 2 = 3 bytes. A negative int takes ten varint
                // bytes, so -1 adds 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntValue);
            }
            if (cmdDataCase_ == CmdDataOneofCase.Uuid)
            {
                // The computed size includes the length prefix and the UTF-8 bytes. A 36-character
                // ASCII string adds 1 + 1 + 36 = 38.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Uuid);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(HubRequest other)
        {
            if (other == null)
            {
                return;
            }
            // Each oneof in this request is replaced only when the same oneof is set in other; an
            // unset oneof in other changes nothing here.
            switch (other.HubCommandCase)
            {
                case HubCommandOneofCase.HubBurCommand:
                    HubBurCommand = other.HubBurCommand;
                    break;
                case HubCommandOneofCase.HubBlockCommand:
                    HubBlockCommand = other.HubBlockCommand;
                    break;
            }

            switch (other.CmdDataCase)
            {
                case CmdDataOneofCase.IntValue:
                    IntValue = other.IntValue;
                    break;
                case CmdDataOneofCase.Uuid:
                    Uuid = other.Uuid;
                    break;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unhandled tags are read past and discarded, so writing a parsed request
                        // out again omits them.
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            // Stores ReadEnum's boxed int; the getter later casts it to
                            // HubBurCommand. A later tag 16 switches the oneof to HubBlockCommand.
                            hubCommand_ = input.ReadEnum();
                            hubCommandCase_ = HubCommandOneofCase.HubBurCommand;
                            break;
                        }
                    case 16:
                        {
                            hubCommand_ = input.ReadEnum();
                            hubCommandCase_ = HubCommandOneofCase.HubBlockCommand;
                            break;
                        }
                    case 80:
                        {
                            // Goes through the setter, so the case moves to IntValue and any Uuid
                            // read earlier is dropped.
                            IntValue = input.ReadInt32();
                            break;
                        }
                    case 90:
                        {
                            // ReadString does not return null, so the setter's null check always
                            // passes here.
                            Uuid = input.ReadString();
                            break;
                        }
                }
            }
        }
    }

    public sealed class HubReply : pb::IMessage<HubReply>
    {
        /// <summary>
        /// One shared parser; it creates an empty HubReply for each parse and fills it through
        /// MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<HubReply> _parser = new pb::MessageParser<HubReply>(() => new HubReply());

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<HubReply> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 1 selects the second message type in M17HubReflection's descriptor.
            get { return global::GrpcM17Hub.M17HubReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public HubReply()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public HubReply(HubReply other) : this()
        {
            // Clones the list instead of sharing it, so adding or removing items in the copy does
            // not change the source.
            hubBurData_ = other.hubBurData_.Clone();
            switch (other.HubCommandCase)
            {
                case HubCommandOneofCase.HubBurCommand:
                    HubBurCommand = other.HubBurCommand;
                    break;
                case HubCommandOneofCase.HubBlockCommand:
                    HubBlockCommand = other.HubBlockCommand;
                    break;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public HubReply Clone()
        {
            return new HubReply(this);
        }

        public const int HubBurCommandFieldNumber = 1;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::GrpcM17Hub.HubBurCommand HubBurCommand
        {
            get { return hubCommandCase_ == HubCommandOneofCase.HubBurCommand ? (global::GrpcM17Hub.HubBurCommand) hubCommand_ : global::GrpcM17Hub.HubBurCommand.HbcGetInfo; }
            set
            {
                hubCommand_ = value;
                hubCommandCase_ = HubCommandOneofCase.HubBurCommand;
            }
        }

        public const int HubBlockCommandFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::GrpcM17Hub.HubBlockCommand HubBlockCommand
        {
            get { return hubCommandCase_ == HubCommandOneofCase.HubBlockCommand ? (global::GrpcM17Hub.HubBlockCommand) hubCommand_ : global::GrpcM17Hub.HubBlockCommand.HcGetInfo; }
            set
            {
                hubCommand_ = value;
                hubCommandCase_ = HubCommandOneofCase.HubBlockCommand;
            }
        }

        public const int HubBurDataFieldNumber = 10;
        /// <summary>
        /// Tag 82 is (10 &lt;&lt; 3) | 2, field 10 as length-delimited. Each element is written as
        /// its own tag, length and bytes record and read back with HubBurData.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::GrpcM17Hub.HubBurData> _repeated_hubBurData_codec
            = pb::FieldCodec.ForMessage(82, global::GrpcM17Hub.HubBurData.Parser);
        /// <summary>
        /// The list is readonly and exposed only through a getter. Callers change its items in
        /// place but cannot replace it, which is why copy and merge work on the existing instance.
        /// </summary>
        private readonly pbc::RepeatedField<global::GrpcM17Hub.HubBurData> hubBurData_ = new pbc::RepeatedField<global::GrpcM17Hub.HubBurData>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<global::GrpcM17Hub.HubBurData> HubBurData
        {
            get { return hubBurData_; }
        }

        private object hubCommand_;
        public enum HubCommandOneofCase
        {
            None = 0,
            HubBurCommand = 1,
            HubBlockCommand = 2,
        }
        private HubCommandOneofCase hubCommandCase_ = HubCommandOneofCase.None;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public HubCommandOneofCase HubCommandCase
        {
            get { return hubCommandCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearHubCommand()
        {
            hubCommandCase_ = HubCommandOneofCase.None;
            hubCommand_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as HubReply);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(HubReply other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (HubBurCommand != other.HubBurCommand) return false;
            if (HubBlockCommand != other.HubBlockCommand) return false;
            // Lists are equal only when they have the same count and matching elements in the same
            // order.
            if (!hubBurData_.Equals(other.hubBurData_)) return false;
            if (HubCommandCase != other.HubCommandCase) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (hubCommandCase_ == HubCommandOneofCase.HubBurCommand) hash ^= HubBurCommand.GetHashCode();
            if (hubCommandCase_ == HubCommandOneofCase.HubBlockCommand) hash ^= HubBlockCommand.GetHashCode();
            // The list always adds to the hash; an empty list adds a fixed value, so two replies
            // with empty lists still hash the same.
            hash ^= hubBurData_.GetHashCode();
            hash ^= (int) hubCommandCase_;
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (hubCommandCase_ == HubCommandOneofCase.HubBurCommand)
            {
                output.WriteRawTag(8);
                output.WriteEnum((int) HubBurCommand);
            }
            if (hubCommandCase_ == HubCommandOneofCase.HubBlockCommand)
            {
                output.WriteRawTag(16);
                output.WriteEnum((int) HubBlockCommand);
            }
            // Writes nothing for an empty list. Otherwise it writes one tag-82 record per element,
            // in list order.
            hubBurData_.WriteTo(output, _repeated_hubBurData_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (hubCommandCase_ == HubCommandOneofCase.HubBurCommand)
            {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HubBurCommand);
            }
            if (hubCommandCase_ == HubCommandOneofCase.HubBlockCommand)
            {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HubBlockCommand);
            }
            // Counts a tag byte, a length prefix and the message bytes for each element; an empty
            // list adds 0.
            size += hubBurData_.CalculateSize(_repeated_hubBurData_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(HubReply other)
        {
            if (other == null)
            {
                return;
            }
            // Appends instead of replacing. For example, merging a reply with 3 items into one
            // with 2 leaves 5, and merging the same reply twice repeats its items.
            hubBurData_.Add(other.hubBurData_);
            switch (other.HubCommandCase)
            {
                case HubCommandOneofCase.HubBurCommand:
                    HubBurCommand = other.HubBurCommand;
                    break;
                case HubCommandOneofCase.HubBlockCommand:
                    HubBlockCommand = other.HubBlockCommand;
                    break;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            hubCommand_ = input.ReadEnum();
                            hubCommandCase_ = HubCommandOneofCase.HubBurCommand;
                            break;
                        }
                    case 16:
                        {
                            hubCommand_ = input.ReadEnum();
                            hubCommandCase_ = HubCommandOneofCase.HubBlockCommand;
                            break;
                        }
                    case 82:
                        {
                            // Adds one element for each tag-82 record and appends it, so records
                            // accumulate in wire order across the whole input.
                            hubBurData_.AddEntriesFrom(input, _repeated_hubBurData_codec);
                            break;
                        }
                }
            }
        }
    }
}
