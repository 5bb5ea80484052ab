/*
 * Declares the log severities of the GrpcGenericLogger package, numbered from 0 (LlTrace) to 5
 * (LlCritical) in rising order, with the attribute keeping the mixed-case schema names for JSON.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcGenericLogger {

  #region Enums
  public enum LogLevel {
    [pbr::OriginalName("LL_Trace")] LlTrace = 0,
    [pbr::OriginalName("LL_Debug")] LlDebug = 1,
    [pbr::OriginalName("LL_Info")] LlInfo = 2,
    [pbr::OriginalName("LL_Warn")] LlWarn = 3,
    [pbr::OriginalName("LL_Err")] LlErr = 4,
    [pbr::OriginalName("LL_Critical")] LlCritical = 5,
  }

  #endregion

}

#endregion Designer generated code
