/*
 * Defines the enum types carried by the gRPC messages of a milling unit's service and settings
 * screens: pages, steps, buttons, inputs, page and step-group status, and startup error codes.
 * Each member has an OriginalName attribute from Google.Protobuf.Reflection, which protobuf
 * reflection and its JSON formatter and parser use as the text form of the value. Binary messages
 * carry only the integer. Changing a number or an OriginalName string therefore changes what peers
 * send or accept, while renaming only the C# member does not. Most enums reserve zero for a NONE
 * member, so a field left at its default reads as that member.
 */
using Google.Protobuf.Reflection;

namespace GrpcMillingUnitSOLLEVIO
{
    /// <summary>
    /// Values 1 to 5 name the calibration screens, with two separate error pages: ScpError (4) for
    /// the general case and ScpErrorWrongPinOrBody (5) for the pin or body case.
    /// </summary>
    public enum ServiceCalibrationPages
    {
        [OriginalName("SCP_NONE")] ScpNone = 0,
        [OriginalName("SCP_SELECT_CALIB_MODE")] ScpSelectCalibMode = 1,
        [OriginalName("SCP_CALIRATION_RUNNING")] ScpCalirationRunning = 2,
        [OriginalName("SCP_POSITIONING")] ScpPositioning = 3,
        [OriginalName("SCP_ERROR")] ScpError = 4,
        [OriginalName("SCP_ERROR_WRONG_PIN_OR_BODY")] ScpErrorWrongPinOrBody = 5,
    }

    /// <summary>
    /// Numbered independently of ServiceCalibrationPages, so the two must not be cast into each
    /// other: ScsError is 2, while 2 in the page enum is ScpCalirationRunning.
    /// </summary>
    public enum ServiceCalibrationState
    {
        [OriginalName("SCS_NONE")] ScsNone = 0,
        [OriginalName("SCS_RUNNING")] ScsRunning = 1,
        [OriginalName("SCS_ERROR")] ScsError = 2,
        [OriginalName("SCS_DONE")] ScsDone = 3,
    }

    /// <summary>
    /// ServiceCalibrationSteps, ServiceConfigurationSteps and ServiceContinuousLoadSteps each hold
    /// only NONE at 0 and HOME at 1. Their numbers match, but they are distinct types, so moving a
    /// value from one to another needs an explicit cast through int.
    /// </summary>
    public enum ServiceCalibrationSteps
    {
        [OriginalName("SCST_NONE")] ScstNone = 0,
        [OriginalName("SCST_HOME")] ScstHome = 1,
    }

    public enum ServiceConfigurationSteps
    {
        [OriginalName("SCOS_NONE")] ScosNone = 0,
        [OriginalName("SCOS_HOME")] ScosHome = 1,
    }

    public enum ServiceContinuousLoadSteps
    {
        [OriginalName("SCLS_NONE")] SclsNone = 0,
        [OriginalName("SCLS_HOME")] SclsHome = 1,
    }

    public enum ServiceEmvSteps
    {
        [OriginalName("SES_NONE")] SesNone = 0,
        [OriginalName("SES_BOTH_RFID")] SesBothRfid = 1,
    }

    /// <summary>
    /// The camera, RFID and speaker steps are numbered 1 to 3 in that order after ShisNone.
    /// </summary>
    public enum ServiceHmiInterfacesSteps
    {
        [OriginalName("SHIS_NONE")] ShisNone = 0,
        [OriginalName("SHIS_CAMERA")] ShisCamera = 1,
        [OriginalName("SHIS_RFID")] ShisRfid = 2,
        [OriginalName("SHIS_SPEAKER")] ShisSpeaker = 3,
    }

    /// <summary>
    /// Passed (2) and failed (3) are separate button values rather than one flag, so a handler can
    /// tell which result button was pressed from the value alone.
    /// </summary>
    public enum ServiceIlluminationAutomaticButtons
    {
        [OriginalName("SIAB_NONE")] SiabNone = 0,
        [OriginalName("SIAB_START")] SiabStart = 1,
        [OriginalName("SIAB_TEST_PASSED")] SiabTestPassed = 2,
        [OriginalName("SIAB_TEST_FAILED")] SiabTestFailed = 3,
    }

