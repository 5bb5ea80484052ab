using System;

namespace VelleVan.Consts
{
    // The data items of the GUI vocabulary that the files name only as types (list entries and values of other items).
    [Serializable] public class SiSAcqAddAreaInfo : SiSListItemInfoBase { }
    /// <summary>
    /// SerializableAttribute is not inherited, so each class here needs its own. A class left
    /// without it cannot go through the runtime's binary serialization, whatever its base declares.
    /// </summary>
    [Serializable] public class SiSAcqAreaCalculationInfo : SiSListItemInfoBase { }
    /// <summary>
    /// None of these classes declares a member, so everything they hold comes from
    /// SiSListItemInfoBase. A field added there appears in every one of them.
    /// </summary>
    [Serializable] public class SiSAcqAreaInfo : SiSListItemInfoBase { }
    /// <summary>
    /// A serializer that records type names ties stored data to these exact names and this
    /// namespace. Renaming or moving a class leaves earlier data unreadable as that type.
    /// </summary>
    [Serializable] public class SiSAcqLiveViewOptionInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSActionItemInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSArgumentData : SiSListItemInfoBase { }
    [Serializable] public class SiSBagelItemInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSBlockColorInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSBlockCompanyInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSBlockShadeColorInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSCaseDetailsRestorationInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSCaseInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSCerecGuideTypeInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSConfigDeviceInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSConfigDeviceServiceInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSConfigLanguageInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSConfigPluginInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSDentineBlockInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSDesignModeInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSDockIconPresenter : SiSListItemInfoBase { }
    [Serializable] public class SiSDragDropResponseInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSFeaturePointInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSFilterOptionsItemInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSImplantConnectionTypeInfo : SiSListItemInfoBase { }
    /// <summary>
    /// Like the rest, this declares no key or value of its own; whatever pair it carries comes from
    /// the base.
    /// </summary>
    [Serializable] public class SiSKeyValuePair : SiSListItemInfoBase { }
    [Serializable] public class SiSMaterialClassInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSMaterialProcessing : SiSListItemInfoBase { }
    [Serializable] public class SiSModelAnalysisItemInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSModelGenBasePlateInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSModelGenLegendInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSParameterSetDTOInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSParameterValueCompactInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSPatient : SiSListItemInfoBase { }
    [Serializable] public class SiSRangeInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSRecentFileInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSRestorationTypeInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSScanBodyOnePieceInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSScanbodyTypeInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSShadeColorInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSShadeGroupInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSShadeGuideInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSStackAdditionalInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSStackBlockInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSStackLegendInfo : SiSListItemInfoBase { }
    /// <summary>
    /// Differs from SiSKeyValuePair only by its type, since neither adds members.
    /// </summary>
    [Serializable] public class SiSStringKeyValuePair : SiSListItemInfoBase { }
    [Serializable] public class SiSSystemMenuItemInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSThumbnailFilterInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSThumbnailInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSThumbnailModifyInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSThumbnailOptionsInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSThumbnailSelectInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSTiBaseCompanyInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSTiBaseConnectionInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSTiBaseInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSTiScanInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSToolAidAdminItemInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSToolAidItemInfo : SiSListItemInfoBase { }
    [Serializable] public class SiSToothSelectorItemInfo : SiSListItemInfoBase { }
}
