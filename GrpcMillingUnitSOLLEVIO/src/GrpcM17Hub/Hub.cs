/*
 * Declares the enumerations of the GrpcM17Hub package: instrument and tank command codes,
 * instrument positions, states and type ids, request statuses, tank types and torque wrench types.
 * As in the other packages, each member's pbr::OriginalName attribute gives the schema name that
 * reflection and JSON use, while only the number is written in binary messages. Some enums start
 * with a NONE member at zero and others start with a named state or Unknown, and that zero member
 * is what an unset field reads as. The types hold no state and depend on nothing but the
 * attribute.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcM17Hub {

  #region Enums
  /// <summary>
  ///Instrument list commands
  /// </summary>
  public enum HubInstrumentCommand {
    /// <summary>
    /// Commands are numbered 1 to 17 without gaps after HicNone, so an unset command is
    /// distinguishable from every real one. A new command needs an unused number such as 18,
    /// because reusing one would make older peers read it as the old command.
    /// </summary>
    [pbr::OriginalName("HIC_NONE")] HicNone = 0,
    [pbr::OriginalName("HIC_GetInstrument")] HicGetInstrument = 1,
    [pbr::OriginalName("HIC_GetInstrumentType")] HicGetInstrumentType = 2,
    [pbr::OriginalName("HIC_GetInstrumentUseCase")] HicGetInstrumentUseCase = 3,
    [pbr::OriginalName("HIC_UpdateInstrumentLastChangeDate")] HicUpdateInstrumentLastChangeDate = 4,
    [pbr::OriginalName("HIC_SetInstrumentCondition")] HicSetInstrumentCondition = 5,
    [pbr::OriginalName("HIC_SetInstrumentPosition")] HicSetInstrumentPosition = 6,
    [pbr::OriginalName("HIC_SetInstrumentMachine")] HicSetInstrumentMachine = 7,
    [pbr::OriginalName("HIC_SetInstrumentMagazine")] HicSetInstrumentMagazine = 8,
    [pbr::OriginalName("HIC_UpdateOrAddInstrumentUsage")] HicUpdateOrAddInstrumentUsage = 9,
    [pbr::OriginalName("HIC_GetInstrumentUseCaseList")] HicGetInstrumentUseCaseList = 10,
    [pbr::OriginalName("HIC_RemoveInstrument")] HicRemoveInstrument = 11,
    [pbr::OriginalName("HIC_GetInstrumentUsage")] HicGetInstrumentUsage = 12,
    [pbr::OriginalName("HIC_GetInstrumentUseCaseListMill")] HicGetInstrumentUseCaseListMill = 13,
    [pbr::OriginalName("HIC_GetInstrumentUseCaseListGrind")] HicGetInstrumentUseCaseListGrind = 14,
    [pbr::OriginalName("HIC_GetInstrumentUseCaseListPmma")] HicGetInstrumentUseCaseListPmma = 15,
    [pbr::OriginalName("HIC_GetInstrumentUseCaseListTitan")] HicGetInstrumentUseCaseListTitan = 16,
    [pbr::OriginalName("HIC_UpdateInstrument")] HicUpdateInstrument = 17,
  }

  public enum HubInstrumentPosition {
    [pbr::OriginalName("HIP_NONE")] HipNone = 0,
    /// <summary>
    /// Positions 1 to 4 pair a count with a side: odd values are Left and even values are Right.
    /// For example, HipTwoLeft is 3 and HipTwoRight is 4.
    /// </summary>
    [pbr::OriginalName("HIP_OneLeft")] HipOneLeft = 1,
    [pbr::OriginalName("HIP_OneRight")] HipOneRight = 2,
    [pbr::OriginalName("HIP_TwoLeft")] HipTwoLeft = 3,
    [pbr::OriginalName("HIP_TwoRight")] HipTwoRight = 4,
  }

  /// <summary>
  /// Here zero is a named state, HisNotValidated, rather than a NONE entry, so an instrument
  /// message that omits its state reads as not validated.
  /// </summary>
  public enum HubInstrumentState {
    [pbr::OriginalName("HIS_NotValidated")] HisNotValidated = 0,
    [pbr::OriginalName("HIS_Blunt")] HisBlunt = 1,
    [pbr::OriginalName("HIS_Broken")] HisBroken = 2,
    [pbr::OriginalName("HIS_Slipping")] HisSlipping = 3,
    [pbr::OriginalName("HIS_Damaged")] HisDamaged = 4,
  }

  public enum HubInstrumentTypeId {
    [pbr::OriginalName("IIID_Unknown")] IiidUnknown = 0,
    /// <summary>
    /// Apart from IiidUnknown at zero, type ids form the unbroken block 300 to 310. A new type has
    /// to take an unused number such as 311, since the existing values are already in use on the
    /// wire.
    /// </summary>
    [pbr::OriginalName("IIID_Diamond14CS")] IiidDiamond14Cs = 300,
    [pbr::OriginalName("IIID_Diamond12CS")] IiidDiamond12Cs = 301,
    [pbr::OriginalName("IIID_Diamond10CS")] IiidDiamond10Cs = 302,
    [pbr::OriginalName("IIID_Diamond06CS")] IiidDiamond06Cs = 303,
    [pbr::OriginalName("IIID_Bur25CS")] IiidBur25Cs = 304,
    [pbr::OriginalName("IIID_Bur10CS")] IiidBur10Cs = 305,
    [pbr::OriginalName("IIID_Bur05CS")] IiidBur05Cs = 306,
    [pbr::OriginalName("IIID_Bur20MetalCS")] IiidBur20MetalCs = 307,
    [pbr::OriginalName("IIID_Bur10MetalCS")] IiidBur10MetalCs = 308,
    [pbr::OriginalName("IIID_CalibrationPin")] IiidCalibrationPin = 309,
    [pbr::OriginalName("IIID_Bur25PMMACS")] IiidBur25Pmmacs = 310,
  }

  /// <summary>
  /// HrsNoData (3) is a separate value from HrsError (2), so a caller that checks only for HrsOk
  /// treats an empty result the same as an error.
  /// </summary>
  public enum HubRequestStatus {
    [pbr::OriginalName("HRS_NONE")] HrsNone = 0,
    [pbr::OriginalName("HRS_Ok")] HrsOk = 1,
    [pbr::OriginalName("HRS_Error")] HrsError = 2,
    [pbr::OriginalName("HRS_NoData")] HrsNoData = 3,
  }

  /// <summary>
  /// Numbered 1 to 8 after HtcNone, like HubInstrumentCommand, but as its own type, so the value 1
  /// means HtcGetTankData here and HicGetInstrument there. The field's declared enum type decides
  /// which meaning applies.
  /// </summary>
  public enum HubTankCommand {
    [pbr::OriginalName("HTC_NONE")] HtcNone = 0,
    [pbr::OriginalName("HTC_GetTankData")] HtcGetTankData = 1,
    [pbr::OriginalName("HTC_SetTankData")] HtcSetTankData = 2,
    [pbr::OriginalName("HTC_ResetWaterChangeDate")] HtcResetWaterChangeDate = 3,
    [pbr::OriginalName("HTC_ResetFilterChangeDate")] HtcResetFilterChangeDate = 4,
    [pbr::OriginalName("HTC_SetInsertedTank")] HtcSetInsertedTank = 5,
    [pbr::OriginalName("HTC_GetAllTankData")] HtcGetAllTankData = 6,
    [pbr::OriginalName("HTC_DeleteTank")] HtcDeleteTank = 7,
    [pbr::OriginalName("HTC_MarkTankUsed")] HtcMarkTankUsed = 8,
  }

  public enum HubTankType {
    [pbr::OriginalName("HTT_NONE")] HttNone = 0,
    [pbr::OriginalName("HTT_General")] HttGeneral = 1,
    [pbr::OriginalName("HTT_Metal")] HttMetal = 2,
    [pbr::OriginalName("HTT_Washing")] HttWashing = 3,
  }

  /// <summary>
  /// As in HubInstrumentTypeId, the zero member is named Unknown rather than NONE, so an absent
  /// wrench type reads as TtwtUnknown.
  /// </summary>
  public enum HubToolTorqueWrenchType {
    [pbr::OriginalName("TTWT_Unknown")] TtwtUnknown = 0,
    [pbr::OriginalName("TTWT_Triangular")] TtwtTriangular = 1,
    [pbr::OriginalName("TTWT_Quadrangular")] TtwtQuadrangular = 2,
  }

  #endregion

}

#endregion Designer generated code