    public enum ServiceIlluminationAutomaticPages
    {
        [OriginalName("SIAP_NONE")] SiapNone = 0,
        [OriginalName("SIAP_TEST")] SiapTest = 1,
        [OriginalName("SIAP_RESULT")] SiapResult = 2,
    }

    /// <summary>
    /// There is no member numbered 2. A message carrying 2 still parses, because protobuf keeps
    /// unknown enum numbers as plain integers, but Enum.IsDefined returns false for it and no named
    /// case in a switch matches it.
    /// </summary>
    public enum ServiceIlluminationManualButtons
    {
        [OriginalName("SIMB_NONE")] SimbNone = 0,
        [OriginalName("SIMB_CHAMBER_ENABLE")] SimbChamberEnable = 1,
        [OriginalName("SIMB_STRIP_ENABLE")] SimbStripEnable = 3,
    }

    /// <summary>
    /// SimiR through SimiW are numbered 1 to 4 in R, G, B, W order. Subtracting 1 therefore maps
    /// them to 0 to 3, e.g. SimiB (3) gives 2, while SimiNone (0) would give -1.
    /// </summary>
    public enum ServiceIlluminationManualInputs
    {
        [OriginalName("SIMI_NONE")] SimiNone = 0,
        [OriginalName("SIMI_R")] SimiR = 1,
        [OriginalName("SIMI_G")] SimiG = 2,
        [OriginalName("SIMI_B")] SimiB = 3,
        [OriginalName("SIMI_W")] SimiW = 4,
    }

    public enum ServiceIlluminationSteps
    {
        [OriginalName("SILS_NONE")] SilsNone = 0,
        [OriginalName("SILS_AUTOMATIC")] SilsAutomatic = 1,
        [OriginalName("SILS_MANUAL")] SilsManual = 2,
    }

    public enum ServiceInterfacesSteps
    {
        [OriginalName("SINS_NONE")] SinsNone = 0,
        [OriginalName("SINS_USB")] SinsUsb = 1,
    }

    public enum ServiceMaintenanceSteps
    {
        [OriginalName("SMS_NONE")] SmsNone = 0,
        [OriginalName("SMS_COUNTERS")] SmsCounters = 1,
    }

