/*
 * Builds the protobuf reflection descriptor for the settings messages and enums, and makes it
 * available through a static property. The static constructor joins a base64 text, decodes it into
 * the serialized descriptor bytes, and links the result to the generic HMI descriptor it depends
 * on. It then binds nine enum types and six message classes to that descriptor, each message with
 * its parser and property names. Message classes and reflection-based tools read the finished
 * descriptor through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcMillingUnitSOLLEVIO {

public static class M17HmiSettingsReflection {

  #region Descriptor
  /// <summary>
  /// Returns the value set by the static constructor. The runtime runs that constructor before the
  /// first access, so callers never see the unset field and need no setup call.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// While this runs, it reads GenericHmiReflection.Descriptor, which forces that class to
  /// initialize first. Its descriptor must exist before this one can resolve the types it imports.
  /// </summary>
  static M17HmiSettingsReflection() {
    // The string pieces are concatenated before decoding, so they must stay intact and in order.
    // Any changed character makes the base64 decoding or the descriptor parsing fail, and the
    // failure surfaces as a type initialization exception.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChZtMTdfaG1pX3NldHRpbmdzLnByb3RvEhJHcnBjTWlsbGluZ1VuaXRNMTca",
          "EWdlbmVyaWNfaG1pLnByb3RvIooBChhTZXR0aW5nc0xhbmd1YWdlUGFnZURh",
          "dGESMgoJbGFuZ3VhZ2VzGAEgAygOMh8uR3JwY0dlbmVyaWNEZXZpY2UuSG1p",
          "TGFuZ3VhZ2VzEjoKEXNlbGVjdGVkX2xhbmd1YWdlGAIgASgOMh8uR3JwY0dl",
          "bmVyaWNEZXZpY2UuSG1pTGFuZ3VhZ2VzIlsKDlNldHRpbmdzSXBEYXRhEgwK",
          "BGlwdjQYASABKAkSDgoGc3VibmV0GAIgASgJEg8KB2dhdGV3YXkYAyABKAkS",
          "DAoEZGhjcBgEIAEoCBIMCgRpcHY2GAUgAygJIkIKFlNldHRpbmdzUmVnaW9u",
          "UGFnZURhdGESDwoHcmVnaW9ucxgBIAMoBRIXCg9zZWxlY3RlZF9yZWdpb24Y",
          "AiABKAUiMgoUU2V0dGluZ3NEYXRlVGltZURhdGESDAoEZGF0ZRgBIAEoCRIM",
          "CgR0aW1lGAIgASgJIqABChZTZXR0aW5nc1NvdW5kTGlnaHREYXRhEhQKDHN0",
          "cmlwZV9saWdodBgBIAEoCBIfChdzdHJpcGVfbGlnaHRfYnJpZ2h0bmVzcxgC",
          "IAEoBRIZChFtYWNoaW5lcm9vbV9saWdodBgDIAEoCBIkChxtYWNoaW5lcm9v",
          "bV9saWdodF9icmlnaHRuZXNzGAQgASgFEg4KBnZvbHVtZRgFIAEoBSIvChdT",
          "ZXR0aW5nc01hY2hpbmVOYW1lRGF0YRIUCgxtYWNoaW5lX25hbWUYASABKAkq",
          "NAoTU2V0dGluZ3NIb21lQnV0dG9ucxIMCghTSEJfTk9ORRAAEg8KC1NIQl9T",
          "RVJWSUNFEAEq0wEKDVNldHRpbmdzU3RlcHMSCwoHQ1NfTk9ORRAAEgsKB0NT",
          "X0hPTUUQARIOCgpDU19TRVJWSUNFEAISDwoLQ1NfTEFOR1VBR0UQAxIJCgVD",
          "U19JUBAEEg8KC0NTX1ZFUlNJT05TEAUSDAoIQ1NfVEhFTUUQBhINCglDU19S",
          "RUdJT04QBxIQCgxDU19EQVRFX1RJTUUQCBISCg5DU19TT1VORF9MSUdIVBAJ",
          "EhMKD0NTX01BQ0hJTkVfTkFNRRAKEhMKD0NTX01BTkFHRV9UQU5LUxALKj4K",
          "D1NldHRpbmdzSXBQYWdlcxIMCghTSVBfTk9ORRAAEgwKCFNJUF9FRElUEAES",
          "DwoLU0lQX1dSSVRJTkcQAiovChFTZXR0aW5nc0lwQnV0dG9ucxIMCghTSUJf",
          "Tk9ORRAAEgwKCFNJQl9ESENQEAEqTwoQU2V0dGluZ3NJcElucHV0cxIMCghT",
          "SUlfTk9ORRAAEgwKCFNJSV9JUFY0EAESDgoKU0lJX1NVQk5FVBACEg8KC1NJ",
          "SV9HQVRFV0FZEAMqRQoWU2V0dGluZ3NEYXRlVGltZUlucHV0cxINCglTRFRJ",
          "X05PTkUQABINCglTRFRJX0RBVEUQARINCglTRFRJX1RJTUUQAipdChlTZXR0",
          "aW5nc1NvdW5kTGlnaHRCdXR0b25zEg0KCVNTTEJfTk9ORRAAEhUKEVNTTEJf",
          "U1RSSVBFX0xJR0hUEAESGgoWU1NMQl9NQUNISU5FUk9PTV9MSUdIVBACKm0K",
          "GFNldHRpbmdzU291bmRMaWdodElucHV0cxINCglTU0xJX05PTkUQABIVChFT",
          "U0xJX1NUUklQRV9MSUdIVBABEhoKFlNTTElfTUFDSElORVJPT01fTElHSFQQ",
          "AhIPCgtTU0xJX1ZPTFVNRRADKkEKFFNldHRpbmdzVGhlbWVCdXR0b25zEgwK",
          "CFNUQl9OT05FEAASDQoJU1RCX0xJR0hUEAESDAoIU1RCX0RBUksQAmIGcHJv",
          "dG8z"));
    // The first array lists the enum CLR types and the second the message types, each in the same
    // order the serialized descriptor declares them. Each name array maps C# properties to that
    // message's fields by position. The three nulls say a message has no oneofs, nested enums or
    // nested messages.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::GrpcGenericDevice.GenericHmiReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::GrpcMillingUnitSOLLEVIO.SettingsHomeButtons), typeof(global::GrpcMillingUnitSOLLEVIO.SettingsSteps), typeof(global::GrpcMillingUnitSOLLEVIO.SettingsIpPages), typeof(global::GrpcMillingUnitSOLLEVIO.SettingsIpButtons), typeof(global::GrpcMillingUnitSOLLEVIO.SettingsIpInputs), typeof(global::GrpcMillingUnitSOLLEVIO.SettingsDateTimeInputs), typeof(global::GrpcMillingUnitSOLLEVIO.SettingsSoundLightButtons), typeof(global::GrpcMillingUnitSOLLEVIO.SettingsSoundLightInputs), typeof(global::GrpcMillingUnitSOLLEVIO.SettingsThemeButtons), }, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.SettingsLanguagePageData), global::GrpcMillingUnitSOLLEVIO.SettingsLanguagePageData.Parser, new[]{ "Languages", "SelectedLanguage" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.SettingsIpData), global::GrpcMillingUnitSOLLEVIO.SettingsIpData.Parser, new[]{ "Ipv4", "Subnet", "Gateway", "Dhcp", "Ipv6" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.SettingsRegionPageData), global::GrpcMillingUnitSOLLEVIO.SettingsRegionPageData.Parser, new[]{ "Regions", "SelectedRegion" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.SettingsDateTimeData), global::GrpcMillingUnitSOLLEVIO.SettingsDateTimeData.Parser, new[]{ "Date", "Time" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.SettingsSoundLightData), global::GrpcMillingUnitSOLLEVIO.SettingsSoundLightData.Parser, new[]{ "StripeLight", "StripeLightBrightness", "MachineroomLight", "MachineroomLightBrightness", "Volume" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::GrpcMillingUnitSOLLEVIO.SettingsMachineNameData), global::GrpcMillingUnitSOLLEVIO.SettingsMachineNameData.Parser, new[]{ "MachineName" }, null, null, null)
        }));
  }
  #endregion

}

}

#endregion Designer generated code
