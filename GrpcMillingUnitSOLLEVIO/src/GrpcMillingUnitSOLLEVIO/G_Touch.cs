/*
 * Declares two enums used by protobuf messages; each OriginalName attribute links a C# member to
 * its proto name, and zero is the value an unset proto3 field reads as.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcMillingUnitSOLLEVIO {

  #region Enums
  /// <summary>
  /// Serialized messages carry these numbers rather than the names, so changing a number breaks
  /// peers built with the old values.
  /// </summary>
  public enum TouchMode {
    [pbr::OriginalName("TM_NONE")] TmNone = 0,
    [pbr::OriginalName("TM_SKIP")] TmSkip = 1,
    [pbr::OriginalName("TM_DEFAULT")] TmDefault = 2,
    [pbr::OriginalName("TM_REST_2P")] TmRest2P = 3,
  }
  public enum WaterTankReadingPageVersion {
    [pbr::OriginalName("WTRPV_NONE")] WtrpvNone = 0,
    [pbr::OriginalName("WTRPV_READING")] WtrpvReading = 1,
    [pbr::OriginalName("WTRPV_NOT_FOUND")] WtrpvNotFound = 2,
  }

  #endregion
}

#endregion Designer generated code