    /// <summary>
    /// The status set mixes outcomes and in-progress values. SpsOk (1), SpsWriteConfigOk (7) and
    /// SpsReadOk (8) are the values named as successes, SpsWriting (9) and SpsReading (10) name
    /// ongoing work, and 0 is SpsNone. A test for success is therefore not the same as comparing
    /// with SpsOk alone.
    /// </summary>
    public enum ServicePageStatus
    {
        [OriginalName("SPS_NONE")] SpsNone = 0,
        [OriginalName("SPS_OK")] SpsOk = 1,
        [OriginalName("SPS_ERROR")] SpsError = 2,
        [OriginalName("SPS_ABORTED")] SpsAborted = 3,
        [OriginalName("SPS_ERROR_READING_XML")] SpsErrorReadingXml = 4,
        [OriginalName("SPS_ERROR_WRITE_PROTECTING")] SpsErrorWriteProtecting = 5,
        [OriginalName("SPS_ERROR_WRITING_CONFIG")] SpsErrorWritingConfig = 6,
        [OriginalName("SPS_WRITE_CONFIG_OK")] SpsWriteConfigOk = 7,
        [OriginalName("SPS_READ_OK")] SpsReadOk = 8,
        [OriginalName("SPS_WRITING")] SpsWriting = 9,
        [OriginalName("SPS_READING")] SpsReading = 10,
        [OriginalName("SPS_DATABASE_ERROR")] SpsDatabaseError = 11,
        [OriginalName("SPS_MISSING_HARDWARE")] SpsMissingHardware = 12,
        [OriginalName("SPS_WATER_PUMP_ERROR")] SpsWaterPumpError = 13,
        [OriginalName("SPS_AIR_PUMP_ERROR")] SpsAirPumpError = 14,
        [OriginalName("SPS_SUCTION_UNIT_ERROR")] SpsSuctionUnitError = 15,
        [OriginalName("SPS_FAN_ERROR")] SpsFanError = 16,
        [OriginalName("SPS_DOOR_OPENED")] SpsDoorOpened = 17,
        /// <summary>
        /// The six stepper codes run 18 to 23 in right, left, block order, with the lin code before
        /// the rot code in each pair. This is a different order from StepperMovingDynamicsButtons,
        /// so the two cannot be mapped by a fixed offset.
        /// </summary>
        [OriginalName("SPS_STEPPER_RIGHT_LIN")] SpsStepperRightLin = 18,
        [OriginalName("SPS_STEPPER_RIGHT_ROT")] SpsStepperRightRot = 19,
        [OriginalName("SPS_STEPPER_LEFT_LIN")] SpsStepperLeftLin = 20,
        [OriginalName("SPS_STEPPER_LEFT_ROT")] SpsStepperLeftRot = 21,
        [OriginalName("SPS_STEPPER_BLOCK_LIN")] SpsStepperBlockLin = 22,
        [OriginalName("SPS_STEPPER_BLOCK_ROT")] SpsStepperBlockRot = 23,
        [OriginalName("SPS_FILE_NOT_FOUND")] SpsFileNotFound = 24,
        [OriginalName("SPS_FAILED")] SpsFailed = 25,
        [OriginalName("SPS_PRESSURE_DROP")] SpsPressureDrop = 26,
        [OriginalName("SPS_HIGH_CURRENT")] SpsHighCurrent = 27,
        [OriginalName("SPS_LOW_CURRENT")] SpsLowCurrent = 28,
        [OriginalName("SPS_LOW_SPEED")] SpsLowSpeed = 29,
        [OriginalName("SPS_HIGH_SPEED")] SpsHighSpeed = 30,
        [OriginalName("SPS_WRONG_VALUE")] SpsWrongValue = 31,
        [OriginalName("SPS_UNEXPECTED_STOP")] SpsUnexpectedStop = 32,
        [OriginalName("SPS_POSITION_NOT_REACHED")] SpsPositionNotReached = 33,
    }

    public enum ServiceSensorsSteps
    {
        [OriginalName("SSES_NONE")] SsesNone = 0,
        [OriginalName("SSES_WATERTANK_RFID")] SsesWatertankRfid = 1,
        [OriginalName("SSES_MEDIA_SUPPLY")] SsesMediaSupply = 2,
    }

    public enum ServiceSpindleSteps
    {
        [OriginalName("SSS_NONE")] SssNone = 0,
        [OriginalName("SSS_MOTOR")] SssMotor = 1,
        [OriginalName("SSS_FORCE")] SssForce = 2,
        [OriginalName("SSS_RUN_IN")] SssRunIn = 3,
    }

    /// <summary>
    /// The stepper steps are numbered 1 to 4 in the order positions, moving, dynamics, single step,
    /// after SstsNone.
    /// </summary>
    public enum ServiceStepperSteps
    {
        [OriginalName("SSTS_NONE")] SstsNone = 0,
        [OriginalName("SSTS_POSITIONS")] SstsPositions = 1,
        [OriginalName("SSTS_MOVING")] SstsMoving = 2,
        [OriginalName("SSTS_DYNAMICS")] SstsDynamics = 3,
        [OriginalName("SSTS_SINGLE_STEP")] SstsSingleStep = 4,
    }

    public enum ServiceSteps
    {
        [OriginalName("SS_NONE")] SsNone = 0,
        [OriginalName("SS_HOME")] SsHome = 1,
        [OriginalName("SS_TURN_OFF")] SsTurnOff = 2,
        [OriginalName("SS_WRITE_LOGS")] SsWriteLogs = 3,
    }

