/*
 * Declares the message enums for the gRPC binding. Each member carries a pbr OriginalName
 * attribute, so Google.Protobuf reflection and its JSON formatter and parser map the C# member
 * back to its proto name, for example StepperUnits.SuMm to "SU_MM". Every enum has a member at
 * zero, as proto3 requires, and that zero is what a field reads as when it was never set on the
 * wire. The enums hold only constants and share no state, so no call order applies.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace GrpcMillingUnitSOLLEVIO {

  #region Enums
  /// <summary>
  /// Zero means no input. The translation members take 1 to 3 and the rotation members take 4 to 6,
  /// so each group holds three neighbouring numbers.
  /// </summary>
  public enum StepperSingleStepInputs {
    [pbr::OriginalName("SSSI_NONE")] SssiNone = 0,
    [pbr::OriginalName("SSSI_TRANS_ACC")] SssiTransAcc = 1,
    [pbr::OriginalName("SSSI_TRANS_SPEED")] SssiTransSpeed = 2,
    [pbr::OriginalName("SSSI_TRANS_STEPS")] SssiTransSteps = 3,
    [pbr::OriginalName("SSSI_ROT_ACC")] SssiRotAcc = 4,
    [pbr::OriginalName("SSSI_ROT_SPEED")] SssiRotSpeed = 5,
    [pbr::OriginalName("SSSI_ROT_STEPS")] SssiRotSteps = 6,
  }

  /// <summary>
  /// SsspEndMarker, at 4, follows the three real pages, so a test for a value below 4 would take in
  /// exactly SsspNone, SsspLeft, SsspRight and SsspBlock.
  /// </summary>
  public enum StepperSingleStepPages {
    [pbr::OriginalName("SSSP_NONE")] SsspNone = 0,
    [pbr::OriginalName("SSSP_LEFT")] SsspLeft = 1,
    [pbr::OriginalName("SSSP_RIGHT")] SsspRight = 2,
    [pbr::OriginalName("SSSP_BLOCK")] SsspBlock = 3,
    [pbr::OriginalName("SSSP_END_MARKER")] SsspEndMarker = 4,
  }

  public enum StepperUnits {
    [pbr::OriginalName("SU_NONE")] SuNone = 0,
    [pbr::OriginalName("SU_MM")] SuMm = 1,
    [pbr::OriginalName("SU_STEPS")] SuSteps = 2,
  }

  public enum SuctionUnitPages {
    [pbr::OriginalName("SUP_NONE")] SupNone = 0,
    [pbr::OriginalName("SUP_STATUS")] SupStatus = 1,
    [pbr::OriginalName("SUP_REPLACE_BAG_CONFIRMATION")] SupReplaceBagConfirmation = 2,
    [pbr::OriginalName("SUP_REPLACE_FILTER_CONFIRMATION")] SupReplaceFilterConfirmation = 3,
    [pbr::OriginalName("SUP_BAG_HELP")] SupBagHelp = 4,
    [pbr::OriginalName("SUP_FILTER_HELP")] SupFilterHelp = 5,
  }

  public enum SuctionUnitStatusButtons {
    [pbr::OriginalName("SUSB_NONE")] SusbNone = 0,
    [pbr::OriginalName("SUSB_REPLACE_BAG")] SusbReplaceBag = 1,
    [pbr::OriginalName("SUSB_BAG_HELP")] SusbBagHelp = 2,
    [pbr::OriginalName("SUSB_REPLACE_FILTER")] SusbReplaceFilter = 3,
    [pbr::OriginalName("SUSB_FILTER_HELP")] SusbFilterHelp = 4,
  }

  /// <summary>
  /// Here the zero value is a real group rather than a none entry, so an unset sync group field
  /// reads as SgOne. The six groups run from 0 to 5, so SgSix is 5, not 6.
  /// </summary>
  public enum SyncGroups {
    [pbr::OriginalName("SG_ONE")] SgOne = 0,
    [pbr::OriginalName("SG_TWO")] SgTwo = 1,
    [pbr::OriginalName("SG_THREE")] SgThree = 2,
    [pbr::OriginalName("SG_FOUR")] SgFour = 3,
    [pbr::OriginalName("SG_FIVE")] SgFive = 4,
    [pbr::OriginalName("SG_SIX")] SgSix = 5,
  }

  /// <summary>
  /// TtNoTank takes zero, so a message that omits this field reports no tank.
  /// </summary>
  public enum TankType {
    [pbr::OriginalName("TT_NO_TANK")] TtNoTank = 0,
    [pbr::OriginalName("TT_METAL")] TtMetal = 1,
    [pbr::OriginalName("TT_ALL_OTHER")] TtAllOther = 2,
  }

  /// <summary>
  /// The proto names keep mixed case, such as "ICMP_OneLeft", and OriginalName preserves that exact
  /// spelling for JSON, unlike the upper-case names of most enums here.
  /// </summary>
  public enum ToolChangeMotorPositions {
    [pbr::OriginalName("ICMP_None")] IcmpNone = 0,
    [pbr::OriginalName("ICMP_OneLeft")] IcmpOneLeft = 1,
    [pbr::OriginalName("ICMP_TwoLeft")] IcmpTwoLeft = 2,
    [pbr::OriginalName("ICMP_OneRight")] IcmpOneRight = 3,
    [pbr::OriginalName("ICMP_TwoRight")] IcmpTwoRight = 4,
    [pbr::OriginalName("ICMP_SetOne")] IcmpSetOne = 5,
    [pbr::OriginalName("ICMP_SetTwo")] IcmpSetTwo = 6,
  }

  /// <summary>
  /// Numbers follow declaration order, not a severity scale. TcRedFitness is 9 while
  /// TcYellowFitness is 3 and TcNoFitness is 4, so comparing members by number does not rank
  /// conditions.
  /// </summary>
  public enum ToolCondition {
    [pbr::OriginalName("TC_NONE")] TcNone = 0,
    [pbr::OriginalName("TC_NORMAL")] TcNormal = 1,
    [pbr::OriginalName("TC_OKAY")] TcOkay = 2,
    [pbr::OriginalName("TC_YELLOW_FITNESS")] TcYellowFitness = 3,
    [pbr::OriginalName("TC_NO_FITNESS")] TcNoFitness = 4,
    [pbr::OriginalName("TC_BROKEN")] TcBroken = 5,
    [pbr::OriginalName("TC_WRONG")] TcWrong = 6,
    [pbr::OriginalName("TC_DISABLED")] TcDisabled = 7,
    [pbr::OriginalName("TC_FADED")] TcFaded = 8,
    [pbr::OriginalName("TC_RED_FITNESS")] TcRedFitness = 9,
  }

  public enum ToolSetCondition {
    [pbr::OriginalName("TSC_NONE")] TscNone = 0,
    [pbr::OriginalName("TSC_GOOD")] TscGood = 1,
    [pbr::OriginalName("TSC_WARNING")] TscWarning = 2,
    [pbr::OriginalName("TSC_ERROR")] TscError = 3,
  }

  /// <summary>
  /// The names keep mixed case here as well, and an unset field reads as TtwtUnknown.
  /// </summary>
  public enum ToolTorqueWrenchType {
    [pbr::OriginalName("TTWT_Unknown")] TtwtUnknown = 0,
    [pbr::OriginalName("TTWT_Triangular")] TtwtTriangular = 1,
    [pbr::OriginalName("TTWT_Quadrangular")] TtwtQuadrangular = 2,
  }

  public enum TouchStepPages {
    [pbr::OriginalName("TSP_NONE")] TspNone = 0,
    [pbr::OriginalName("TSP_TOUCH_SELECTION")] TspTouchSelection = 1,
    [pbr::OriginalName("TSP_TOUCH_RUNNING")] TspTouchRunning = 2,
    [pbr::OriginalName("TSP_WRONG_INSERTED")] TspWrongInserted = 3,
    [pbr::OriginalName("TSP_EMPTY_POSITION")] TspEmptyPosition = 4,
    [pbr::OriginalName("TSP_WRONG_BLOCK")] TspWrongBlock = 5,
    [pbr::OriginalName("TSP_EMPTY_BLOCK")] TspEmptyBlock = 6,
    [pbr::OriginalName("TSP_TOUCH_FAILED")] TspTouchFailed = 7,
    [pbr::OriginalName("TSP_UNKNOWN_TOUCH_ERROR")] TspUnknownTouchError = 8,
  }

  public enum TouchStepSelectionButton {
    [pbr::OriginalName("TSSB_NONE")] TssbNone = 0,
    [pbr::OriginalName("TSSB_START_TOUCH")] TssbStartTouch = 1,
    [pbr::OriginalName("TSSB_SKIP_TOUCH")] TssbSkipTouch = 2,
  }

  public enum UnitStatusSteps {
    [pbr::OriginalName("USS_NONE")] UssNone = 0,
    [pbr::OriginalName("USS_HOME")] UssHome = 1,
  }

  public enum UsbButtons {
    [pbr::OriginalName("UB_NONE")] UbNone = 0,
    [pbr::OriginalName("UB_START")] UbStart = 1,
  }

  /// <summary>
  /// The numeric values carry the version parts: Major is 0, Minor is 7 and Patch is 2, which read
  /// together give 0.7.2. Major can sit at zero itself, since its one member already fills the slot
  /// proto3 reserves.
  /// </summary>
  public enum VersionMajor {
    [pbr::OriginalName("MAJOR")] Major = 0,
  }

  /// <summary>
  /// MinorDummy fills the required zero slot so that Minor can hold 7. PatchDummy does the same
  /// below, letting Patch hold 2.
  /// </summary>
  public enum VersionMinor {
    [pbr::OriginalName("MINOR_DUMMY")] MinorDummy = 0,
    [pbr::OriginalName("MINOR")] Minor = 7,
  }

  public enum VersionPatch {
    [pbr::OriginalName("PATCH_DUMMY")] PatchDummy = 0,
    [pbr::OriginalName("PATCH")] Patch = 2,
  }

  public enum WaterTankPages {
    [pbr::OriginalName("WTP_NONE")] WtpNone = 0,
    [pbr::OriginalName("WTP_STATUS")] WtpStatus = 1,
    [pbr::OriginalName("WTP_REPLACE_TANK_CONFIRMATION")] WtpReplaceTankConfirmation = 2,
    [pbr::OriginalName("WTP_REPLACE_FILTER_CONFIRMATION")] WtpReplaceFilterConfirmation = 3,
    [pbr::OriginalName("WTP_TANK_HELP")] WtpTankHelp = 4,
    [pbr::OriginalName("WTP_FILTER_HELP")] WtpFilterHelp = 5,
    [pbr::OriginalName("WTP_READING")] WtpReading = 6,
  }

  public enum WaterTankStatusButtons {
    [pbr::OriginalName("WTSB_NONE")] WtsbNone = 0,
    [pbr::OriginalName("WTSB_REPLACE_TANK")] WtsbReplaceTank = 1,
    [pbr::OriginalName("WTSB_TANK_HELP")] WtsbTankHelp = 2,
    [pbr::OriginalName("WTSB_REPLACE_FILTER")] WtsbReplaceFilter = 3,
    [pbr::OriginalName("WTSB_FILTER_HELP")] WtsbFilterHelp = 4,
  }

  /// <summary>
  /// WttMetal is 2 here while TankType.TtMetal is 1, so casting a value from one enum to the other
  /// by number yields a different member.
  /// </summary>
  public enum WaterTankType {
    [pbr::OriginalName("WTT_NONE")] WttNone = 0,
    [pbr::OriginalName("WTT_GENERAL")] WttGeneral = 1,
    [pbr::OriginalName("WTT_METAL")] WttMetal = 2,
    [pbr::OriginalName("WTT_WASHING")] WttWashing = 3,
  }

  public enum WriteLogsPages {
    [pbr::OriginalName("WLP_NONE")] WlpNone = 0,
    [pbr::OriginalName("WLP_WRITING")] WlpWriting = 1,
    [pbr::OriginalName("WLP_FAILED")] WlpFailed = 2,
    [pbr::OriginalName("WLP_SUCCESS")] WlpSuccess = 3,
  }

  /// <summary>
  /// Members 1 to 3 differ in whether the requested block or the scanned block is the unknown one.
  /// The zero member means no such case is set.
  /// </summary>
  public enum WrongBlockScannedPageVersion {
    [pbr::OriginalName("WBSPV_NONE")] WbspvNone = 0,
    [pbr::OriginalName("WBSPV_WRONG_REQUESTED_BLOCK_SCANNED")] WbspvWrongRequestedBlockScanned = 1,
    [pbr::OriginalName("WBSPV_UNKNOWN_REQUESTED_BLOCK_SCANNED")] WbspvUnknownRequestedBlockScanned = 2,
    [pbr::OriginalName("WBSPV_UNKNOWN_BLOCK_SCANNED")] WbspvUnknownBlockScanned = 3,
  }

  #endregion

}
