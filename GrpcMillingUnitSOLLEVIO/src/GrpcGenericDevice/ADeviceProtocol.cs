#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcGenericDevice {

  #region Enums
  /// <summary>
  /// PrOkay is the zero, which is what a result field reads as when the sender never set it, so an
  /// omitted result looks like success and only an explicit value reports a failure.
  /// </summary>
  public enum ProtocolResult {
    [pbr::OriginalName("PR_OKAY")] PrOkay = 0,
    [pbr::OriginalName("PR_SESSION_MISSING")] PrSessionMissing = 1,
    [pbr::OriginalName("PR_SESSION_IN_USE")] PrSessionInUse = 2,
    [pbr::OriginalName("PR_SESSION_INVALID_UUID")] PrSessionInvalidUuid = 3,
    [pbr::OriginalName("PR_BLOCKED_BY_OPERATION")] PrBlockedByOperation = 4,
    [pbr::OriginalName("PR_INVALID_DATA")] PrInvalidData = 5,
    [pbr::OriginalName("PR_MISSING_ANY_DATA")] PrMissingAnyData = 6,
  }

  /// <summary>
  /// SsFree is the zero and so the default: a message that leaves out the session state reports the
  /// session as free.
  /// </summary>
  public enum SessionState {
    [pbr::OriginalName("SS_FREE")] SsFree = 0,
    [pbr::OriginalName("SS_LOCKED")] SsLocked = 1,
    [pbr::OriginalName("SS_TIMED_OUT")] SsTimedOut = 2,
  }

  /// <summary>
  /// The zero here is SoLock rather than a neutral member, so an order field left unset asks for a
  /// lock.
  /// </summary>
  public enum SessionOrder {
    [pbr::OriginalName("SO_LOCK")] SoLock = 0,
    [pbr::OriginalName("SO_FREE")] SoFree = 1,
    [pbr::OriginalName("SO_UPDATE")] SoUpdate = 2,
  }

  /// <summary>
  /// WfNone is the zero, which gives an unset workflow field a neutral value.
  /// </summary>
  public enum Workflows {
    [pbr::OriginalName("WF_NONE")] WfNone = 0,
    [pbr::OriginalName("WF_INFO")] WfInfo = 1,
    [pbr::OriginalName("WF_PROCESS")] WfProcess = 2,
    [pbr::OriginalName("WF_SERVICE")] WfService = 3,
    [pbr::OriginalName("WF_SETTINGS")] WfSettings = 4,
    [pbr::OriginalName("WF_GENERIC")] WfGeneric = 5,
  }

  /// <summary>
  /// Values are not contiguous: 0 to 3 are general states, 10 to 12 the preprocess phase, 13 and 14
  /// the process phase, 15 to 17 the postprocess phase, and 20 and 30 stand alone. A number such as
  /// 4 or 18 names no member, and since a C# enum variable can hold any int, code that switches on
  /// this type meets such numbers unless it checks with Enum.IsDefined.
  /// </summary>
  public enum MachineState {
    [pbr::OriginalName("MS_START_UP")] MsStartUp = 0,
    [pbr::OriginalName("MS_IDLE")] MsIdle = 1,
    [pbr::OriginalName("MS_ERROR")] MsError = 2,
    [pbr::OriginalName("MS_SOFTWAREUPGRADE")] MsSoftwareupgrade = 3,
    [pbr::OriginalName("MS_PREPROCESS_RUNNING")] MsPreprocessRunning = 10,
    [pbr::OriginalName("MS_PREPROCESS_DONE")] MsPreprocessDone = 11,
    [pbr::OriginalName("MS_PREPROCESS_ERROR")] MsPreprocessError = 12,
    [pbr::OriginalName("MS_PROCESS_RUNNING")] MsProcessRunning = 13,
    [pbr::OriginalName("MS_PROCESS_ERROR")] MsProcessError = 14,
    [pbr::OriginalName("MS_POSTPROCESS_RUNNING")] MsPostprocessRunning = 15,
    [pbr::OriginalName("MS_POSTPROCESS_DONE")] MsPostprocessDone = 16,
    [pbr::OriginalName("MS_POSTPROCESS_ERROR")] MsPostprocessError = 17,
    [pbr::OriginalName("MS_CONFIGURATION")] MsConfiguration = 20,
    [pbr::OriginalName("MS_SERVICE")] MsService = 30,
  }

  public enum PageActionRequest {
    [pbr::OriginalName("PAR_NONE")] ParNone = 0,
    [pbr::OriginalName("PAR_STOP")] ParStop = 1,
    [pbr::OriginalName("PAR_BUTTON_PRESSED")] ParButtonPressed = 2,
    [pbr::OriginalName("PAR_BACK")] ParBack = 3,
    [pbr::OriginalName("PAR_UPDATE")] ParUpdate = 4,
  }

  public enum StartStopButtonStatus {
    [pbr::OriginalName("SSBS_NONE")] SsbsNone = 0,
    [pbr::OriginalName("SSBS_START")] SsbsStart = 1,
    [pbr::OriginalName("SSBS_STOP")] SsbsStop = 2,
    [pbr::OriginalName("SSBS_DISABLED")] SsbsDisabled = 3,
    [pbr::OriginalName("SSBS_HIDDEN")] SsbsHidden = 4,
  }

  public enum HmiTemperature {
    [pbr::OriginalName("HTE_NONE")] HteNone = 0,
    [pbr::OriginalName("HTE_FAHRENHEIT")] HteFahrenheit = 1,
    [pbr::OriginalName("HTE_CELCIUS")] HteCelcius = 2,
  }

  public enum HmiThemes {
    [pbr::OriginalName("HT_NONE")] HtNone = 0,
    [pbr::OriginalName("HT_LIGHT")] HtLight = 1,
    [pbr::OriginalName("HT_MIXED")] HtMixed = 2,
    [pbr::OriginalName("HT_DARK")] HtDark = 3,
  }

  public enum HmiMenuEntryIcon {
    [pbr::OriginalName("MIC_NONE")] MicNone = 0,
    [pbr::OriginalName("MIC_FLAG")] MicFlag = 1,
    [pbr::OriginalName("MIC_PUMP")] MicPump = 2,
    [pbr::OriginalName("MIC_DROP")] MicDrop = 3,
    [pbr::OriginalName("MIC_TANK")] MicTank = 4,
    [pbr::OriginalName("MIC_SUCTION")] MicSuction = 5,
    [pbr::OriginalName("MIC_FIRMWARE")] MicFirmware = 6,
    [pbr::OriginalName("MIC_HUB")] MicHub = 7,
    [pbr::OriginalName("MIC_SOUND")] MicSound = 8,
    [pbr::OriginalName("MIC_IP")] MicIp = 9,
    [pbr::OriginalName("MIC_SERVICE")] MicService = 10,
    [pbr::OriginalName("MIC_FOIL")] MicFoil = 11,
    [pbr::OriginalName("MIC_SUCTION_FILTER")] MicSuctionFilter = 12,
    [pbr::OriginalName("MIC_CLEAN_POS")] MicCleanPos = 13,
    [pbr::OriginalName("MIC_CLEAN_PRG")] MicCleanPrg = 14,
    [pbr::OriginalName("MIC_CAMERA")] MicCamera = 15,
    [pbr::OriginalName("MIC_CALIBRATION")] MicCalibration = 16,
    [pbr::OriginalName("MIC_REGION")] MicRegion = 17,
    [pbr::OriginalName("MIC_DATE_TIME")] MicDateTime = 18,
    [pbr::OriginalName("MIC_THEME")] MicTheme = 19,
    [pbr::OriginalName("MIC_NAME")] MicName = 20,
    [pbr::OriginalName("MIC_TEMP_UNIT")] MicTempUnit = 21,
  }

  public enum HmiMenuEntryIndicator {
    [pbr::OriginalName("MIN_NONE")] MinNone = 0,
    [pbr::OriginalName("MIN_ORANGE")] MinOrange = 1,
    [pbr::OriginalName("MIN_RED")] MinRed = 2,
    [pbr::OriginalName("MIN_GREEN")] MinGreen = 3,
    [pbr::OriginalName("MIN_WHITE")] MinWhite = 4,
  }

  public enum UserInputReply {
    [pbr::OriginalName("UIR_NONE")] UirNone = 0,
    [pbr::OriginalName("UIR_STOP")] UirStop = 1,
    [pbr::OriginalName("UIR_CONTINUE")] UirContinue = 2,
  }

  /// <summary>
  /// ScStopMotion is the only member and is zero, so an unset stop code still reads as
  /// ScStopMotion.
  /// </summary>
  public enum StopCode {
    [pbr::OriginalName("SC_STOP_MOTION")] ScStopMotion = 0,
  }

  /// <summary>
  /// TrNone is the zero an unset field reads as, kept apart from TrNotRun at 1, which a sender has
  /// to set explicitly.
  /// </summary>
  public enum TestResult {
    [pbr::OriginalName("TR_NONE")] TrNone = 0,
    [pbr::OriginalName("TR_NOT_RUN")] TrNotRun = 1,
    [pbr::OriginalName("TR_RUNNING")] TrRunning = 2,
    [pbr::OriginalName("TR_PASSED")] TrPassed = 3,
    [pbr::OriginalName("TR_FAILED")] TrFailed = 4,
  }

  #endregion

}

#endregion Designer generated code