    /// <summary>
    /// SwsbWriteData (1) is the only write button. The other three non-zero values, 2 to 4, are
    /// separate read or unit buttons.
    /// </summary>
    public enum ServiceWriteSNButton
    {
        [OriginalName("SWSB_NONE")] SwsbNone = 0,
        [OriginalName("SWSB_WRITE_DATA")] SwsbWriteData = 1,
        [OriginalName("SWSB_READ_DATA")] SwsbReadData = 2,
        [OriginalName("SWSB_READ_MILAN")] SwsbReadMilan = 3,
        [OriginalName("SWSB_SUCTION_UNIT")] SwsbSuctionUnit = 4,
    }

    public enum ServiceWriteSNInputs
    {
        [OriginalName("SWSI_NONE")] SwsiNone = 0,
        [OriginalName("SWSI_NAME")] SwsiName = 1,
    }

    public enum SettingsDateTimeInputs
    {
        [OriginalName("SDTI_NONE")] SdtiNone = 0,
        [OriginalName("SDTI_DATE")] SdtiDate = 1,
        [OriginalName("SDTI_TIME")] SdtiTime = 2,
    }

    public enum SettingsHomeButtons
    {
        [OriginalName("SHB_NONE")] ShbNone = 0,
        [OriginalName("SHB_SERVICE")] ShbService = 1,
    }

    public enum SettingsIpButtons
    {
        [OriginalName("SIB_NONE")] SibNone = 0,
        [OriginalName("SIB_DHCP")] SibDhcp = 1,
    }

    public enum SettingsIpInputs
    {
        [OriginalName("SII_NONE")] SiiNone = 0,
        [OriginalName("SII_IPV4")] SiiIpv4 = 1,
        [OriginalName("SII_SUBNET")] SiiSubnet = 2,
        [OriginalName("SII_GATEWAY")] SiiGateway = 3,
    }

    public enum SettingsIpPages
    {
        [OriginalName("SIP_NONE")] SipNone = 0,
        [OriginalName("SIP_EDIT")] SipEdit = 1,
        [OriginalName("SIP_WRITING")] SipWriting = 2,
    }

    public enum SettingsSoundLightButtons
    {
        [OriginalName("SSLB_NONE")] SslbNone = 0,
        [OriginalName("SSLB_STRIPE_LIGHT")] SslbStripeLight = 1,
        [OriginalName("SSLB_MACHINEROOM_LIGHT")] SslbMachineroomLight = 2,
    }

    public enum SettingsSoundLightInputs
    {
        [OriginalName("SSLI_NONE")] SsliNone = 0,
        [OriginalName("SSLI_STRIPE_LIGHT")] SsliStripeLight = 1,
        [OriginalName("SSLI_MACHINEROOM_LIGHT")] SsliMachineroomLight = 2,
        [OriginalName("SSLI_VOLUME")] SsliVolume = 3,
    }

    /// <summary>
    /// The wire names use the CS_ prefix rather than one matching the type name, so JSON text
    /// carries strings such as CS_IP or CS_DATE_TIME. Values run 1 to 11 after CsNone.
    /// </summary>
    public enum SettingsSteps
    {
        [OriginalName("CS_NONE")] CsNone = 0,
        [OriginalName("CS_HOME")] CsHome = 1,
        [OriginalName("CS_SERVICE")] CsService = 2,
        [OriginalName("CS_LANGUAGE")] CsLanguage = 3,
        [OriginalName("CS_IP")] CsIp = 4,
        [OriginalName("CS_VERSIONS")] CsVersions = 5,
        [OriginalName("CS_THEME")] CsTheme = 6,
        [OriginalName("CS_REGION")] CsRegion = 7,
        [OriginalName("CS_DATE_TIME")] CsDateTime = 8,
        [OriginalName("CS_SOUND_LIGHT")] CsSoundLight = 9,
        [OriginalName("CS_MACHINE_NAME")] CsMachineName = 10,
        [OriginalName("CS_MANAGE_TANKS")] CsManageTanks = 11,
    }

