/*
 * Two protobuf message classes, FirstTimeData and NewTankData, hold HMI settings and tank data and
 * convert themselves to and from the protobuf wire format. Each class pairs a static parser with a
 * descriptor looked up by index in the M17HmiInfoReflection file descriptor. Scalars at their
 * default (0, false or empty string) are never written and never merged in. Parsing merges into
 * the existing instance, so reading onto a filled object overwrites scalars present on the wire
 * and appends to repeated fields. Unrecognised tags are kept in _unknownFields and written back
 * out, and CalculateSize must mirror WriteTo byte for byte.
 */
namespace GrpcMillingUnitSOLLEVIO {

  #region Messages
  /// <summary>
  /// Eight scalar fields plus two repeated lists; the field number constants below fix each value's
  /// position on the wire.
  /// </summary>
  public sealed class FirstTimeData : Google.Protobuf.IMessage<FirstTimeData> {
    /// <summary>
    /// The factory yields an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<FirstTimeData> _parser = new Google.Protobuf.MessageParser<FirstTimeData>(() => new FirstTimeData());
    /// <summary>
    /// Stays null until an unknown tag is read or merged, so every use below checks for null first.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<FirstTimeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 7 selects the eighth message type of the file descriptor; the index must follow the
      // declaration order of messages in that descriptor.
      get { return global::GrpcMillingUnitSOLLEVIO.M17HmiInfoReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstTimeData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstTimeData(FirstTimeData other) : this() {
      setupLanguage_ = other.setupLanguage_;
      region_ = other.region_;
      language_ = other.language_;
      dateFormat_ = other.dateFormat_;
      timeFormat_ = other.timeFormat_;
      temperatureUnit_ = other.temperatureUnit_;
      date_ = other.date_;
      time_ = other.time_;
      languages_ = other.languages_.Clone();
      regions_ = other.regions_.Clone();
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstTimeData Clone() {
      return new FirstTimeData(this);
    }

    /// <summary>Field number for the "setup_language" field.</summary>
    public const int SetupLanguageFieldNumber = 1;
    /// <summary>
    /// Zero is the unset value: WriteTo skips it, MergeFrom does not copy it, and GetHashCode
    /// ignores it.
    /// </summary>
    private global::GrpcGenericDevice.HmiLanguages setupLanguage_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GrpcGenericDevice.HmiLanguages SetupLanguage {
      get { return setupLanguage_; }
      set {
        setupLanguage_ = value;
      }
    }

    /// <summary>Field number for the "region" field.</summary>
    public const int RegionFieldNumber = 2;
    private uint region_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Region {
      get { return region_; }
      set {
        region_ = value;
      }
    }

    /// <summary>Field number for the "language" field.</summary>
    public const int LanguageFieldNumber = 3;
    private global::GrpcGenericDevice.HmiLanguages language_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GrpcGenericDevice.HmiLanguages Language {
      get { return language_; }
      set {
        language_ = value;
      }
    }

    /// <summary>Field number for the "date_format" field.</summary>
    public const int DateFormatFieldNumber = 4;
    private global::GrpcGenericDevice.HmiDate dateFormat_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GrpcGenericDevice.HmiDate DateFormat {
      get { return dateFormat_; }
      set {
        dateFormat_ = value;
      }
    }

    /// <summary>Field number for the "time_format" field.</summary>
    public const int TimeFormatFieldNumber = 5;
    private global::GrpcGenericDevice.HmiClock timeFormat_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GrpcGenericDevice.HmiClock TimeFormat {
      get { return timeFormat_; }
      set {
        timeFormat_ = value;
      }
    }

    /// <summary>Field number for the "temperature_unit" field.</summary>
    public const int TemperatureUnitFieldNumber = 6;
    private global::GrpcGenericDevice.HmiTemperature temperatureUnit_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GrpcGenericDevice.HmiTemperature TemperatureUnit {
      get { return temperatureUnit_; }
      set {
        temperatureUnit_ = value;
      }
    }

    /// <summary>Field number for the "date" field.</summary>
    public const int DateFieldNumber = 7;
    private string date_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Date {
      get { return date_; }
      set {
        // Rejecting null keeps every string field non-null, which lets WriteTo, CalculateSize and
        // GetHashCode test Length without a null check.
        date_ = value == null ? throw new System.ArgumentNullException(nameof(value)) : value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 8;
    private string time_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Time {
      get { return time_; }
      set {
        time_ = value == null ? throw new System.ArgumentNullException(nameof(value)) : value;
      }
    }

    /// <summary>Field number for the "languages" field.</summary>
    public const int LanguagesFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 shifted left three bits plus wire type 2 (9*8+2), so languages are written
    /// packed into one length-delimited block. The lambdas convert between the enum and its int
    /// value.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<global::GrpcGenericDevice.HmiLanguages> _repeated_languages_codec
        = Google.Protobuf.FieldCodec.ForEnum(74, x => (int) x, x => (global::GrpcGenericDevice.HmiLanguages) x);
    /// <summary>
    /// The list is readonly and only exposed by a getter, so callers fill it in place and it is
    /// never null.
    /// </summary>
    private readonly Google.Protobuf.Collections.RepeatedField<global::GrpcGenericDevice.HmiLanguages> languages_ = new Google.Protobuf.Collections.RepeatedField<global::GrpcGenericDevice.HmiLanguages>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<global::GrpcGenericDevice.HmiLanguages> Languages {
      get { return languages_; }
    }

    /// <summary>Field number for the "regions" field.</summary>
    public const int RegionsFieldNumber = 10;
    /// <summary>
    /// Tag 82 is 10*8+2, so regions are also written packed as one length-delimited run of varints.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<uint> _repeated_regions_codec
        = Google.Protobuf.FieldCodec.ForUInt32(82);
    private readonly Google.Protobuf.Collections.RepeatedField<uint> regions_ = new Google.Protobuf.Collections.RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<uint> Regions {
      get { return regions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FirstTimeData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FirstTimeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SetupLanguage != other.SetupLanguage) return false;
      if (Region != other.Region) return false;
      if (Language != other.Language) return false;
      if (DateFormat != other.DateFormat) return false;
      if (TimeFormat != other.TimeFormat) return false;
      if (TemperatureUnit != other.TemperatureUnit) return false;
      if (Date != other.Date) return false;
      if (Time != other.Time) return false;
      if(!languages_.Equals(other.languages_)) return false;
      if(!regions_.Equals(other.regions_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Hashing starts at 1 and XORs in only non-default scalars, so an unset field and a field
      // set to its default give the same hash, matching Equals. Lists always contribute, and an
      // empty list hashes consistently.
      int hash = 1;
      if (SetupLanguage != 0) hash ^= SetupLanguage.GetHashCode();
      if (Region != 0) hash ^= Region.GetHashCode();
      if (Language != 0) hash ^= Language.GetHashCode();
      if (DateFormat != 0) hash ^= DateFormat.GetHashCode();
      if (TimeFormat != 0) hash ^= TimeFormat.GetHashCode();
      if (TemperatureUnit != 0) hash ^= TemperatureUnit.GetHashCode();
      if (Date.Length != 0) hash ^= Date.GetHashCode();
      if (Time.Length != 0) hash ^= Time.GetHashCode();
      hash ^= languages_.GetHashCode();
      hash ^= regions_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (SetupLanguage != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) SetupLanguage);
      }
      if (Region != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Region);
      }
      if (Language != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Language);
      }
      if (DateFormat != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) DateFormat);
      }
      if (TimeFormat != 0) {
        output.WriteRawTag(40);
        output.WriteEnum((int) TimeFormat);
      }
      if (TemperatureUnit != 0) {
        output.WriteRawTag(48);
        output.WriteEnum((int) TemperatureUnit);
      }
      if (Date.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Date);
      }
      if (Time.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Time);
      }
      // Each list writes through its codec; an empty list writes nothing at all.
      languages_.WriteTo(output, _repeated_languages_codec);
      regions_.WriteTo(output, _repeated_regions_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SetupLanguage != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) SetupLanguage);
      }
      if (Region != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Region);
      }
      if (Language != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Language);
      }
      if (DateFormat != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) DateFormat);
      }
      if (TimeFormat != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) TimeFormat);
      }
      if (TemperatureUnit != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) TemperatureUnit);
      }
      if (Date.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Date);
      }
      if (Time.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Time);
      }
      size += languages_.CalculateSize(_repeated_languages_codec);
      size += regions_.CalculateSize(_repeated_regions_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FirstTimeData other) {
      if (other == null) {
        return;
      }
      if (other.SetupLanguage != 0) {
        SetupLanguage = other.SetupLanguage;
      }
      if (other.Region != 0) {
        Region = other.Region;
      }
      if (other.Language != 0) {
        Language = other.Language;
      }
      if (other.DateFormat != 0) {
        DateFormat = other.DateFormat;
      }
      if (other.TimeFormat != 0) {
        TimeFormat = other.TimeFormat;
      }
      if (other.TemperatureUnit != 0) {
        TemperatureUnit = other.TemperatureUnit;
      }
      if (other.Date.Length != 0) {
        Date = other.Date;
      }
      if (other.Time.Length != 0) {
        Time = other.Time;
      }
      languages_.Add(other.languages_);
      regions_.Add(other.regions_);
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are stored rather than dropped, so a reader built against an older
            // schema still writes them back out.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The cast does no range check, so a number with no matching enum member is stored
            // unchanged.
            setupLanguage_ = (global::GrpcGenericDevice.HmiLanguages) input.ReadEnum();
            break;
          }
          case 16: {
            // Going through the property here and writing the backing field for enums has the same
            // effect, since neither setter validates anything.
            Region = input.ReadUInt32();
            break;
          }
          case 24: {
            language_ = (global::GrpcGenericDevice.HmiLanguages) input.ReadEnum();
            break;
          }
          case 32: {
            dateFormat_ = (global::GrpcGenericDevice.HmiDate) input.ReadEnum();
            break;
          }
          case 40: {
            timeFormat_ = (global::GrpcGenericDevice.HmiClock) input.ReadEnum();
            break;
          }
          case 48: {
            temperatureUnit_ = (global::GrpcGenericDevice.HmiTemperature) input.ReadEnum();
            break;
          }
          case 58: {
            // The property setter is used, but ReadString does not return null, so the null guard
            // does not fire here.
            Date = input.ReadString();
            break;
          }
          case 66: {
            Time = input.ReadString();
            break;
          }
          // 74 is the packed form and 72 (9*8+0) a single unpacked varint; AddEntriesFrom accepts
          // either, so data from packed and unpacked writers both parse.
          case 74:
          case 72: {
            languages_.AddEntriesFrom(input, _repeated_languages_codec);
            break;
          }
          // Likewise 82 is packed and 80 (10*8+0) is one unpacked entry of regions.
          case 82:
          case 80: {
            regions_.AddEntriesFrom(input, _repeated_regions_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three fields: a name, a tank type enum and an edit flag, all encoded under the same
  /// default-skipping rules as FirstTimeData.
  /// </summary>
  public sealed class NewTankData : Google.Protobuf.IMessage<NewTankData> {
    private static readonly Google.Protobuf.MessageParser<NewTankData> _parser = new Google.Protobuf.MessageParser<NewTankData>(() => new NewTankData());
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<NewTankData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 8 selects the ninth message type of the same file descriptor.
      get { return global::GrpcMillingUnitSOLLEVIO.M17HmiInfoReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewTankData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewTankData(NewTankData other) : this() {
      name_ = other.name_;
      type_ = other.type_;
      isEdit_ = other.isEdit_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewTankData Clone() {
      return new NewTankData(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // The null check keeps Name non-null for the Length tests in WriteTo, CalculateSize and
        // MergeFrom.
        name_ = value == null ? throw new System.ArgumentNullException(nameof(value)) : value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private global::GrpcMillingUnitSOLLEVIO.NewTankType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GrpcMillingUnitSOLLEVIO.NewTankType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "is_edit" field.</summary>
    public const int IsEditFieldNumber = 3;
    /// <summary>
    /// False is the default, so a false flag is never written and looks the same as an absent one
    /// after parsing.
    /// </summary>
    private bool isEdit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsEdit {
      get { return isEdit_; }
      set {
        isEdit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NewTankData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NewTankData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (Type != other.Type) return false;
      if (IsEdit != other.IsEdit) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      // Only a true flag changes the hash, keeping it consistent with Equals when the flag is
      // unset or false.
      if (IsEdit != false) hash ^= IsEdit.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Name.Length != 0) {
        // 10 is field 1 with wire type 2 (1*8+2), a length-delimited string.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (IsEdit != false) {
        // 24 is field 3 as a varint (3*8+0); a true bool is encoded as the single byte 1.
        output.WriteRawTag(24);
        output.WriteBool(IsEdit);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Name);
      }
      if (Type != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (IsEdit != false) {
        // One byte of tag plus one byte for the encoded bool.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NewTankData other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.IsEdit != false) {
        IsEdit = other.IsEdit;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            // The enum is cast without a range check, so an unknown tank type number is kept as
            // its raw value.
            type_ = (global::GrpcMillingUnitSOLLEVIO.NewTankType) input.ReadEnum();
            break;
          }
          case 24: {
            IsEdit = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}
