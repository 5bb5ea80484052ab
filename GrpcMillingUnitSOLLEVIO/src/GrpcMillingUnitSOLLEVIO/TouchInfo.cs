/*
 * Holds one touch-measurement record as a protocol buffer message. The record has a block position
 * enum, a block rotation float, nine optional Positions3D sub-messages and an optional
 * HoleTouchInfo carried in a one-of slot. Binary data comes in through
 * MergeFrom(CodedInputStream), which dispatches on each wire tag, and goes out through WriteTo,
 * whose output length CalculateSize predicts using the same presence tests. Copying, merging,
 * equality and hashing all walk the same field list. Tags the parser does not recognize are kept
 * in an unknown-field set and written back out, so they survive a parse and reserialize round
 * trip.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace GrpcMillingUnitSOLLEVIO
{
    /// <summary>
    /// Instances are mutable: every setter writes straight into its backing field with no
    /// validation or locking, and the one-of value and its case field are the only two fields that
    /// have to change together.
    /// </summary>
    public sealed class TouchInfo : IMessage<TouchInfo>, IEquatable<TouchInfo>, IDeepCloneable<TouchInfo>
    {
        /// <summary>
        /// Shared parser whose factory supplies an empty TouchInfo, which the library then fills
        /// through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly MessageParser<TouchInfo> _parser = new MessageParser<TouchInfo>(() => new TouchInfo());
        /// <summary>
        /// Collects fields with tags this class does not recognize while parsing; it stays null
        /// until the first such field arrives, and each member below either tests for null or hands
        /// it to an UnknownFieldSet helper.
        /// </summary>
        private UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        public static MessageParser<TouchInfo> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Looks the descriptor up by its position in the generated file descriptor, so the
            // index depends on the order of message types in that file.
            get { return M17ProcessReflection.Descriptor.MessageTypes[34]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public TouchInfo()
        {
        }

        [DebuggerNonUserCode]
        public TouchInfo(TouchInfo other) : this()
        {
            // BlockPosition is an enum and BlockRotation a float, so plain assignment copies them;
            // the sub-messages below are cloned so the copy shares no mutable Positions3D with the
            // source.
            blockPosition_ = other.blockPosition_;
            blockRotation_ = other.blockRotation_;
            touchLeftX1_ = other.touchLeftX1_ != null ? other.touchLeftX1_.Clone() : null;
            touchLeftX2_ = other.touchLeftX2_ != null ? other.touchLeftX2_.Clone() : null;
            touchRightX1_ = other.touchRightX1_ != null ? other.touchRightX1_.Clone() : null;
            touchRightX2_ = other.touchRightX2_ != null ? other.touchRightX2_.Clone() : null;
            touchLeftZ1_ = other.touchLeftZ1_ != null ? other.touchLeftZ1_.Clone() : null;
            touchLeftZ2_ = other.touchLeftZ2_ != null ? other.touchLeftZ2_.Clone() : null;
            touchRightZ1_ = other.touchRightZ1_ != null ? other.touchRightZ1_.Clone() : null;
            touchRightZ2_ = other.touchRightZ2_ != null ? other.touchRightZ2_.Clone() : null;
            touchLeftY_ = other.touchLeftY_ != null ? other.touchLeftY_.Clone() : null;
            // Only the HoleInfo case needs copying; for None the new instance keeps its default
            // None case and null value, and assigning through the HoleInfo property sets the case
            // field along with the value.
            switch (other.AdditionalDataCase)
            {
                case AdditionalDataOneofCase.HoleInfo:
                    HoleInfo = other.HoleInfo.Clone();
                    break;
            }
            // Copies the unknown fields as well, so a cloned message writes the same unrecognized
            // fields as its source.
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public TouchInfo Clone()
        {
            // Deep copy by way of the copy constructor; changing the clone's sub-messages leaves
            // this instance untouched.
            return new TouchInfo(this);
        }

        /// <summary>
        /// Field numbers are protobuf tags; shifting one left by three and adding the wire type
        /// gives the raw tag used in WriteTo and the parse switch, e.g. field 1 with varint type 0
        /// gives 8.
        /// </summary>
        public const int BlockPositionFieldNumber = 1;
        private BlockPosition blockPosition_;
        [DebuggerNonUserCode]
        public BlockPosition BlockPosition
        {
            get { return blockPosition_; }
            set { blockPosition_ = value; }
        }

        /// <summary>
        /// Field 2 travels as a fixed 32-bit value (wire type 5), so its raw tag is 2*8+5 = 21 and
        /// its payload always takes four bytes after the tag.
        /// </summary>
        public const int BlockRotationFieldNumber = 2;
        private float blockRotation_;
        [DebuggerNonUserCode]
        public float BlockRotation
        {
            get { return blockRotation_; }
            set { blockRotation_ = value; }
        }

        /// <summary>
        /// Each Positions3D field is a length-delimited message (wire type 2); field 3 gives raw
        /// tag 3*8+2 = 26, and each later field adds 8, up to 90 for field 11.
        /// </summary>
        public const int TouchLeftX1FieldNumber = 3;
        private Positions3D touchLeftX1_;
        [DebuggerNonUserCode]
        public Positions3D TouchLeftX1
        {
            get { return touchLeftX1_; }
            // Assigning null marks the field absent: WriteTo, CalculateSize and GetHashCode then
            // skip it, and MergeFrom treats it as nothing to merge.
            set { touchLeftX1_ = value; }
        }

        public const int TouchLeftX2FieldNumber = 4;
        private Positions3D touchLeftX2_;
        [DebuggerNonUserCode]
        public Positions3D TouchLeftX2
        {
            get { return touchLeftX2_; }
            set { touchLeftX2_ = value; }
        }

        public const int TouchRightX1FieldNumber = 5;
        private Positions3D touchRightX1_;
        [DebuggerNonUserCode]
        public Positions3D TouchRightX1
        {
            get { return touchRightX1_; }
            set { touchRightX1_ = value; }
        }

        public const int TouchRightX2FieldNumber = 6;
        private Positions3D touchRightX2_;
        [DebuggerNonUserCode]
        public Positions3D TouchRightX2
        {
            get { return touchRightX2_; }
            set { touchRightX2_ = value; }
        }

        public const int TouchLeftZ1FieldNumber = 7;
        private Positions3D touchLeftZ1_;
        [DebuggerNonUserCode]
        public Positions3D TouchLeftZ1
        {
            get { return touchLeftZ1_; }
            set { touchLeftZ1_ = value; }
        }

        public const int TouchLeftZ2FieldNumber = 8;
        private Positions3D touchLeftZ2_;
        [DebuggerNonUserCode]
        public Positions3D TouchLeftZ2
        {
            get { return touchLeftZ2_; }
            set { touchLeftZ2_ = value; }
        }

        public const int TouchRightZ1FieldNumber = 9;
        private Positions3D touchRightZ1_;
        [DebuggerNonUserCode]
        public Positions3D TouchRightZ1
        {
            get { return touchRightZ1_; }
            set { touchRightZ1_ = value; }
        }

        public const int TouchRightZ2FieldNumber = 10;
        private Positions3D touchRightZ2_;
        [DebuggerNonUserCode]
        public Positions3D TouchRightZ2
        {
            get { return touchRightZ2_; }
            set { touchRightZ2_ = value; }
        }

        public const int TouchLeftYFieldNumber = 11;
        private Positions3D touchLeftY_;
        [DebuggerNonUserCode]
        public Positions3D TouchLeftY
        {
            get { return touchLeftY_; }
            set { touchLeftY_ = value; }
        }

        /// <summary>
        /// Field 20 with wire type 2 gives raw tag 162, which needs two varint bytes (162 and 1),
        /// unlike the one-byte tags of fields 1 to 11.
        /// </summary>
        public const int HoleInfoFieldNumber = 20;
        [DebuggerNonUserCode]
        public HoleTouchInfo HoleInfo
        {
            // Returns null unless the one-of case is HoleInfo, so the cast is only attempted when
            // the stored object is known to be a HoleTouchInfo.
            get { return additionalDataCase_ == AdditionalDataOneofCase.HoleInfo ? (HoleTouchInfo)additionalData_ : null; }
            set
            {
                // Setting null clears the one-of to None; any non-null value switches the case to
                // HoleInfo.
                additionalData_ = value;
                additionalDataCase_ = value == null ? AdditionalDataOneofCase.None : AdditionalDataOneofCase.HoleInfo;
            }
        }

        /// <summary>
        /// Storage for whichever one-of member is set, typed as object; additionalDataCase_ tells
        /// readers how to cast it.
        /// </summary>
        private object additionalData_;

        /// <summary>
        /// Case values equal the field numbers of the one-of members, so HoleInfo is 20 and None
        /// uses 0, which is not a valid field number.
        /// </summary>
        public enum AdditionalDataOneofCase
        {
            None = 0,
            HoleInfo = 20,
        }

        private AdditionalDataOneofCase additionalDataCase_ = AdditionalDataOneofCase.None;

        [DebuggerNonUserCode]
        public AdditionalDataOneofCase AdditionalDataCase
        {
            get { return additionalDataCase_; }
        }

        [DebuggerNonUserCode]
        public void ClearAdditionalData()
        {
            // Resets both halves of the one-of together so the getter and the case never disagree.
            additionalDataCase_ = AdditionalDataOneofCase.None;
            additionalData_ = null;
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            // A non-TouchInfo argument becomes null through the as-cast and so compares unequal.
            return Equals(other as TouchInfo);
        }

        [DebuggerNonUserCode]
        public bool Equals(TouchInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (BlockPosition != other.BlockPosition) return false;
            // Compares the floats by bit pattern, so two NaNs with identical bits are equal and
            // 0.0 differs from -0.0, unlike the == operator.
            if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BlockRotation, other.BlockRotation)) return false;
            // The static object.Equals handles null on either side, then calls the first
            // argument's own Equals.
            if (!Equals(TouchLeftX1, other.TouchLeftX1)) return false;
            if (!Equals(TouchLeftX2, other.TouchLeftX2)) return false;
            if (!Equals(TouchRightX1, other.TouchRightX1)) return false;
            if (!Equals(TouchRightX2, other.TouchRightX2)) return false;
            if (!Equals(TouchLeftZ1, other.TouchLeftZ1)) return false;
            if (!Equals(TouchLeftZ2, other.TouchLeftZ2)) return false;
            if (!Equals(TouchRightZ1, other.TouchRightZ1)) return false;
            if (!Equals(TouchRightZ2, other.TouchRightZ2)) return false;
            if (!Equals(TouchLeftY, other.TouchLeftY)) return false;
            // When neither side holds HoleInfo both getters return null and this passes; the case
            // check that follows catches any remaining difference in the one-of.
            if (!Equals(HoleInfo, other.HoleInfo)) return false;
            if (AdditionalDataCase != other.AdditionalDataCase) return false;
            // Unknown fields count toward equality, so two messages with the same known fields but
            // different unrecognized fields are unequal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Combines per-field hashes with XOR, starting from 1 and skipping default or absent
            // fields, the same presence tests WriteTo uses.
            int hash = 1;
            if (BlockPosition != default(BlockPosition)) hash ^= BlockPosition.GetHashCode();
            // Hashes the float with the same bitwise comparer that Equals uses, keeping hash and
            // equality consistent for NaN values.
            if (BlockRotation != 0F) hash ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BlockRotation);
            if (touchLeftX1_ != null) hash ^= TouchLeftX1.GetHashCode();
            if (touchLeftX2_ != null) hash ^= TouchLeftX2.GetHashCode();
            if (touchRightX1_ != null) hash ^= TouchRightX1.GetHashCode();
            if (touchRightX2_ != null) hash ^= TouchRightX2.GetHashCode();
            if (touchLeftZ1_ != null) hash ^= TouchLeftZ1.GetHashCode();
            if (touchLeftZ2_ != null) hash ^= TouchLeftZ2.GetHashCode();
            if (touchRightZ1_ != null) hash ^= TouchRightZ1.GetHashCode();
            if (touchRightZ2_ != null) hash ^= TouchRightZ2.GetHashCode();
            if (touchLeftY_ != null) hash ^= TouchLeftY.GetHashCode();
            if (additionalDataCase_ == AdditionalDataOneofCase.HoleInfo) hash ^= HoleInfo.GetHashCode();
            // Mixes in the case number as well, so an empty one-of (0) and a HoleInfo one-of (20)
            // contribute different bits.
            hash ^= (int)additionalDataCase_;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            // JSON-style text for logging and debugging, produced by the library's diagnostic
            // formatter.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Fields at their default are not written at all; a reader that finds no tag 8 keeps
            // the enum at its zero value, so the message reads back the same.
            if (BlockPosition != default(BlockPosition))
            {
                output.WriteRawTag(8);
                output.WriteEnum((int)BlockPosition);
            }
            if (BlockRotation != 0F)
            {
                output.WriteRawTag(21);
                output.WriteFloat(BlockRotation);
            }
            if (touchLeftX1_ != null)
            {
                output.WriteRawTag(26);
                output.WriteMessage(TouchLeftX1);
            }
            if (touchLeftX2_ != null)
            {
                output.WriteRawTag(34);
                output.WriteMessage(TouchLeftX2);
            }
            if (touchRightX1_ != null)
            {
                output.WriteRawTag(42);
                output.WriteMessage(TouchRightX1);
            }
            if (touchRightX2_ != null)
            {
                output.WriteRawTag(50);
                output.WriteMessage(TouchRightX2);
            }
            if (touchLeftZ1_ != null)
            {
                output.WriteRawTag(58);
                output.WriteMessage(TouchLeftZ1);
            }
            if (touchLeftZ2_ != null)
            {
                output.WriteRawTag(66);
                output.WriteMessage(TouchLeftZ2);
            }
            if (touchRightZ1_ != null)
            {
                output.WriteRawTag(74);
                output.WriteMessage(TouchRightZ1);
            }
            if (touchRightZ2_ != null)
            {
                output.WriteRawTag(82);
                output.WriteMessage(TouchRightZ2);
            }
            if (touchLeftY_ != null)
            {
                output.WriteRawTag(90);
                output.WriteMessage(TouchLeftY);
            }
            if (additionalDataCase_ == AdditionalDataOneofCase.HoleInfo)
            {
                // The two bytes are the varint encoding of raw tag 162 for field 20.
                output.WriteRawTag(162, 1);
                output.WriteMessage(HoleInfo);
            }
            if (_unknownFields != null)
            {
                // Unknown fields are appended after all known fields.
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Must stay in step with WriteTo: each branch adds the tag length plus the payload
            // length for the field WriteTo emits under the same test. For example, with only
            // BlockRotation set to 1.5 the size is 1 + 4 = 5 bytes.
            int size = 0;
            if (BlockPosition != default(BlockPosition))
            {
                size += 1 + CodedOutputStream.ComputeEnumSize((int)BlockPosition);
            }
            if (BlockRotation != 0F)
            {
                size += 1 + 4;
            }
            if (touchLeftX1_ != null)
            {
                // ComputeMessageSize counts the length prefix as well as the sub-message bytes, so
                // a Positions3D whose own size is zero still costs 1 + 1 = 2 bytes here.
                size += 1 + CodedOutputStream.ComputeMessageSize(TouchLeftX1);
            }
            if (touchLeftX2_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(TouchLeftX2);
            }
            if (touchRightX1_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(TouchRightX1);
            }
            if (touchRightX2_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(TouchRightX2);
            }
            if (touchLeftZ1_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(TouchLeftZ1);
            }
            if (touchLeftZ2_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(TouchLeftZ2);
            }
            if (touchRightZ1_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(TouchRightZ1);
            }
            if (touchRightZ2_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(TouchRightZ2);
            }
            if (touchLeftY_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(TouchLeftY);
            }
            if (additionalDataCase_ == AdditionalDataOneofCase.HoleInfo)
            {
                // Two tag bytes because raw tag 162 exceeds 127 and so takes two varint bytes.
                size += 2 + CodedOutputStream.ComputeMessageSize(HoleInfo);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(TouchInfo other)
        {
            // Merging null is a no-op.
            if (other == null)
            {
                return;
            }
            // Only non-default scalars overwrite, so a merge cannot reset a field back to its
            // default; merging in a message whose BlockRotation is 0 leaves this instance's
            // rotation unchanged.
            if (other.BlockPosition != default(BlockPosition))
            {
                BlockPosition = other.BlockPosition;
            }
            if (other.BlockRotation != 0F)
            {
                BlockRotation = other.BlockRotation;
            }
            // Sub-messages are merged field by field into an existing instance rather than
            // replaced; when this side has none, a fresh empty Positions3D is created first, so
            // the result does not hold the other message's object.
            if (other.touchLeftX1_ != null)
            {
                if (touchLeftX1_ == null)
                {
                    touchLeftX1_ = new Positions3D();
                }
                TouchLeftX1.MergeFrom(other.TouchLeftX1);
            }
            if (other.touchLeftX2_ != null)
            {
                if (touchLeftX2_ == null)
                {
                    touchLeftX2_ = new Positions3D();
                }
                TouchLeftX2.MergeFrom(other.TouchLeftX2);
            }
            if (other.touchRightX1_ != null)
            {
                if (touchRightX1_ == null)
                {
                    touchRightX1_ = new Positions3D();
                }
                TouchRightX1.MergeFrom(other.TouchRightX1);
            }
            if (other.touchRightX2_ != null)
            {
                if (touchRightX2_ == null)
                {
                    touchRightX2_ = new Positions3D();
                }
                TouchRightX2.MergeFrom(other.TouchRightX2);
            }
            if (other.touchLeftZ1_ != null)
            {
                if (touchLeftZ1_ == null)
                {
                    touchLeftZ1_ = new Positions3D();
                }
                TouchLeftZ1.MergeFrom(other.TouchLeftZ1);
            }
            if (other.touchLeftZ2_ != null)
            {
                if (touchLeftZ2_ == null)
                {
                    touchLeftZ2_ = new Positions3D();
                }
                TouchLeftZ2.MergeFrom(other.TouchLeftZ2);
            }
            if (other.touchRightZ1_ != null)
            {
                if (touchRightZ1_ == null)
                {
                    touchRightZ1_ = new Positions3D();
                }
                TouchRightZ1.MergeFrom(other.TouchRightZ1);
            }
            if (other.touchRightZ2_ != null)
            {
                if (touchRightZ2_ == null)
                {
                    touchRightZ2_ = new Positions3D();
                }
                TouchRightZ2.MergeFrom(other.TouchRightZ2);
            }
            if (other.touchLeftY_ != null)
            {
                if (touchLeftY_ == null)
                {
                    touchLeftY_ = new Positions3D();
                }
                TouchLeftY.MergeFrom(other.TouchLeftY);
            }
            switch (other.AdditionalDataCase)
            {
                case AdditionalDataOneofCase.HoleInfo:
                    // Same merge-into-existing rule for the one-of; if this side held nothing, a
                    // new HoleTouchInfo is assigned first, which also flips the case to HoleInfo.
                    if (HoleInfo == null)
                    {
                        HoleInfo = new HoleTouchInfo();
                    }
                    HoleInfo.MergeFrom(other.HoleInfo);
                    break;
            }
            // Unknown fields from the other message are combined with this instance's own.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop; each tag read
            // selects exactly one case below.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Any tag not listed, including a known field number sent with a different
                        // wire type, is stored raw in the unknown-field set and does not stop the
                        // parse.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8:
                        // Writes the backing field directly; the integer is cast without a range
                        // check, so a number the BlockPosition enum does not define is kept as it
                        // is.
                        blockPosition_ = (BlockPosition)input.ReadEnum();
                        break;
                    case 21:
                        // A repeated scalar tag simply overwrites, so the last occurrence in the
                        // stream wins.
                        BlockRotation = input.ReadFloat();
                        break;
                    case 26:
                        // A repeated message tag merges into the instance already present, so
                        // split occurrences of one message field combine.
                        if (touchLeftX1_ == null)
                        {
                            touchLeftX1_ = new Positions3D();
                        }
                        input.ReadMessage(touchLeftX1_);
                        break;
                    case 34:
                        if (touchLeftX2_ == null)
                        {
                            touchLeftX2_ = new Positions3D();
                        }
                        input.ReadMessage(touchLeftX2_);
                        break;
                    case 42:
                        if (touchRightX1_ == null)
                        {
                            touchRightX1_ = new Positions3D();
                        }
                        input.ReadMessage(touchRightX1_);
                        break;
                    case 50:
                        if (touchRightX2_ == null)
                        {
                            touchRightX2_ = new Positions3D();
                        }
                        input.ReadMessage(touchRightX2_);
                        break;
                    case 58:
                        if (touchLeftZ1_ == null)
                        {
                            touchLeftZ1_ = new Positions3D();
                        }
                        input.ReadMessage(touchLeftZ1_);
                        break;
                    case 66:
                        if (touchLeftZ2_ == null)
                        {
                            touchLeftZ2_ = new Positions3D();
                        }
                        input.ReadMessage(touchLeftZ2_);
                        break;
                    case 74:
                        if (touchRightZ1_ == null)
                        {
                            touchRightZ1_ = new Positions3D();
                        }
                        input.ReadMessage(touchRightZ1_);
                        break;
                    case 82:
                        if (touchRightZ2_ == null)
                        {
                            touchRightZ2_ = new Positions3D();
                        }
                        input.ReadMessage(touchRightZ2_);
                        break;
                    case 90:
                        if (touchLeftY_ == null)
                        {
                            touchLeftY_ = new Positions3D();
                        }
                        input.ReadMessage(touchLeftY_);
                        break;
                    case 162:
                        {
                            // Builds a new HoleTouchInfo, seeds it with the current value if the
                            // one-of already holds one, reads into it, then assigns it through the
                            // setter, which also sets the case.
                            HoleTouchInfo subBuilder = new HoleTouchInfo();
                            if (additionalDataCase_ == AdditionalDataOneofCase.HoleInfo)
                            {
                                subBuilder.MergeFrom(HoleInfo);
                            }
                            input.ReadMessage(subBuilder);
                            HoleInfo = subBuilder;
                            break;
                        }
                }
            }
        }
    }
}