    public enum SettingsThemeButtons
    {
        [OriginalName("STB_NONE")] StbNone = 0,
        [OriginalName("STB_LIGHT")] StbLight = 1,
        [OriginalName("STB_DARK")] StbDark = 2,
    }

    public enum SpeakerButtons
    {
        [OriginalName("SPKB_NONE")] SpkbNone = 0,
        [OriginalName("SPKB_START")] SpkbStart = 1,
        [OriginalName("SPKB_SUCC")] SpkbSucc = 2,
        [OriginalName("SPKB_FAIL")] SpkbFail = 3,
    }

    public enum SpeakerPages
    {
        [OriginalName("SPKP_NONE")] SpkpNone = 0,
        [OriginalName("SPKP_START")] SpkpStart = 1,
        [OriginalName("SPKP_RESULT")] SpkpResult = 2,
    }

    public enum SpindleBreakInPages
    {
        [OriginalName("SBIP_NONE")] SbipNone = 0,
        [OriginalName("SBIP_CLOSE_DOOOR")] SbipCloseDooor = 1,
        [OriginalName("SBIP_RUNNING")] SbipRunning = 2,
    }

    /// <summary>
    /// SpindleCommand has no NONE member: zero is ScMeasureInstrument. A command field that is
    /// unset or left at its default is therefore indistinguishable from an explicit request for
    /// that command.
    /// </summary>
    public enum SpindleCommand
    {
        [OriginalName("SC_MEASURE_INSTRUMENT")] ScMeasureInstrument = 0,
        [OriginalName("SC_UPDATE_OFFSET_VALUES")] ScUpdateOffsetValues = 1,
        [OriginalName("SC_UPDATE_OFFSET_VALUES_SAFE")] ScUpdateOffsetValuesSafe = 2,
    }

    public enum SpindleForceButtons
    {
        [OriginalName("SFB_NONE")] SfbNone = 0,
        [OriginalName("SFB_START")] SfbStart = 1,
    }

    /// <summary>
    /// The first four values (None 0, Ok 1, Error 2, Aborted 3) match ServicePageStatus number for
    /// number, so casting through int agrees for 0 to 3. ServicePageStatus values from 4 upward
    /// have no member here.
    /// </summary>
    public enum SpindleForcePageStatus
    {
        [OriginalName("SFPS_NONE")] SfpsNone = 0,
        [OriginalName("SFPS_OK")] SfpsOk = 1,
        [OriginalName("SFPS_ERROR")] SfpsError = 2,
        [OriginalName("SFPS_ABORTED")] SfpsAborted = 3,
    }

    /// <summary>
    /// With no NONE member, default(SpindleMode) is SmTouch (0), so an unset mode reads as touch
    /// mode.
    /// </summary>
    public enum SpindleMode
    {
        [OriginalName("SM_TOUCH")] SmTouch = 0,
        [OriginalName("SM_MACHINING")] SmMachining = 1,
    }

    /// <summary>
    /// The numbers follow set * 2 + side, with right 0 and left 1, where set matches SpindleSet
    /// (SsOne 0, SsTwo 1). For example, SmTwoLeft = 1 * 2 + 1 = 3. SmNumMotors (4) equals the count
    /// of the four members before it, so an array sized by it has indices 0 to 3 matching
    /// SmOneRight to SmTwoLeft.
    /// </summary>
    public enum SpindleMotor
    {
        [OriginalName("SM_ONE_RIGHT")] SmOneRight = 0,
        [OriginalName("SM_ONE_LEFT")] SmOneLeft = 1,
        [OriginalName("SM_TWO_RIGHT")] SmTwoRight = 2,
        [OriginalName("SM_TWO_LEFT")] SmTwoLeft = 3,
        [OriginalName("SM_NUM_MOTORS")] SmNumMotors = 4,
    }

