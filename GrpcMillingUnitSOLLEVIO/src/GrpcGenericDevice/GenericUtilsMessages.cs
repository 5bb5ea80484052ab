/*
 * Defines three protobuf message types: a one-field request that picks an entry of the Files enum,
 * a reply, and an upload request. The reply and the upload request carry int32 Chunk and Total
 * counters and a oneof holding either file bytes, a hash string or a file name. Each type writes
 * itself with WriteTo, sized to match CalculateSize, and reads itself back through
 * MergeFrom(CodedInputStream), which its static Parser drives on a fresh instance. Fields holding
 * their default value are left off the wire. Tags the type does not recognise are kept in
 * _unknownFields and written out again on the next WriteTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcGenericDevice {

  #region Messages
  /// <summary>
  /// Request message with a single enum field. A request whose File is SettingsFile serializes to
  /// zero bytes, apart from any unknown fields it carries.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FileDownloadRequest : pb::IMessage<FileDownloadRequest> {
    /// <summary>
    /// Parser.ParseFrom builds each result from this factory, so parsing always starts from an
    /// empty message with every field at its default.
    /// </summary>
    private static readonly pb::MessageParser<FileDownloadRequest> _parser = new pb::MessageParser<FileDownloadRequest>(() => new FileDownloadRequest());
    /// <summary>
    /// Stays null until a tag this type does not handle is read. Every method that touches it
    /// checks for null or goes through the UnknownFieldSet helpers, which accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FileDownloadRequest> Parser { get { return _parser; } }

    #region Descriptors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position in the file descriptor. Reordering the messages
      // in the schema without regenerating the index would hand out the wrong descriptor.
      get { return global::GrpcGenericDevice.GenericUtilsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #endregion

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FileDownloadRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FileDownloadRequest(FileDownloadRequest other) : this() {
      // An enum is a value type, so the copy is independent of the source.
      file_ = other.file_;
      // The unknown fields are cloned rather than shared, so merging into the copy later cannot
      // change the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FileDownloadRequest Clone() {
      return new FileDownloadRequest(this);
    }
    #endregion

    #region Properties
    public const int FileFieldNumber = 1;
    /// <summary>
    /// SettingsFile is the value WriteTo treats as the default and skips. A freshly built request
    /// and one that explicitly chose SettingsFile look the same on the wire.
    /// </summary>
    private global::GrpcGenericDevice.Files file_ = global::GrpcGenericDevice.Files.SettingsFile;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::GrpcGenericDevice.Files File {
      get { return file_; }
      set {
        file_ = value;
      }
    }

    #endregion

    #region Equality
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FileDownloadRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FileDownloadRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Unknown fields take part in equality as well. Two requests with the same File but
      // different unrecognised data are not equal.
      if (File != other.File) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The default value adds nothing to the hash, which keeps it in step with Equals, where an
      // unset field and a default field are indistinguishable.
      if (File != global::GrpcGenericDevice.Files.SettingsFile) hash ^= File.GetHashCode();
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
      // Skipping the default is safe because a reader that finds no tag for field 1 leaves its own
      // File at SettingsFile, so the round trip gives back the same value.
      if (File != global::GrpcGenericDevice.Files.SettingsFile) {
        // Raw tag 8 is field number 1 shifted left by three, with wire type 0 (varint) in the low
        // bits.
        output.WriteRawTag(8);
        output.WriteEnum((int) File);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (File != global::GrpcGenericDevice.Files.SettingsFile) {
        // One byte for the tag plus the varint length of the enum number. This must mirror WriteTo
        // exactly, since callers size their output buffers from it.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) File);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FileDownloadRequest other) {
      if (other == null) {
        return;
      }
      // A merge can only move File away from SettingsFile, never back to it, because a default in
      // the source looks the same as an absent field.
      if (other.File != global::GrpcGenericDevice.Files.SettingsFile) {
        File = other.File;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. A stream holding no tags leaves the message unchanged.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored whole, with their payloads, so the message can be
            // forwarded without losing them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The numeric value is cast without a range check. A number that names no Files member
            // is kept as is and written back unchanged.
            file_ = (global::GrpcGenericDevice.Files) input.ReadEnum();
            break;
          }
        }
      }
    }
    #endregion

  }

  /// <summary>
  /// Reply message with a result code, two int32 counters and a oneof whose case says which of
  /// FileBytes, Hash or FileName is present.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FileDownloadReply : pb::IMessage<FileDownloadReply> {
    private static readonly pb::MessageParser<FileDownloadReply> _parser = new pb::MessageParser<FileDownloadReply>(() => new FileDownloadReply());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FileDownloadReply> Parser { get { return _parser; } }

    #region Descriptors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GrpcGenericDevice.GenericUtilsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #endregion

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FileDownloadReply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FileDownloadReply(FileDownloadReply other) : this() {
      protocolResult_ = other.protocolResult_;
      // Chunk and Total are plain value copies. The oneof below is copied through its setters so
      // that the copy's case is set together with its value.
      chunk_ = other.chunk_;
      total_ = other.total_;
      switch (other.DataCase) {
        case DataOneofCase.FileBytes:
          // ByteString is immutable, so the copy and the source can safely hold the same instance.
          FileBytes = other.FileBytes;
          break;
        case DataOneofCase.Hash:
          Hash = other.Hash;
          break;
        case DataOneofCase.FileName:
          FileName = other.FileName;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FileDownloadReply Clone() {
      return new FileDownloadReply(this);
    }
    #endregion

    #region Enums
    /// <summary>
    /// Each non-None value equals the field number of its member, so the case can be read straight
    /// off a parsed field number. None (0) means no member has been set.
    /// </summary>
    public enum DataOneofCase {
      None = 0,
      FileBytes = 5,
      Hash = 6,
      FileName = 7,
    }

    #endregion

    #region Properties
    public const int ProtocolResultFieldNumber = 1;
    /// <summary>
    /// ProtocolOk acts as the default: it is never written and is what a reader sees when the field
    /// is absent.
    /// </summary>
    private global::GrpcGenericDevice.ProtocolResult protocolResult_ = global::GrpcGenericDevice.ProtocolResult.ProtocolOk;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::GrpcGenericDevice.ProtocolResult ProtocolResult {
      get { return protocolResult_; }
      set {
        protocolResult_ = value;
      }
    }

    public const int ChunkFieldNumber = 2;
    /// <summary>
    /// No range check is made. A negative value is still encoded as an int32 varint, which for
    /// negatives takes ten bytes on the wire.
    /// </summary>
    private int chunk_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chunk {
      get { return chunk_; }
      set {
        chunk_ = value;
      }
    }

    public const int TotalFieldNumber = 3;
    private int total_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Total {
      get { return total_; }
      set {
        total_ = value;
      }
    }

    public const int FileBytesFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString FileBytes {
      // Reading a member that is not the active case returns an empty value instead of throwing.
      // Check DataCase to tell "not set" apart from "set to empty".
      get { return dataCase_ == DataOneofCase.FileBytes ? (pb::ByteString) data_ : pb::ByteString.Empty; }
      set {
        // A null value throws ArgumentNullException. Any non-null value replaces whatever member
        // was active before, because all three members share data_.
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        dataCase_ = DataOneofCase.FileBytes;
      }
    }

    public const int HashFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Hash {
      get { return dataCase_ == DataOneofCase.Hash ? (string) data_ : ""; }
      set {
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        dataCase_ = DataOneofCase.Hash;
      }
    }

    public const int FileNameFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string FileName {
      get { return dataCase_ == DataOneofCase.FileName ? (string) data_ : ""; }
      set {
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        dataCase_ = DataOneofCase.FileName;
      }
    }

    /// <summary>
    /// Single storage slot for the oneof. dataCase_ decides which cast the getters apply, so the
    /// two must only be changed together, as the setters and ClearData do.
    /// </summary>
    private object data_;
    private DataOneofCase dataCase_ = DataOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DataOneofCase DataCase {
      get { return dataCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearData() {
      // Resetting the case first and then dropping the reference leaves every getter returning its
      // empty value.
      dataCase_ = DataOneofCase.None;
      data_ = null;
    }
    #endregion

    #region Equality
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FileDownloadReply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FileDownloadReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProtocolResult != other.ProtocolResult) return false;
      if (Chunk != other.Chunk) return false;
      if (Total != other.Total) return false;
      // Every oneof getter is compared, and then DataCase. Without the case check, a reply with no
      // member set and one with FileBytes set to empty would both read as ByteString.Empty and
      // compare equal.
      if (FileBytes != other.FileBytes) return false;
      if (Hash != other.Hash) return false;
      if (FileName != other.FileName) return false;
      if (DataCase != other.DataCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Every field at its default is left out of the hash, matching the way WriteTo leaves it out
      // of the output.
      if (ProtocolResult != global::GrpcGenericDevice.ProtocolResult.ProtocolOk) hash ^= ProtocolResult.GetHashCode();
      if (Chunk != 0) hash ^= Chunk.GetHashCode();
      if (Total != 0) hash ^= Total.GetHashCode();
      if (dataCase_ == DataOneofCase.FileBytes) hash ^= FileBytes.GetHashCode();
      if (dataCase_ == DataOneofCase.Hash) hash ^= Hash.GetHashCode();
      if (dataCase_ == DataOneofCase.FileName) hash ^= FileName.GetHashCode();
      // Mixing in the case number separates, for example, an empty Hash from an empty FileName,
      // since both strings hash the same.
      hash ^= (int) dataCase_;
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
      // Fields are written in ascending field-number order. Parsers accept any order, but this
      // keeps the output stable for the same contents.
      if (ProtocolResult != global::GrpcGenericDevice.ProtocolResult.ProtocolOk) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ProtocolResult);
      }
      if (Chunk != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Chunk);
      }
      if (Total != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Total);
      }
      // Oneof members are written when their case is active, even if the value is empty. An
      // explicitly empty Hash still goes out as tag 50 with length 0, so the reader gets the same
      // case back.
      if (dataCase_ == DataOneofCase.FileBytes) {
        // Raw tag 42 is field 5 shifted left by three, with wire type 2 (length-delimited). The
        // same rule gives 50 for field 6 and 58 for field 7.
        output.WriteRawTag(42);
        output.WriteBytes(FileBytes);
      }
      if (dataCase_ == DataOneofCase.Hash) {
        output.WriteRawTag(50);
        output.WriteString(Hash);
      }
      if (dataCase_ == DataOneofCase.FileName) {
        output.WriteRawTag(58);
        output.WriteString(FileName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ProtocolResult != global::GrpcGenericDevice.ProtocolResult.ProtocolOk) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ProtocolResult);
      }
      if (Chunk != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chunk);
      }
      if (Total != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Total);
      }
      if (dataCase_ == DataOneofCase.FileBytes) {
        // Example: 100 bytes of file data cost 1 tag byte, plus 1 byte for the length varint 100,
        // plus 100 bytes of data, for 102 in all.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(FileBytes);
      }
      if (dataCase_ == DataOneofCase.Hash) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hash);
      }
      if (dataCase_ == DataOneofCase.FileName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging with null does nothing. Scalars are copied only when non-default in the source, so a
    /// default in the source never overwrites a set value here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FileDownloadReply other) {
      if (other == null) {
        return;
      }
      if (other.ProtocolResult != global::GrpcGenericDevice.ProtocolResult.ProtocolOk) {
        ProtocolResult = other.ProtocolResult;
      }
      if (other.Chunk != 0) {
        Chunk = other.Chunk;
      }
      if (other.Total != 0) {
        Total = other.Total;
      }
      // The source's active member replaces ours, whichever member we held. If the source has no
      // case, our oneof is left alone.
      switch (other.DataCase) {
        case DataOneofCase.FileBytes:
          FileBytes = other.FileBytes;
          break;
        case DataOneofCase.Hash:
          Hash = other.Hash;
          break;
        case DataOneofCase.FileName:
          FileName = other.FileName;
          break;
      }

      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Writing the backing field directly is the same as going through the property, since
            // the setter does nothing more.
            protocolResult_ = (global::GrpcGenericDevice.ProtocolResult) input.ReadEnum();
            break;
          }
          case 16: {
            Chunk = input.ReadInt32();
            break;
          }
          case 24: {
            Total = input.ReadInt32();
            break;
          }
          case 42: {
            // If the input holds more than one oneof tag, each setter overwrites the previous one,
            // so the last member read becomes the active case.
            FileBytes = input.ReadBytes();
            break;
          }
          case 50: {
            // ReadString decodes the length-delimited payload as UTF-8.
            Hash = input.ReadString();
            break;
          }
          case 58: {
            FileName = input.ReadString();
            break;
          }
        }
      }
    }
    #endregion

  }

  /// <summary>
  /// Upload message that adds a Uuid string and a Files selector to the same counters and oneof as
  /// the reply. Its field numbers for Chunk and Total are shifted up by one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FileUploadRequest : pb::IMessage<FileUploadRequest> {
    private static readonly pb::MessageParser<FileUploadRequest> _parser = new pb::MessageParser<FileUploadRequest>(() => new FileUploadRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FileUploadRequest> Parser { get { return _parser; } }

    #region Descriptors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GrpcGenericDevice.GenericUtilsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #endregion

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FileUploadRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FileUploadRequest(FileUploadRequest other) : this() {
      // Strings are immutable, so sharing the Uuid reference with the source is safe.
      uuid_ = other.uuid_;
      file_ = other.file_;
      chunk_ = other.chunk_;
      total_ = other.total_;
      switch (other.DataCase) {
        case DataOneofCase.FileBytes:
          FileBytes = other.FileBytes;
          break;
        case DataOneofCase.Hash:
          Hash = other.Hash;
          break;
        case DataOneofCase.FileName:
          FileName = other.FileName;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FileUploadRequest Clone() {
      return new FileUploadRequest(this);
    }
    #endregion

    #region Enums
    public enum DataOneofCase {
      None = 0,
      FileBytes = 5,
      Hash = 6,
      FileName = 7,
    }

    #endregion

    #region Properties
    public const int UuidFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, never null. The setter rejects null, so Uuid.Length can always be
    /// read without a null check.
    /// </summary>
    private string uuid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Uuid {
      get { return uuid_; }
      set {
        uuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int FileFieldNumber = 2;
    /// <summary>
    /// Same default rule as in the download request: SettingsFile is never written and is what an
    /// absent field reads back as.
    /// </summary>
    private global::GrpcGenericDevice.Files file_ = global::GrpcGenericDevice.Files.SettingsFile;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::GrpcGenericDevice.Files File {
      get { return file_; }
      set {
        file_ = value;
      }
    }

    public const int ChunkFieldNumber = 3;
    private int chunk_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Chunk {
      get { return chunk_; }
      set {
        chunk_ = value;
      }
    }

    /// <summary>
    /// Field 4 here, where Total is field 3 in the reply, so tags for the same-named fields differ
    /// between the two messages.
    /// </summary>
    public const int TotalFieldNumber = 4;
    private int total_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Total {
      get { return total_; }
      set {
        total_ = value;
      }
    }

    public const int FileBytesFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString FileBytes {
      // Returns ByteString.Empty unless FileBytes is the active case, so callers never get null.
      get { return dataCase_ == DataOneofCase.FileBytes ? (pb::ByteString) data_ : pb::ByteString.Empty; }
      set {
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        dataCase_ = DataOneofCase.FileBytes;
      }
    }

    public const int HashFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Hash {
      get { return dataCase_ == DataOneofCase.Hash ? (string) data_ : ""; }
      set {
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        dataCase_ = DataOneofCase.Hash;
      }
    }

    public const int FileNameFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string FileName {
      get { return dataCase_ == DataOneofCase.FileName ? (string) data_ : ""; }
      set {
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        dataCase_ = DataOneofCase.FileName;
      }
    }

    /// <summary>
    /// Shared slot for the three oneof members, cast according to dataCase_.
    /// </summary>
    private object data_;
    private DataOneofCase dataCase_ = DataOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DataOneofCase DataCase {
      get { return dataCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearData() {
      dataCase_ = DataOneofCase.None;
      data_ = null;
    }
    #endregion

    #region Equality
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FileUploadRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FileUploadRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality works field by field, followed by the oneof case and the unknown fields, the same
      // as in the reply.
      if (Uuid != other.Uuid) return false;
      if (File != other.File) return false;
      if (Chunk != other.Chunk) return false;
      if (Total != other.Total) return false;
      if (FileBytes != other.FileBytes) return false;
      if (Hash != other.Hash) return false;
      if (FileName != other.FileName) return false;
      if (DataCase != other.DataCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Uuid counts as unset and adds nothing to the hash.
      if (Uuid.Length != 0) hash ^= Uuid.GetHashCode();
      if (File != global::GrpcGenericDevice.Files.SettingsFile) hash ^= File.GetHashCode();
      if (Chunk != 0) hash ^= Chunk.GetHashCode();
      if (Total != 0) hash ^= Total.GetHashCode();
      if (dataCase_ == DataOneofCase.FileBytes) hash ^= FileBytes.GetHashCode();
      if (dataCase_ == DataOneofCase.Hash) hash ^= Hash.GetHashCode();
      if (dataCase_ == DataOneofCase.FileName) hash ^= FileName.GetHashCode();
      hash ^= (int) dataCase_;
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
      // Raw tag 10 is field 1 with wire type 2. An empty Uuid is skipped because a reader will
      // default it to "" anyway.
      if (Uuid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uuid);
      }
      if (File != global::GrpcGenericDevice.Files.SettingsFile) {
        // Tag 16 is File (field 2) in this message, whereas 16 means Chunk in the reply. Tags are
        // only meaningful within their own message type.
        output.WriteRawTag(16);
        output.WriteEnum((int) File);
      }
      if (Chunk != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Chunk);
      }
      if (Total != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Total);
      }
      if (dataCase_ == DataOneofCase.FileBytes) {
        output.WriteRawTag(42);
        output.WriteBytes(FileBytes);
      }
      if (dataCase_ == DataOneofCase.Hash) {
        output.WriteRawTag(50);
        output.WriteString(Hash);
      }
      if (dataCase_ == DataOneofCase.FileName) {
        output.WriteRawTag(58);
        output.WriteString(FileName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Uuid.Length != 0) {
        // Example: a 36-character ASCII Uuid costs 1 tag byte, plus 1 length byte, plus 36 bytes
        // of data, for 38.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uuid);
      }
      if (File != global::GrpcGenericDevice.Files.SettingsFile) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) File);
      }
      if (Chunk != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chunk);
      }
      if (Total != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Total);
      }
      // Counted whenever the case is active, even for empty bytes, to stay in line with WriteTo.
      if (dataCase_ == DataOneofCase.FileBytes) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(FileBytes);
      }
      if (dataCase_ == DataOneofCase.Hash) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hash);
      }
      if (dataCase_ == DataOneofCase.FileName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FileUploadRequest other) {
      if (other == null) {
        return;
      }
      // A non-empty source Uuid replaces ours. An empty one leaves ours untouched, so a merge
      // cannot clear the Uuid.
      if (other.Uuid.Length != 0) {
        Uuid = other.Uuid;
      }
      if (other.File != global::GrpcGenericDevice.Files.SettingsFile) {
        File = other.File;
      }
      if (other.Chunk != 0) {
        Chunk = other.Chunk;
      }
      if (other.Total != 0) {
        Total = other.Total;
      }
      // Same oneof merge rule as in the reply: the source's active member wins, and a source with
      // no case changes nothing.
      switch (other.DataCase) {
        case DataOneofCase.FileBytes:
          FileBytes = other.FileBytes;
          break;
        case DataOneofCase.Hash:
          Hash = other.Hash;
          break;
        case DataOneofCase.FileName:
          FileName = other.FileName;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 10 is read as a UTF-8 string and stored through the setter, which keeps the
          // non-null rule.
          case 10: {
            Uuid = input.ReadString();
            break;
          }
          case 16: {
            // Cast without validation, so enum numbers this build does not know survive parsing.
            file_ = (global::GrpcGenericDevice.Files) input.ReadEnum();
            break;
          }
          case 24: {
            Chunk = input.ReadInt32();
            break;
          }
          // Tag 32 is field 4 (Total) as a varint. A repeated tag overwrites the earlier value.
          case 32: {
            Total = input.ReadInt32();
            break;
          }
          case 42: {
            FileBytes = input.ReadBytes();
            break;
          }
          case 50: {
            Hash = input.ReadString();
            break;
          }
          // As in the reply, the last oneof tag in the input decides the final DataCase.
          case 58: {
            FileName = input.ReadString();
            break;
          }
        }
      }
    }
    #endregion

  }

  #endregion Messages

}

#endregion Designer generated code
