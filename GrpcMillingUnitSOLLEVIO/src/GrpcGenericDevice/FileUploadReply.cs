/*
 * A protobuf message that carries a ProtocolResult enum and an optional ArchiveValidity value held
 * in a one-member oneof. Values arrive through the property setters, the copy constructor or one
 * of the two MergeFrom overloads. WriteTo emits a field only when it is non-zero or its oneof case
 * is set, and CalculateSize follows the same rules so the precomputed size matches the bytes
 * written. Tags the parser does not handle are kept in _unknownFields and written back after the
 * known fields, so they survive a parse-and-write round trip. Equality and hashing include the
 * oneof case as well as its value.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace GrpcGenericDevice
{
    public sealed class FileUploadReply : pb::IMessage<FileUploadReply>
    {
        /// <summary>
        /// One shared parser for all callers; it creates an empty instance for each parse and fills
        /// it through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<FileUploadReply> _parser = new pb::MessageParser<FileUploadReply>(() => new FileUploadReply());
        /// <summary>
        /// Holds wire fields whose tags this class does not handle. It stays null until the first
        /// such field is merged, and every method that reads it checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<FileUploadReply> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor
        {
            // The descriptor is found by its position, so the index must match this message's
            // place in the file descriptor built by GenericUtilsReflection.
            get { return global::GrpcGenericDevice.GenericUtilsReflection.Descriptor.MessageTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FileUploadReply()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FileUploadReply(FileUploadReply other) : this()
        {
            // An enum copies by plain assignment. The switch below copies the oneof only when the
            // source has a case set, so an unset source leaves this copy at None.
            protocolResult_ = other.protocolResult_;
            switch (other.DataCase)
            {
                case DataOneofCase.ArchiveValidity:
                    ArchiveValidity = other.ArchiveValidity;
                    break;
            }

            // Gives the copy its own unknown-field set, so later merges into one instance do not
            // show up in the other; a null set stays null.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public FileUploadReply Clone()
        {
            return new FileUploadReply(this);
        }

        public const int ProtocolResultFieldNumber = 1;
        /// <summary>
        /// Zero is treated as unset: WriteTo and CalculateSize skip it, and
        /// MergeFrom(FileUploadReply) never copies a zero over an existing value.
        /// </summary>
        private global::GrpcGenericDevice.ProtocolResult protocolResult_ = 0;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::GrpcGenericDevice.ProtocolResult ProtocolResult
        {
            get { return protocolResult_; }
            set
            {
                protocolResult_ = value;
            }
        }

        public const int ArchiveValidityFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::GrpcGenericDevice.ArchiveValidity ArchiveValidity
        {
            // When the oneof is unset, the getter returns FArchiveValid instead of null. Callers
            // must check DataCase to tell an unset field from an explicit FArchiveValid.
            get { return dataCase_ == DataOneofCase.ArchiveValidity ? (global::GrpcGenericDevice.ArchiveValidity) data_ : global::GrpcGenericDevice.ArchiveValidity.FArchiveValid; }
            set
            {
                // Any assignment selects the ArchiveValidity case, even when the value equals the
                // getter's default. Only ClearData returns the oneof to None.
                data_ = value;
                dataCase_ = DataOneofCase.ArchiveValidity;
            }
        }

        /// <summary>
        /// Boxed storage for the active oneof member. The getter casts it back only after checking
        /// dataCase_.
        /// </summary>
        private object data_;
        public enum DataOneofCase
        {
            None = 0,
            ArchiveValidity = 2,
        }
        /// <summary>
        /// The enum values equal the protobuf field numbers, so ArchiveValidity is 2, the same as
        /// ArchiveValidityFieldNumber.
        /// </summary>
        private DataOneofCase dataCase_ = DataOneofCase.None;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public DataOneofCase DataCase
        {
            get { return dataCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void ClearData()
        {
            dataCase_ = DataOneofCase.None;
            data_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as FileUploadReply);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(FileUploadReply other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (ProtocolResult != other.ProtocolResult) return false;
            // The getter returns the same default for "unset" and for "set to the default", so
            // DataCase is compared next to tell these two states apart.
            if (ArchiveValidity != other.ArchiveValidity) return false;
            if (DataCase != other.DataCase) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (ProtocolResult != 0) hash ^= ProtocolResult.GetHashCode();
            if (dataCase_ == DataOneofCase.ArchiveValidity) hash ^= ArchiveValidity.GetHashCode();
            // XORing in the case number makes an unset oneof hash differently from one explicitly
            // set, even when the getter values match.
            hash ^= (int) dataCase_;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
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
            if (ProtocolResult != 0)
            {
                // Tag 8 is (1 << 3) | 0, which is field 1 with the varint wire type.
                output.WriteRawTag(8);
                output.WriteEnum((int) ProtocolResult);
            }
            if (dataCase_ == DataOneofCase.ArchiveValidity)
            {
                // Tag 16 is (2 << 3) | 0, which is field 2 as a varint. It is written whenever the
                // case is set, even for the default value, so presence survives a round trip.
                output.WriteRawTag(16);
                output.WriteEnum((int) ArchiveValidity);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (ProtocolResult != 0)
            {
                // The leading 1 counts the tag byte; tags 8 and 16 are both below 128 and so fit
                // in one varint byte.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ProtocolResult);
            }
            if (dataCase_ == DataOneofCase.ArchiveValidity)
            {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ArchiveValidity);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(FileUploadReply other)
        {
            if (other == null)
            {
                return;
            }
            if (other.ProtocolResult != 0)
            {
                // A non-zero result overwrites the current one; a zero in other leaves the current
                // value unchanged.
                ProtocolResult = other.ProtocolResult;
            }
            // The oneof is replaced only when other has a case set; a None in other keeps the
            // current value.
            switch (other.DataCase)
            {
                case DataOneofCase.ArchiveValidity:
                    ArchiveValidity = other.ArchiveValidity;
                    break;
            }

            // The result is null only if both sets are null; otherwise it holds this instance's
            // unknown fields plus other's.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unhandled tags are stored, not dropped. This includes a known field
                        // number that arrives with a different wire type, because the switch
                        // matches the whole tag.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8:
                        {
                            // The raw number is cast without a range check, so values that
                            // ProtocolResult does not name are kept as they are.
                            protocolResult_ = (global::GrpcGenericDevice.ProtocolResult) input.ReadEnum();
                            break;
                        }
                    case 16:
                        {
                            // Stores the boxed int from ReadEnum, which the getter later casts to
                            // ArchiveValidity. A later tag 16 in the same input replaces an
                            // earlier one.
                            data_ = input.ReadEnum();
                            dataCase_ = DataOneofCase.ArchiveValidity;
                            break;
                        }
                }
            }
        }
    }
}
