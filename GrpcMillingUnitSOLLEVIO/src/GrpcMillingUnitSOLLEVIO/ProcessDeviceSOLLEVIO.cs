/*
 * Declares the enums used by the milling unit's process device messages: configurations, page and
 * page-version identifiers for the adjust-lock, block change and cleaning screens, the buttons and
 * inputs those pages report, block holder, state and position, machine axes, camera and detailed
 * error codes, and the acceleration profile. Each member pairs its wire integer with an
 * OriginalName giving the schema name, used by protobuf reflection and JSON formatting. Most enums
 * open with a NONE member at zero, so an unset field reads as no selection; the exceptions noted
 * below default to a real value instead.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcMillingUnitSOLLEVIO {

  #region Enums
  public enum Configurations {
    [pbr::OriginalName("C_NONE")] CNone = 0,
    [pbr::OriginalName("C_SUCTION_UNIT")] CSuctionUnit = 1,
  }

  public enum AdjustLockPages {
    [pbr::OriginalName("ALP_NONE")] AlpNone = 0,
    [pbr::OriginalName("ALP_START")] AlpStart = 1,
    [pbr::OriginalName("ALP_LOCKED")] AlpLocked = 2,
    [pbr::OriginalName("ALP_FREE")] AlpFree = 3,
    [pbr::OriginalName("ALP_MOVING")] AlpMoving = 4,
    [pbr::OriginalName("ALP_ERROR")] AlpError = 5,
  }

  public enum AdjustLockButtons {
    [pbr::OriginalName("ALB_NONE")] AlbNone = 0,
    [pbr::OriginalName("ALB_START")] AlbStart = 1,
    [pbr::OriginalName("ALB_PASS")] AlbPass = 2,
    [pbr::OriginalName("ALB_FAIL")] AlbFail = 3,
    [pbr::OriginalName("ALB_ACK_ERROR")] AlbAckError = 4,
  }

  public enum DoorButtons {
    [pbr::OriginalName("DB_NONE")] DbNone = 0,
    [pbr::OriginalName("DB_START")] DbStart = 1,
    [pbr::OriginalName("DB_PASSED")] DbPassed = 2,
    [pbr::OriginalName("DB_FAILED")] DbFailed = 3,
  }

  public enum BothRfidButtons {
    [pbr::OriginalName("BRB_NONE")] BrbNone = 0,
    [pbr::OriginalName("BRB_START_TOOL")] BrbStartTool = 1,
    [pbr::OriginalName("BRB_START_TANK")] BrbStartTank = 2,
  }

  public enum BcCurrentBlockButtons {
    [pbr::OriginalName("BCCBB_NONE")] BccbbNone = 0,
    [pbr::OriginalName("BCCBB_CHANGE_BLOCK")] BccbbChangeBlock = 1,
    [pbr::OriginalName("BCCBB_REMOVE_BLOCK")] BccbbRemoveBlock = 2,
    [pbr::OriginalName("BCCBB_SCAN_BLOCKS")] BccbbScanBlocks = 3,
  }

  /// <summary>
  /// Members run 1 to 6 in declaration order with no gaps after BcmssNone.
  /// </summary>
  public enum BlockChangeManualSelectionScreens {
    [pbr::OriginalName("BCMSS_NONE")] BcmssNone = 0,
    [pbr::OriginalName("BCMSS_MANUFACTURER")] BcmssManufacturer = 1,
    [pbr::OriginalName("BCMSS_MATERIAL")] BcmssMaterial = 2,
    [pbr::OriginalName("BCMSS_SIZE")] BcmssSize = 3,
    [pbr::OriginalName("BCMSS_COLOR")] BcmssColor = 4,
    [pbr::OriginalName("BCMSS_COLOR_SHADE_GROUP")] BcmssColorShadeGroup = 5,
    [pbr::OriginalName("BCMSS_COLOR_SHADE")] BcmssColorShade = 6,
  }

  public enum BcScanBlockButtons {
    [pbr::OriginalName("BCSBB_NONE")] BcsbbNone = 0,
    [pbr::OriginalName("BCSBB_SKIP_SCANNING")] BcsbbSkipScanning = 1,
    [pbr::OriginalName("BCSBB_ENTER_MANUALLY")] BcsbbEnterManually = 2,
    [pbr::OriginalName("BCSBB_HELP")] BcsbbHelp = 3,
  }

  /// <summary>
  /// Page numbers run 0 to 11 with no gaps, unlike MachineState, so a cast from any int in that
  /// range lands on a named member.
  /// </summary>
  public enum BlockChangePages {
    [pbr::OriginalName("BCP_NONE")] BcpNone = 0,
    [pbr::OriginalName("BCP_CURRENT_BLOCK_CONFIGURATION")] BcpCurrentBlockConfiguration = 1,
    [pbr::OriginalName("BCP_SCAN_BLOCK")] BcpScanBlock = 2,
    [pbr::OriginalName("BCP_MANUAL_SELECT_SCREEN")] BcpManualSelectScreen = 3,
    [pbr::OriginalName("BCP_ENTER_ENLARGEMENT_FACTOR")] BcpEnterEnlargementFactor = 4,
    [pbr::OriginalName("BCP_INSERT_BLOCK_AND_CLOSE_DOOR")] BcpInsertBlockAndCloseDoor = 5,
    [pbr::OriginalName("BCP_REMOVE_BLOCK_AND_CLOSE_DOOR")] BcpRemoveBlockAndCloseDoor = 6,
    [pbr::OriginalName("BCP_POSITIONING")] BcpPositioning = 7,
    [pbr::OriginalName("BCP_WRONG_BLOCK_SCANNED")] BcpWrongBlockScanned = 8,
    [pbr::OriginalName("BCP_INSTRUMENT_CHANGE_SELECTION")] BcpInstrumentChangeSelection = 9,
    [pbr::OriginalName("BCP_ERROR_ENLARGEMENT_FACTOR")] BcpErrorEnlargementFactor = 10,
    [pbr::OriginalName("BCP_HELP")] BcpHelp = 11,
  }

  public enum BlockChangePageVersion {
    [pbr::OriginalName("BCPV_NONE")] BcpvNone = 0,
    [pbr::OriginalName("BCPV_SINGLE_BLOCK")] BcpvSingleBlock = 1,
    [pbr::OriginalName("BCPV_CALIB_BODY")] BcpvCalibBody = 2,
  }

  public enum CalibSelectModeButtons {
    [pbr::OriginalName("CSMB_NONE")] CsmbNone = 0,
    [pbr::OriginalName("CSMB_TWO_PINS")] CsmbTwoPins = 1,
    [pbr::OriginalName("CSMB_FOUR_PINS")] CsmbFourPins = 2,
  }

  /// <summary>
  /// There is no NONE member: CtSet1 is zero, so an unset calibration type reads as the first set
  /// rather than as no choice.
  /// </summary>
  public enum CalibrationType {
    [pbr::OriginalName("CT_SET1")] CtSet1 = 0,
    [pbr::OriginalName("CT_SET2")] CtSet2 = 1,
  }

  /// <summary>
  /// BhtNone, the zero an unset field reads as, is distinct from BhtEmpty at 3, which has to be
  /// sent explicitly.
  /// </summary>
  public enum BlockHolderType {
    [pbr::OriginalName("BHT_NONE")] BhtNone = 0,
    [pbr::OriginalName("BHT_SINGLE")] BhtSingle = 1,
    [pbr::OriginalName("BHT_MUTLIBLOCK")] BhtMutliblock = 2,
    [pbr::OriginalName("BHT_EMPTY")] BhtEmpty = 3,
  }

  /// <summary>
  /// BsUnknown is the zero, so a block whose state was never sent reads as unknown, not as empty;
  /// BsEmpty has to be sent as 1.
  /// </summary>
  public enum BlockState {
    [pbr::OriginalName("BS_UNKNOWN")] BsUnknown = 0,
    [pbr::OriginalName("BS_EMPTY")] BsEmpty = 1,
    [pbr::OriginalName("BS_INSERTED")] BsInserted = 2,
    [pbr::OriginalName("BS_TOUCHED")] BsTouched = 3,
    [pbr::OriginalName("BS_PROCESSED")] BsProcessed = 4,
    [pbr::OriginalName("BS_WRONG")] BsWrong = 5,
  }

  /// <summary>
  /// BpSingle is zero and so the default. BpNumOfPos, 5, equals the count of members before it, so
  /// it can size an array indexed by the other members, with indices 0 to 4.
  /// </summary>
  public enum BlockPosition {
    [pbr::OriginalName("BP_SINGLE")] BpSingle = 0,
    [pbr::OriginalName("BP_MULTI_ONE")] BpMultiOne = 1,
    [pbr::OriginalName("BP_MULTI_TWO")] BpMultiTwo = 2,
    [pbr::OriginalName("BP_MULTI_THREE")] BpMultiThree = 3,
    [pbr::OriginalName("BP_MULTI_FOUR")] BpMultiFour = 4,
    [pbr::OriginalName("BP_NUM_OF_POS")] BpNumOfPos = 5,
  }

  /// <summary>
  /// ARightZAxis is zero, so an unset axis field reads as that axis. ANumAxes, 6, equals the count
  /// of members before it, so an array of length ANumAxes indexed by the other members covers
  /// indices 0 to 5.
  /// </summary>
  public enum Axes {
    [pbr::OriginalName("A_RIGHT_Z_AXIS")] ARightZAxis = 0,
    [pbr::OriginalName("A_RIGHT_C_AXIS")] ARightCAxis = 1,
    [pbr::OriginalName("A_LEFT_Z_AXIS")] ALeftZAxis = 2,
    [pbr::OriginalName("A_LEFT_C_AXIS")] ALeftCAxis = 3,
    [pbr::OriginalName("A_BLOCK_Y_AXIS")] ABlockYAxis = 4,
    [pbr::OriginalName("A_BLOCK_B_AXIS")] ABlockBAxis = 5,
    [pbr::OriginalName("A_NUM_AXES")] ANumAxes = 6,
  }

  /// <summary>
  /// BcsbmNone is zero, so an unset scan mode reads as no mode.
  /// </summary>
  public enum BcScanBlockMode {
    [pbr::OriginalName("BCSBM_NONE")] BcsbmNone = 0,
    [pbr::OriginalName("BCSBM_SCAN_SPECIFIC_BLOCK")] BcsbmScanSpecificBlock = 1,
    [pbr::OriginalName("BCSBM_SCAN_ANY_BLOCK")] BcsbmScanAnyBlock = 2,
    [pbr::OriginalName("BCSBM_SCAN_BLOCKS")] BcsbmScanBlocks = 3,
  }

  public enum BcScanBlocksInputs {
    [pbr::OriginalName("BCSBI_NONE")] BcsbiNone = 0,
    [pbr::OriginalName("BCSBI_BARCODE")] BcsbiBarcode = 1,
  }

  public enum CameraButtons {
    [pbr::OriginalName("CB_NONE")] CbNone = 0,
    [pbr::OriginalName("CB_START")] CbStart = 1,
  }

  public enum CameraInputs {
    [pbr::OriginalName("CI_NONE")] CiNone = 0,
    [pbr::OriginalName("CI_BARCODE")] CiBarcode = 1,
  }

  /// <summary>
  /// CecNoError is zero, so an unset camera error reads as no error; CecUnknown at 1 is a separate
  /// error value, not the default.
  /// </summary>
  public enum CamErrorCode {
    [pbr::OriginalName("CEC_NO_ERROR")] CecNoError = 0,
    [pbr::OriginalName("CEC_UNKNOWN")] CecUnknown = 1,
    [pbr::OriginalName("CEC_DATA_ERROR")] CecDataError = 2,
    [pbr::OriginalName("CEC_INSTRUMENT_ERROR")] CecInstrumentError = 3,
  }

  public enum CleaningProgramButtons {
    [pbr::OriginalName("CPB_NONE")] CpbNone = 0,
    [pbr::OriginalName("CPB_TWO_MIN")] CpbTwoMin = 1,
    [pbr::OriginalName("CPB_FIFTEEN_MIN")] CpbFifteenMin = 2,
  }

  public enum CleaningProgramPages {
    [pbr::OriginalName("CPP_NONE")] CppNone = 0,
    [pbr::OriginalName("CPP_SELECT")] CppSelect = 1,
    [pbr::OriginalName("CPP_RUN")] CppRun = 2,
    [pbr::OriginalName("CPP_STOPPING")] CppStopping = 3,
    [pbr::OriginalName("CPP_ABORTING")] CppAborting = 4,
  }

  /// <summary>
  /// CpvNone is the default; the other nine members run 1 to 9 without gaps, and five of them are
  /// named as errors.
  /// </summary>
  public enum CleaningProgramPageVersions {
    [pbr::OriginalName("CPV_NONE")] CpvNone = 0,
    [pbr::OriginalName("CPV_RUNNING")] CpvRunning = 1,
    [pbr::OriginalName("CPV_DONE")] CpvDone = 2,
    [pbr::OriginalName("CPV_ERROR")] CpvError = 3,
    [pbr::OriginalName("CPV_HARDWARE")] CpvHardware = 4,
    [pbr::OriginalName("CPV_WATER_PUMP_ERROR")] CpvWaterPumpError = 5,
    [pbr::OriginalName("CPV_AIR_PUMP_ERROR")] CpvAirPumpError = 6,
    [pbr::OriginalName("CPV_FAN_ERROR")] CpvFanError = 7,
    [pbr::OriginalName("CPV_MOTION_ERROR")] CpvMotionError = 8,
    [pbr::OriginalName("CPV_ABORTED")] CpvAborted = 9,
  }

  public enum ConfirmationScreenButtons {
    [pbr::OriginalName("CSB_NONE")] CsbNone = 0,
    [pbr::OriginalName("CSB_CONFIRM")] CsbConfirm = 1,
    [pbr::OriginalName("CSB_CANCEL")] CsbCancel = 2,
    [pbr::OriginalName("CSB_HELP")] CsbHelp = 3,
  }

  /// <summary>
  /// Dry members sit at 2 to 4 and wet members at 5 to 7 in the same enable, stepper, spindle
  /// order, so each wet member is its dry counterpart plus 3, for example ClbDrySpindle 4 and
  /// ClbWetSpindle 7.
  /// </summary>
  public enum ContinuousLoadButtons {
    [pbr::OriginalName("CLB_NONE")] ClbNone = 0,
    [pbr::OriginalName("CLB_START")] ClbStart = 1,
    [pbr::OriginalName("CLB_DRY_ENABLE")] ClbDryEnable = 2,
    [pbr::OriginalName("CLB_DRY_STEPPER")] ClbDryStepper = 3,
    [pbr::OriginalName("CLB_DRY_SPINDLE")] ClbDrySpindle = 4,
    [pbr::OriginalName("CLB_WET_ENABLE")] ClbWetEnable = 5,
    [pbr::OriginalName("CLB_WET_STEPPER")] ClbWetStepper = 6,
    [pbr::OriginalName("CLB_WET_SPINDLE")] ClbWetSpindle = 7,
  }

  /// <summary>
  /// Inputs follow a similar split: total duration at 1, dry duration and spindle speed at 2 and 3,
  /// wet duration and spindle speed at 4 and 5.
  /// </summary>
  public enum ContinuousLoadInputs {
    [pbr::OriginalName("CLI_NONE")] CliNone = 0,
    [pbr::OriginalName("CLI_TOTAL_DURATION")] CliTotalDuration = 1,
    [pbr::OriginalName("CLI_DRY_DURATION")] CliDryDuration = 2,
    [pbr::OriginalName("CLI_DRY_SPINDLE_SPEED")] CliDrySpindleSpeed = 3,
    [pbr::OriginalName("CLI_WET_DURATION")] CliWetDuration = 4,
    [pbr::OriginalName("CLI_WET_SPINDLE_SPEED")] CliWetSpindleSpeed = 5,
  }

  public enum ContinuousLoadPage {
    [pbr::OriginalName("CLP_NONE")] ClpNone = 0,
    [pbr::OriginalName("CLP_CONFIG")] ClpConfig = 1,
    [pbr::OriginalName("CLP_STATUS")] ClpStatus = 2,
  }

  /// <summary>
  /// There is no NONE member: ClstSpindle is zero, so an unset status type reads as the spindle
  /// entry.
  /// </summary>
  public enum ContinuousLoadStatusType {
    [pbr::OriginalName("CLST_SPINDLE")] ClstSpindle = 0,
    [pbr::OriginalName("CLST_FAN")] ClstFan = 1,
    [pbr::OriginalName("CLST_SUCTION")] ClstSuction = 2,
    [pbr::OriginalName("CLST_WATER")] ClstWater = 3,
    [pbr::OriginalName("CLST_SEALING")] ClstSealing = 4,
  }

  /// <summary>
  /// ClomDry is zero, so an operating mode left unset reads as dry.
  /// </summary>
  public enum ContinuousLoadOperatingMode {
    [pbr::OriginalName("CLOM_DRY")] ClomDry = 0,
    [pbr::OriginalName("CLOM_WET")] ClomWet = 1,
  }

  /// <summary>
  /// DecNoError is zero, so an unset detailed error code reads as no error.
  /// </summary>
  public enum DetailedErrorCode {
    [pbr::OriginalName("DEC_NO_ERROR")] DecNoError = 0,
    [pbr::OriginalName("DEC_TDB")] DecTdb = 1,
  }

  /// <summary>
  /// ApNormal is zero, so an unset acceleration profile reads as the normal profile.
  /// </summary>
  public enum AccProfile {
    [pbr::OriginalName("AP_NORMAL")] ApNormal = 0,
    [pbr::OriginalName("AP_PROFILE")] ApProfile = 1,
  }

  #endregion

}

#endregion Designer generated code
