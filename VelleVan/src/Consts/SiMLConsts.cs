using System;
using System.Collections.Generic;

using VelleVan.Gui;

namespace VelleVan.Consts {
	/// <summary>
	/// Simple info content regarding MILL modes
	/// </summary>
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSMillModeInfo : SiSListItemInfoBase {
		public EMillMode                eMillMode;
		public EMillModeFeedback        eMillModeFeedback;
	}

	/// <summary>
	/// Simple info content regarding MILL options
	/// </summary>
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSMillOptionsInfo : SiSListItemInfoBase {
		public EMillOptions             eMillOptions;
		public SiEMillOptionsItemType   eMillOptionsItemType;
		public string                   sTopBur;
		public string                   sBottomBur;
		/// <summary>
		/// Wear condition values of the top and bottom burs; the field names are kept as spelled,
		/// since they are bound by name.
		/// </summary>
		public double                   m_dTopBurCondtion;
		public double                   m_dBottomBurCondiiton;

		public bool?                    m_isCompactViewItem; 
		public bool?                    m_tsShowBursAsDetails;
	}

	/// <summary>
	/// Simple info content regarding MILL stack export options
	/// </summary>
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSMillStackExportInfo : SiSListItemInfoBase {
		public SiEStackExport           m_eStackExport;
		/// <summary>
		/// m_sSelectedStackItem should match one entry of this list.
		/// </summary>
		public List<string>             m_aStackItemsList;
		public string                   m_sSelectedStackItem;
	}

	/// <summary>
	/// Simple info content regarding layers
	/// </summary>
	[Serializable]
	public class SiSLayerInfo : SiSListItemInfoBase
	{
		/// <summary>
		/// Restoration type and design mode skip their Unknown values when applied.
		/// </summary>
		[SiCIgnoreValue(EInterfaceRestorationType.eIRT_RestorationUnknown)]
		public EInterfaceRestorationType        m_eType;                    // type of restoration
		[SiCIgnoreValue(EInterfaceRestorationDesignMode.eIRDM_Unknown)]
		public EInterfaceRestorationDesignMode  m_eDesignMode;              // design mod of restoratopn
		public string m_sMaterialCompany;
		public string m_sMaterialName;
		public string m_sMaterialType;
		/// <summary>
		/// Index of the current layer inside a multilayer restoration.
		/// </summary>
		public int m_iCurrentLayer;
	}

	/// <summary>
	/// A multiblock adapter item may be present in several states
	/// every of those states have it´s own UI visualization
	/// </summary>
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSMultiblockAdapterItemInfo : SiSListItemInfoBase
	{
		/// <summary>
		/// Position and state together pick the visual used for the adapter item.
		/// </summary>
		public SiEMultiBlockAdapterPosition m_eItemPos;
		public SiEMultiBlockAdapterItemState m_eItemState;
	}

	[Serializable]
	public class SiSBlankTypeInfo : SiSListItemInfoBase 
	{
		public EBlankType   eBlankType;
		//blanks for full arch are mapped as distinct blanks (not scrollable horizontally)
		public int m_nToothNumber;
	}	// simple blank type description

	[Serializable]
	public class SiSBridgeElementInfo : SiSListItemInfoBase {
		public EInterfaceRestorationType m_eRestorationType;
		public EInterfaceRestorationDesignMode m_eDesignMode;
		public string m_sRestorationElementID;
		public int m_nToothNumber;
	}

	/// <summary>
	/// provides a list item in the engine, use it´s member function to trigger the event if a user selects a list item
	/// </summary>
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSRestorationElementSelectorInfo : SiSListItemInfoBase
	{
		public string                               m_sRestorationElementID;
		public string                               m_sBridgeID;
		public string                               m_sDescription;
		/// <summary>
		/// A tooth number of 0 is the ignored value, meaning "not set".
		/// </summary>
		[SiCIgnoreValue(0)]
		public int                                  m_nToothNumber; // without bridge infos
		/// <summary>
		/// The last tooth number only applies to bridges, and 0 again means "not set".
		/// </summary>
		[SiCIgnoreValue(0)]
		public int                                  m_nLastBridgeToothNumber; // with bridge infos
		[SiCIgnoreValue(SiEExtendedDockBarTransformation.eEDBT_Ignore)]
		public SiEExtendedDockBarTransformation     m_eExtendedDockBarTransformation;   //!< additional dock bar info, needed for illustration
		[SiCIgnoreValue(SiEDockBarElementStatus.eDBES_Ignore)]
		public SiEDockBarElementStatus              m_eElementStatus;                   //!< defines technical status of a dock bar element (mapped to Sidexis Enums)
		[SiCIgnoreValue(SiEToothBurStatus.eTBS_Ignore)]
		public SiEToothBurStatus                    m_eToothBurStatus;
		[SiCIgnoreValue(SiERestorationElementLayer.eREL_Ignore)]
		public SiERestorationElementLayer           m_eElementLayer;

		[SiCIgnoreValue(EInterfaceRestorationType.eIRT_RestorationUnknown)]
		public EInterfaceRestorationType            m_eType;                    // type of restoration
		[SiCIgnoreValue(EInterfaceRestorationDesignMode.eIRDM_Unknown)]
		public EInterfaceRestorationDesignMode      m_eDesignMode;              // design mod of restoratopn
		[SiCIgnoreValue(SiERestorationTypeDesignModeCombination.eRTDM_Unknown)]
		public SiERestorationTypeDesignModeCombination m_eRestorationTypeDesignModeCombination;
		/// <summary>
		/// A serial number of 0 means no milling device is assigned.
		/// </summary>
		[SiCIgnoreValue(0)]
		public UInt32                               m_uiMillingDeviceSerialNumber;
		public bool?                                m_isBridgeSelected;
		public bool?                                m_isLocked;
		public bool?                                m_isDenied;
		public string m_sMaterialCompany;
		public string m_sMaterialName;
		public string m_sMaterialType;
		public string m_sToothLine;
		public string m_sMoldDescription;
		[SiCIgnoreValue(SiERestorationMode.eRM_Ignore)]
		public SiERestorationMode                   m_eRestorationMode;
		public bool?                                m_isMultilayer;
		public string  m_sBlankID;
		/// <summary>
		/// m_iCurrentLayer indexes into m_layers and only matters when m_isMultilayer is true.
		/// </summary>
		public int m_iCurrentLayer;
		public List<SiSLayerInfo>       m_layers;
		public string               m_sMillingDeviceName;
		public SiEMultiBlockAdapterPosition m_eItemPos;

		/// <summary>
		/// eBLT_BlankUnknown counts as not set.
		/// </summary>
		[SiCIgnoreValue(EBlankType.eBLT_BlankUnknown)]
		public EBlankType                           m_eBlankType; // type of restoratopn
		[SiCIgnoreValue(SiETooltipDetails.eTTD_Ignore)]
		public SiETooltipDetails                    m_eTooltipDetails;	//!< selection tool tip details if needed, mostly not mot be set, just by create a selection list item tool tip is available
		[SiCIgnoreValue(SiESelectionLevel.eSL_Ignore)]
		public SiESelectionLevel                    m_eSelectionLevel;

		/// <summary>
		/// Drill parameters are carried as display strings, not numbers.
		/// </summary>
		public string m_sDrillParameterName;
		public string m_sDrillParameterBushingHeight;
		public string m_sDrillParameterBushingDiameter;
		public string m_sDrillParameterBushingHoleThickness;

		[SiCIgnoreValue(SiEJawInfo.eJI_Ignore)]
		public SiEJawInfo                           m_eJawInfo;
	}
}
