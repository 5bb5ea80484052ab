/*
 * Lists the states a building platform can report as a protobuf enum, and each OriginalName
 * attribute keeps the schema's name for reflection and JSON.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

#region Enums
namespace GrpcGenericDevice {
  public enum BuildingPlatformCondition {
    /// <summary>
    /// Because BpcEmpty is zero, protobuf treats it as the default, so an unset field of this type
    /// reads as empty.
    /// </summary>
    [pbr::OriginalName("BPC_EMPTY")] BpcEmpty = 0,
    [pbr::OriginalName("BPC_INVALID")] BpcInvalid = 1,
    [pbr::OriginalName("BPC_NORMAL")] BpcNormal = 2,
    [pbr::OriginalName("BPC_CLEANED")] BpcCleaned = 3,
    [pbr::OriginalName("BPC_JOB_SUCCESSFUL")] BpcJobSuccessful = 4,
    [pbr::OriginalName("BPC_UNKNOWN")] BpcUnknown = 5,
    [pbr::OriginalName("BPC_JOB_FAILED")] BpcJobFailed = 6,
    [pbr::OriginalName("BPC_CALIBRATION_PLATFORM")] BpcCalibrationPlatform = 7,
  }

}
#endregion

#endregion Designer generated code
