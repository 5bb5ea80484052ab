#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcGenericDevice {

  #region Enums
  /// <summary>
  ///Enum for Platform States
  /// </summary>
  public enum BuildingPlatformState {
    /// <summary>
    /// BpsNone at zero is what an unset platform state reads as, and renumbering any member would
    /// change what senders and receivers already using these numbers mean by it.
    /// </summary>
    [pbr::OriginalName("BPS_NONE")] BpsNone = 0,
    [pbr::OriginalName("BPS_EMPTY")] BpsEmpty = 1,
    [pbr::OriginalName("BPS_NORMAL")] BpsNormal = 2,
    /// <summary>
    /// The attribute maps both ways: the JSON formatter writes "BPS_JOB_SUCCESSFULL" for value 3,
    /// and the JSON parser reads either that string or the number 3 back to this member.
    /// </summary>
    [pbr::OriginalName("BPS_JOB_SUCCESSFULL")] BpsJobSuccessfull = 3,
    [pbr::OriginalName("BPS_JOB_FAILED")] BpsJobFailed = 4,
    [pbr::OriginalName("BPS_INVALID")] BpsInvalid = 5,
    [pbr::OriginalName("BPS_UNKNOWN")] BpsUnknown = 6,
    [pbr::OriginalName("BPS_PART")] BpsPart = 7,
    [pbr::OriginalName("BPS_PART_AND_DIRTY")] BpsPartAndDirty = 8,
    [pbr::OriginalName("BPS_DIRTY")] BpsDirty = 9,
    [pbr::OriginalName("BPS_CALIBRATION")] BpsCalibration = 10,
  }

  /// <summary>
  /// Apart from DeNone at zero, codes sit in spaced bands (960 to 962, 970 to 976, 980 to 982, 991
  /// to 993, 999). A number from the binary encoding that matches no member, such as 965, still
  /// parses into the enum as that raw integer rather than failing.
  /// </summary>
  public enum DetailedError {
    [pbr::OriginalName("DE_NONE")] DeNone = 0,
    [pbr::OriginalName("DE_SYNC_THREAD_ALREADY_RUNNING")] DeSyncThreadAlreadyRunning = 960,
    [pbr::OriginalName("DE_SYNC_THREAD_NOT_PAUSED")] DeSyncThreadNotPaused = 961,
    [pbr::OriginalName("DE_UNHANDLED_SYNC_THREAD_FINISHED")] DeUnhandledSyncThreadFinished = 962,
    [pbr::OriginalName("DE_UNHANDLED_REPLY")] DeUnhandledReply = 970,
    [pbr::OriginalName("DE_UNHANDLED_UPDATE")] DeUnhandledUpdate = 971,
    [pbr::OriginalName("DE_UNHANDLED_EVENT")] DeUnhandledEvent = 972,
    [pbr::OriginalName("DE_UNHANDLED_MESSAGE")] DeUnhandledMessage = 973,
    [pbr::OriginalName("DE_UNHANDLED_STATE")] DeUnhandledState = 974,
    [pbr::OriginalName("DE_UNHANDLED_BUTTON")] DeUnhandledButton = 975,
    [pbr::OriginalName("DE_UNHANDLED_INPUT")] DeUnhandledInput = 976,
    [pbr::OriginalName("DE_SEND_ERROR")] DeSendError = 980,
    [pbr::OriginalName("DE_NO_MESSAGE")] DeNoMessage = 981,
    [pbr::OriginalName("DE_WRONG_TYPE_REQUESTED")] DeWrongTypeRequested = 982,
    [pbr::OriginalName("DE_MODULE_START_FAILED")] DeModuleStartFailed = 991,
    [pbr::OriginalName("DE_MODULE_BUSY")] DeModuleBusy = 992,
    [pbr::OriginalName("DE_UNCAUGHT_EXCEPTION")] DeUncaughtException = 993,
    /// <summary>
    /// DeUnknown is an ordinary member at 999: a number that matches no member is not turned into
    /// it, and an unset field reads as DeNone, not DeUnknown.
    /// </summary>
    [pbr::OriginalName("DE_UNKNOWN")] DeUnknown = 999,
  }

  /// <summary>
  /// Named buttons run without gaps from 1 to 7 after the zero default. A value outside 0..7 read
  /// from the wire is kept as that integer, so a switch over this type needs a default branch.
  /// </summary>
  public enum FirstTimeButtons {
    [pbr::OriginalName("FTB_NONE")] FtbNone = 0,
    [pbr::OriginalName("FTB_DDMMYYYY")] FtbDdmmyyyy = 1,
    [pbr::OriginalName("FTB_MMDDYYYY")] FtbMmddyyyy = 2,
    [pbr::OriginalName("FTB_24H")] Ftb24H = 3,
    [pbr::OriginalName("FTB_12H")] Ftb12H = 4,
    [pbr::OriginalName("FTB_CELSIUS")] FtbCelsius = 5,
    [pbr::OriginalName("FTB_FAHRENHEIT")] FtbFahrenheit = 6,
    [pbr::OriginalName("FTB_NEXT_PAGE")] FtbNextPage = 7,
  }

  /// <summary>
  /// The numbers do not follow severity: TpWarning is 1, TpInformation is 2 and TpError is 3, so
  /// information sits between warning and error. Compare members by identity, not by magnitude.
  /// </summary>
  public enum IndicationType {
    [pbr::OriginalName("TP_NONE")] TpNone = 0,
    [pbr::OriginalName("TP_WARNING")] TpWarning = 1,
    [pbr::OriginalName("TP_INFORMATION")] TpInformation = 2,
    [pbr::OriginalName("TP_ERROR")] TpError = 3,
  }

  /// <summary>
  /// After the zero default, values are sparse, from 243 to 291 with gaps (244, 245 and 247 have no
  /// member, for example). The enum therefore cannot serve as an array index or be walked by
  /// counting.
  /// </summary>
  public enum MaterialIndications {
    [pbr::OriginalName("MI_NONE")] MiNone = 0,
    [pbr::OriginalName("MI_SPLINT")] MiSplint = 243,
    [pbr::OriginalName("MI_GUIDE")] MiGuide = 246,
    [pbr::OriginalName("MI_TRAY")] MiTray = 248,
    [pbr::OriginalName("MI_MODEL_T")] MiModelT = 250,
    [pbr::OriginalName("MI_MODEL")] MiModel = 251,
    [pbr::OriginalName("MI_CAST")] MiCast = 254,
    [pbr::OriginalName("MI_DENTURE")] MiDenture = 256,
    [pbr::OriginalName("MI_TEMP")] MiTemp = 270,
    [pbr::OriginalName("MI_TRY_IN")] MiTryIn = 271,
    [pbr::OriginalName("MI_ORTHO")] MiOrtho = 280,
    [pbr::OriginalName("MI_TEST_1")] MiTest1 = 289,
    [pbr::OriginalName("MI_TEST_2")] MiTest2 = 290,
    [pbr::OriginalName("MI_TEST_3")] MiTest3 = 291,
  }

  public enum ModalScreenButtons {
    [pbr::OriginalName("MHB_NONE")] MhbNone = 0,
    [pbr::OriginalName("MHB_ABORT")] MhbAbort = 1,
    [pbr::OriginalName("MHB_RETRY")] MhbRetry = 2,
    [pbr::OriginalName("MHB_OKAY")] MhbOkay = 3,
    [pbr::OriginalName("MHB_IGNORE")] MhbIgnore = 4,
    [pbr::OriginalName("MHB_HELP")] MhbHelp = 5,
  }

  public enum RoutineActionElementStatus {
    [pbr::OriginalName("RAES_NONE")] RaesNone = 0,
    [pbr::OriginalName("RAES_OKAY")] RaesOkay = 1,
    [pbr::OriginalName("RAES_WARNING")] RaesWarning = 2,
    [pbr::OriginalName("RAES_ERROR")] RaesError = 3,
  }

  public enum ServiceIlluminationAutomaticButtons {
    [pbr::OriginalName("SIAB_NONE")] SiabNone = 0,
    [pbr::OriginalName("SIAB_START")] SiabStart = 1,
    [pbr::OriginalName("SIAB_TEST_PASSED")] SiabTestPassed = 2,
    [pbr::OriginalName("SIAB_TEST_FAILED")] SiabTestFailed = 3,
  }

  public enum ServiceIlluminationAutomaticPages {
    [pbr::OriginalName("SIAP_NONE")] SiapNone = 0,
    [pbr::OriginalName("SIAP_TEST")] SiapTest = 1,
    [pbr::OriginalName("SIAP_RESULT")] SiapResult = 2,
  }

  public enum ServiceIlluminationManualButtons {
    [pbr::OriginalName("SIMB_NONE")] SimbNone = 0,
    [pbr::OriginalName("SIMB_CHAMBER_ENABLE")] SimbChamberEnable = 1,
    [pbr::OriginalName("SIMB_STRIP_ENABLE")] SimbStripEnable = 2,
  }

  public enum ServiceIlluminationManualInputs {
    [pbr::OriginalName("SIMI_NONE")] SimiNone = 0,
    [pbr::OriginalName("SIMI_R")] SimiR = 1,
    [pbr::OriginalName("SIMI_G")] SimiG = 2,
    [pbr::OriginalName("SIMI_B")] SimiB = 3,
    [pbr::OriginalName("SIMI_W")] SimiW = 4,
  }

  /// <summary>
  /// Codes 1 to 12 mix result states such as SpsOk, SpsWriteConfigOk and SpsReadOk with in-progress
  /// states SpsWriting (9) and SpsReading (10), so no single numeric threshold separates them.
  /// </summary>
  public enum ServicePageStatus {
    [pbr::OriginalName("SPS_NONE")] SpsNone = 0,
    [pbr::OriginalName("SPS_OK")] SpsOk = 1,
    [pbr::OriginalName("SPS_ERROR")] SpsError = 2,
    [pbr::OriginalName("SPS_ABORTED")] SpsAborted = 3,
    [pbr::OriginalName("SPS_ERROR_READING_XML")] SpsErrorReadingXml = 4,
    [pbr::OriginalName("SPS_ERROR_WRITE_PROTECTING")] SpsErrorWriteProtecting = 5,
    [pbr::OriginalName("SPS_ERROR_WRITING_CONFIG")] SpsErrorWritingConfig = 6,
    [pbr::OriginalName("SPS_WRITE_CONFIG_OK")] SpsWriteConfigOk = 7,
    [pbr::OriginalName("SPS_READ_OK")] SpsReadOk = 8,
    [pbr::OriginalName("SPS_WRITING")] SpsWriting = 9,
    [pbr::OriginalName("SPS_READING")] SpsReading = 10,
    [pbr::OriginalName("SPS_DATABASE_ERROR")] SpsDatabaseError = 11,
    [pbr::OriginalName("SPS_FAILED")] SpsFailed = 12,
  }

  /// <summary>
  /// SwsbOption1 through SwsbOption9 occupy 4 to 12, so option number n has the value n + 3; for
  /// example, SwsbOption5 is 8.
  /// </summary>
  public enum ServiceWriteSNButton {
    [pbr::OriginalName("SWSB_NONE")] SwsbNone = 0,
    [pbr::OriginalName("SWSB_WRITE_DATA")] SwsbWriteData = 1,
    [pbr::OriginalName("SWSB_READ_DATA")] SwsbReadData = 2,
    [pbr::OriginalName("SWSB_READ_MILAN")] SwsbReadMilan = 3,
    [pbr::OriginalName("SWSB_OPTION_1")] SwsbOption1 = 4,
    [pbr::OriginalName("SWSB_OPTION_2")] SwsbOption2 = 5,
    [pbr::OriginalName("SWSB_OPTION_3")] SwsbOption3 = 6,
    [pbr::OriginalName("SWSB_OPTION_4")] SwsbOption4 = 7,
    [pbr::OriginalName("SWSB_OPTION_5")] SwsbOption5 = 8,
    [pbr::OriginalName("SWSB_OPTION_6")] SwsbOption6 = 9,
    [pbr::OriginalName("SWSB_OPTION_7")] SwsbOption7 = 10,
    [pbr::OriginalName("SWSB_OPTION_8")] SwsbOption8 = 11,
    [pbr::OriginalName("SWSB_OPTION_9")] SwsbOption9 = 12,
  }

  public enum ServiceWriteSNInputs {
    [pbr::OriginalName("SWSI_NONE")] SwsiNone = 0,
    [pbr::OriginalName("SWSI_NAME")] SwsiName = 1,
  }

  public enum SettingsDateTimeInputs {
    [pbr::OriginalName("SDTI_NONE")] SdtiNone = 0,
    [pbr::OriginalName("SDTI_DATE")] SdtiDate = 1,
    [pbr::OriginalName("SDTI_TIME")] SdtiTime = 2,
  }

  public enum SettingsFirmwareUpdatePages {
    [pbr::OriginalName("SFUP_NONE")] SfupNone = 0,
    [pbr::OriginalName("SFUP_LIST")] SfupList = 1,
    [pbr::OriginalName("SFUP_UPDATE")] SfupUpdate = 2,
    [pbr::OriginalName("SFUP_UPDATE_FAILED")] SfupUpdateFailed = 3,
    [pbr::OriginalName("SFUP_LOADING")] SfupLoading = 4,
    [pbr::OriginalName("SFUP_CONFIRM")] SfupConfirm = 5,
  }

  public enum SettingsIpButtons {
    [pbr::OriginalName("SIB_NONE")] SibNone = 0,
    [pbr::OriginalName("SIB_DHCP")] SibDhcp = 1,
    [pbr::OriginalName("SIB_CANCEL")] SibCancel = 2,
    [pbr::OriginalName("SIB_CONFIRM")] SibConfirm = 3,
  }

  public enum SettingsIpInputs {
    [pbr::OriginalName("SII_NONE")] SiiNone = 0,
    [pbr::OriginalName("SII_IPV4")] SiiIpv4 = 1,
    [pbr::OriginalName("SII_SUBNET")] SiiSubnet = 2,
    [pbr::OriginalName("SII_GATEWAY")] SiiGateway = 3,
  }

  public enum SettingsIpPages {
    [pbr::OriginalName("SIP_NONE")] SipNone = 0,
    [pbr::OriginalName("SIP_EDIT")] SipEdit = 1,
    [pbr::OriginalName("SIP_WRITING")] SipWriting = 2,
  }

  public enum SettingsLanguageRegionPageVersion {
    [pbr::OriginalName("SLRPV_NONE")] SlrpvNone = 0,
    [pbr::OriginalName("SLRPV_SETTINGS")] SlrpvSettings = 1,
    [pbr::OriginalName("SLRPV_FIRST_TIME")] SlrpvFirstTime = 2,
  }

  public enum SettingsRegionMode {
    [pbr::OriginalName("SRM_NONE")] SrmNone = 0,
    [pbr::OriginalName("SRM_CONTINENT")] SrmContinent = 1,
    [pbr::OriginalName("SRM_REGION")] SrmRegion = 2,
  }

  public enum SettingsThemeButtons {
    [pbr::OriginalName("STB_NONE")] StbNone = 0,
    [pbr::OriginalName("STB_LIGHT")] StbLight = 1,
    [pbr::OriginalName("STB_DARK")] StbDark = 2,
  }

  /// <summary>
  /// Only one button, UbStart = 1, is named; any other nonzero number received here stays an
  /// unnamed integer.
  /// </summary>
  public enum UsbButtons {
    [pbr::OriginalName("UB_NONE")] UbNone = 0,
    [pbr::OriginalName("UB_START")] UbStart = 1,
  }

  public enum UserInputScreen {
    [pbr::OriginalName("UIS_NONE")] UisNone = 0,
    [pbr::OriginalName("UIS_GENERIC_ERROR_STOP")] UisGenericErrorStop = 1,
    [pbr::OriginalName("UIS_GENERIC_ERROR_STOP_CONTINUE")] UisGenericErrorStopContinue = 2,
  }

  /// <summary>
  /// Because zero is the unset default, a message that never sets its page reads WlpNone rather
  /// than WlpWriting.
  /// </summary>
  public enum WriteLogsPages {
    [pbr::OriginalName("WLP_NONE")] WlpNone = 0,
    [pbr::OriginalName("WLP_WRITING")] WlpWriting = 1,
    [pbr::OriginalName("WLP_FAILED")] WlpFailed = 2,
    [pbr::OriginalName("WLP_SUCCESS")] WlpSuccess = 3,
  }

  #endregion

}

#endregion Designer generated code