    /// <summary>
    /// Left is 1 and right is 2 here, the reverse of the right-before-left order in SpindleMotor. A
    /// button value therefore cannot be turned into a motor side by arithmetic on the numbers.
    /// </summary>
    public enum SpindleMotorButtons
    {
        [OriginalName("SMB_NONE")] SmbNone = 0,
        [OriginalName("SMB_LEFT")] SmbLeft = 1,
        [OriginalName("SMB_RIGHT")] SmbRight = 2,
        [OriginalName("SMB_START")] SmbStart = 3,
    }

    /// <summary>
    /// Zero is SsOne, so default(SpindleSet) selects the first set rather than meaning no
    /// selection.
    /// </summary>
    public enum SpindleSet
    {
        [OriginalName("SS_ONE")] SsOne = 0,
        [OriginalName("SS_TWO")] SsTwo = 1,
    }

    /// <summary>
    /// SecNone (0) is the no-error value. Codes 1 to 7 each name a distinct startup failure, with
    /// SecUnspecifiedError (1) for the failure that has no specific code.
    /// </summary>
    public enum StartupErrorCode
    {
        [OriginalName("SEC_NONE")] SecNone = 0,
        [OriginalName("SEC_UNSPECIFIED_ERROR")] SecUnspecifiedError = 1,
        [OriginalName("SEC_INVALID_SERIAL_NUMBER")] SecInvalidSerialNumber = 2,
        [OriginalName("SEC_MOTIONBAORD_UPDATE_FAILED")] SecMotionbaordUpdateFailed = 3,
        [OriginalName("SEC_HMI_UPDATE_FAILED")] SecHmiUpdateFailed = 4,
        [OriginalName("SEC_VERSION_MISMATCH")] SecVersionMismatch = 5,
        [OriginalName("SEC_ANALOG_INPUT_MISSING")] SecAnalogInputMissing = 6,
        [OriginalName("SEC_HOME_STEP_FAILED")] SecHomeStepFailed = 7,
    }

    /// <summary>
    /// Groups are numbered in blocks by prefix: IW from 1 to 6, PW from 20 to 22, SW from 40 to 52,
    /// and EW at 70. A value's block can be found from its range, e.g. SgSwCalibration (45) lies in
    /// 40 to 52. The gaps between blocks hold no members.
    /// </summary>
    public enum StepGroups
    {
        [OriginalName("SG_NONE")] SgNone = 0,
        [OriginalName("SG_IW_HOME")] SgIwHome = 1,
        [OriginalName("SG_IW_ROUTINE_ACTIONS")] SgIwRoutineActions = 2,
        [OriginalName("SG_IW_UNIT_STATUS")] SgIwUnitStatus = 3,
        [OriginalName("SG_IW_SETTINGS")] SgIwSettings = 4,
        [OriginalName("SG_IW_INFO_AND_HELP")] SgIwInfoAndHelp = 5,
        [OriginalName("SG_IW_UTILS")] SgIwUtils = 6,
        [OriginalName("SG_PW_PRE_PROCESS")] SgPwPreProcess = 20,
        [OriginalName("SG_PW_PROCESS")] SgPwProcess = 21,
        [OriginalName("SG_PW_POST_PROCESS")] SgPwPostProcess = 22,
        [OriginalName("SG_SW_HOME")] SgSwHome = 40,
        [OriginalName("SG_SW_SPINDLE")] SgSwSpindle = 41,
        [OriginalName("SG_SW_STEPPER")] SgSwStepper = 42,
        [OriginalName("SG_SW_SENSORS")] SgSwSensors = 43,
        [OriginalName("SG_SW_ILLUMINATION")] SgSwIllumination = 44,
        [OriginalName("SG_SW_CALIBRATION")] SgSwCalibration = 45,
        [OriginalName("SG_SW_CONFIGURATION")] SgSwConfiguration = 46,
        [OriginalName("SG_SW_HMI_INTERFACES")] SgSwHmiInterfaces = 47,
        [OriginalName("SG_SW_INTERFACES")] SgSwInterfaces = 48,
        [OriginalName("SG_SW_CONTINUOUS_LOAD")] SgSwContinuousLoad = 49,
        [OriginalName("SG_SW_FIRST_TIME")] SgSwFirstTime = 50,
        [OriginalName("SG_SW_EMV")] SgSwEmv = 51,
        [OriginalName("SG_SW_MAINTENANCE")] SgSwMaintenance = 52,
        [OriginalName("SG_EW_ALL")] SgEwAll = 70,
    }

