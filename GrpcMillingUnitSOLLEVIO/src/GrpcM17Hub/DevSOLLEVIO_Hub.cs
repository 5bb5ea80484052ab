/*
 * Declares two command enums whose zero members, HcGetInfo and HbcGetInfo, are what an unset
 * command field reads as; OriginalName keeps each schema name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcM17Hub {

  #region Enums
  public enum HubBlockCommand {
    [pbr::OriginalName("HC_GET_INFO")] HcGetInfo = 0,
  }

  public enum HubBurCommand {
    [pbr::OriginalName("HBC_GET_INFO")] HbcGetInfo = 0,
    [pbr::OriginalName("GET_CURRENT_BUR_DATA")] GetCurrentBurData = 1,
  }

  #endregion

}

#endregion Designer generated code
