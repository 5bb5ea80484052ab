/*
 * Declares the two enumerations of the GrpcMillingUnitSOLLEVIO package, lock instructions (0 to 3)
 * and adjust-lock sets (0 to 2); the attribute supplies the schema name and only the number is
 * sent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcMillingUnitSOLLEVIO {

  #region Enums
  public enum AdjustLockInstructions {
    [pbr::OriginalName("ALI_NONE")] AliNone = 0,
    [pbr::OriginalName("ALI_FREE")] AliFree = 1,
    [pbr::OriginalName("ALI_LOCKED")] AliLocked = 2,
    [pbr::OriginalName("ALI_LOCKED_BUTTONS")] AliLockedButtons = 3,
  }

  /// <summary>
  ///For SERVICE page, adjust and lock instruments
  /// </summary>
  public enum AdjustLockSets {
    /// <summary>
    /// AlsNone is what an unset field reads as, leaving 1 and 2 for the two sets.
    /// </summary>
    [pbr::OriginalName("ALS_NONE")] AlsNone = 0,
    [pbr::OriginalName("ALS_SET_1")] AlsSet1 = 1,
    [pbr::OriginalName("ALS_SET_2")] AlsSet2 = 2,
  }

  #endregion

}

#endregion Designer generated code