    /// <summary>
    /// Values 1 to 6 select an axis in left, block, right order, with lin values odd and rot values
    /// even. (value - 1) / 2 gives 0 for left, 1 for block and 2 for right, e.g. SmdbBlockRot (4)
    /// gives 1. SmdbStart (7) sits after all six axis buttons.
    /// </summary>
    public enum StepperMovingDynamicsButtons
    {
        [OriginalName("SMDB_NONE")] SmdbNone = 0,
        [OriginalName("SMDB_LEFT_LIN")] SmdbLeftLin = 1,
        [OriginalName("SMDB_LEFT_ROT")] SmdbLeftRot = 2,
        [OriginalName("SMDB_BLOCK_LIN")] SmdbBlockLin = 3,
        [OriginalName("SMDB_BLOCK_ROT")] SmdbBlockRot = 4,
        [OriginalName("SMDB_RIGHT_LIN")] SmdbRightLin = 5,
        [OriginalName("SMDB_RIGHT_ROT")] SmdbRightRot = 6,
        [OriginalName("SMDB_START")] SmdbStart = 7,
    }

    /// <summary>
    /// The two set-change buttons sit at 4 and 5, so subtracting 4 yields the matching SpindleSet
    /// value: SpobChangeSet2 (5) gives SsTwo (1).
    /// </summary>
    public enum StepperPositionsButtons
    {
        [OriginalName("SPOB_NONE")] SpobNone = 0,
        [OriginalName("SPOB_HOME")] SpobHome = 1,
        [OriginalName("SPOB_CLEANING")] SpobCleaning = 2,
        [OriginalName("SPOB_INSERT_BLOCK")] SpobInsertBlock = 3,
        [OriginalName("SPOB_CHANGE_SET_1")] SpobChangeSet1 = 4,
        [OriginalName("SPOB_CHANGE_SET_2")] SpobChangeSet2 = 5,
    }

    /// <summary>
    /// Values come in groups: paging at 1 and 2, units at 3 and 4, translation at 5 to 7, and
    /// rotation at 8 to 10. Translation and rotation both use plus, minus, home order, so each
    /// rotation button is its translation button plus 3, e.g. SssbTransHome (7) + 3 = SssbRotHome
    /// (10).
    /// </summary>
    public enum StepperSingleStepButtons
    {
        [OriginalName("SSSB_NONE")] SssbNone = 0,
        [OriginalName("SSSB_PREV_PAGE")] SssbPrevPage = 1,
        [OriginalName("SSSB_NEXT_PAGE")] SssbNextPage = 2,
        [OriginalName("SSSB_UNITS_MM_DEG")] SssbUnitsMmDeg = 3,
        [OriginalName("SSSB_UNITS_STEPS")] SssbUnitsSteps = 4,
        [OriginalName("SSSB_TRANS_PLUS")] SssbTransPlus = 5,
        [OriginalName("SSSB_TRANS_MINUS")] SssbTransMinus = 6,
        [OriginalName("SSSB_TRANS_HOME")] SssbTransHome = 7,
        [OriginalName("SSSB_ROT_PLUS")] SssbRotPlus = 8,
        [OriginalName("SSSB_ROT_MINUS")] SssbRotMinus = 9,
        [OriginalName("SSSB_ROT_HOME")] SssbRotHome = 10,
    }
}
