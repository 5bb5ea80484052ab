#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace GrpcGenericDevice {

  #region Enums
  /// <summary>
  /// Zero means the archive is valid, and every nonzero member names one reason it was rejected.
  /// </summary>
  public enum ArchiveValidity {
    [pbr::OriginalName("F_ARCHIVE_VALID")] FArchiveValid = 0,
    [pbr::OriginalName("F_FW_INCOMPATIBLE")] FFwIncompatible = 1,
    [pbr::OriginalName("F_OS_BB_INCOMPATIBLE")] FOsBbIncompatible = 2,
    [pbr::OriginalName("F_OS_HMI_INCOMPATIBLE")] FOsHmiIncompatible = 3,
    [pbr::OriginalName("F_CHECKSUM_MISMATCH")] FChecksumMismatch = 4,
    [pbr::OriginalName("F_WRONG_MACHINETYPE")] FWrongMachinetype = 5,
    [pbr::OriginalName("F_FORMAT_ERROR")] FFormatError = 6,
  }

  /// <summary>
  /// Numbers jump from 3 to 10, so a component cannot be derived from its position in the list.
  /// </summary>
  public enum ComponentNames {
    [pbr::OriginalName("CN_NONE")] CnNone = 0,
    [pbr::OriginalName("CN_FIRMWARE_BUNDLE")] CnFirmwareBundle = 1,
    [pbr::OriginalName("CN_OS_IMAGE")] CnOsImage = 2,
    [pbr::OriginalName("CN_BLOCK_DB")] CnBlockDb = 3,
    [pbr::OriginalName("CN_HMI_OS_IMAGE")] CnHmiOsImage = 10,
  }

  /// <summary>
  /// Members sit at 0 to 3, 6, 7, 30 and 31, so cast to and from int by the defined numbers, never
  /// by position.
  /// </summary>
  public enum Files {
    [pbr::OriginalName("F_NONE")] FNone = 0,
    [pbr::OriginalName("F_BLOCK_DB")] FBlockDb = 1,
    [pbr::OriginalName("F_FIRMWARE_ZIP")] FFirmwareZip = 2,
    [pbr::OriginalName("F_LOG_FILES")] FLogFiles = 3,
    [pbr::OriginalName("F_MACHINE_CONFIG")] FMachineConfig = 6,
    [pbr::OriginalName("F_MILAN_FILES")] FMilanFiles = 7,
    [pbr::OriginalName("F_DUMMY_1_K")] FDummy1K = 30,
    [pbr::OriginalName("F_DUMMY_1_M")] FDummy1M = 31,
  }

  public enum GenericStepGroups {
    [pbr::OriginalName("SG_GW_NONE")] SgGwNone = 0,
    [pbr::OriginalName("SG_GW_MENU")] SgGwMenu = 1,
    [pbr::OriginalName("SG_GW_MACHINE_SPECIFIC")] SgGwMachineSpecific = 2,
  }

  public enum HmiClock {
    [pbr::OriginalName("HC_NONE")] HcNone = 0,
    [pbr::OriginalName("HC_TWELVE_HOURS")] HcTwelveHours = 1,
    [pbr::OriginalName("HC_TWENTY_FOUR_HOURS")] HcTwentyFourHours = 2,
  }

  public enum HmiDate {
    [pbr::OriginalName("HD_NONE")] HdNone = 0,
    [pbr::OriginalName("HD_DD_MM_YYYY")] HdDdMmYyyy = 1,
    [pbr::OriginalName("HD_MM_DD_YYYY")] HdMmDdYyyy = 2,
  }

  /// <summary>
  /// The zero member is HlDeDe, so an unset language field reads as that language rather than as a
  /// none value, unlike HmiClock and HmiDate.
  /// </summary>
  public enum HmiLanguages {
    [pbr::OriginalName("HL_de_DE")] HlDeDe = 0,
    [pbr::OriginalName("HL_en_GB")] HlEnGb = 1,
    [pbr::OriginalName("HL_en_US")] HlEnUs = 2,
    [pbr::OriginalName("HL_es_ES")] HlEsEs = 3,
    [pbr::OriginalName("HL_fr_FR")] HlFrFr = 4,
    [pbr::OriginalName("HL_it_IT")] HlItIt = 5,
    [pbr::OriginalName("HL_ja_JP")] HlJaJp = 6,
    [pbr::OriginalName("HL_ko_KR")] HlKoKr = 7,
    [pbr::OriginalName("HL_pt_BR")] HlPtBr = 8,
    [pbr::OriginalName("HL_pt_PT")] HlPtPt = 9,
    [pbr::OriginalName("HL_ru_RU")] HlRuRu = 10,
    [pbr::OriginalName("HL_zh_CN")] HlZhCn = 11,
    [pbr::OriginalName("HL_zh_TW")] HlZhTw = 12,
    [pbr::OriginalName("HL_pl_PL")] HlPlPl = 13,
  }

  #endregion

}

#endregion Designer generated code
