using System;
using System.Collections.Generic;

using VelleVan.Gui;

namespace VelleVan.Consts
{
	[Serializable]
    public class SiSToolAidOptionItemInfo : SiSListItemInfoBase
    {
        public string m_sDescription;
		public int m_iOptionID;
		public bool m_bIsToolTipEnabled;
		public string m_sToolTipPath;

		/// <summary>
		/// Matches SiSGUIControlOptionInfo: -1 and the "##ignore##" marker mean unconfigured.
		/// </summary>
		public SiSToolAidOptionItemInfo()
		{
			m_iOptionID = -1;
			m_sDescription = "##ignore##";
			m_bIsToolTipEnabled = false;
			m_sToolTipPath = "##ignore##";
		}
	}

	[Serializable]
	public class SiSMachinePropertyInfo : SiSListItemInfoBase
	{
		/// <summary>
		/// Property and list IDs start at 0.
		/// </summary>
		public int m_MachinePropertyID = 0; //!< which property
		public string m_sHeader;    //!< some description used for config details view title
		public string m_sDescription;   //!< some description
		public SiSRangeInfo m_rangeInfo; //!< if available it describes value range
		/// <summary>
		/// Only used when m_eListItemType is eLI_EditableProperty.
		/// </summary>
		public string m_sInputText; //!< current input text if m_eListItemType is set to eLI_EditableProperty
		public string m_sDialogFilter;  //!< allowed dialog filters
		public SiEMachineControlType m_eControlType;    //!< defines which control will be displayed in the configure dialog
		/// <summary>
		/// This value matters only for file or folder dialog controls, and is eMPDT_Ignore
		/// otherwise.
		/// </summary>
		public SiEMachinePropertyDialogType m_eDialogType;  //!< defines the type of dialog if control type is SiEMachineControlType.eMCT_OpenFileDialog or SiEMachineControlType.eMCT_OpenFolderDialog, if not, this value will be a eMPDT_Ignore
		public List<SiSMachinePropertyListItemInfo> m_ListItems;
		/// <summary>
		/// Used to tell items apart when m_eListItemType is eLI_PropertyList.
		/// </summary>
		public int m_ListItemID = 0;    //!< ID to distinguish machine property items (used if m_eListItemType == eLI_PropertyList)

	}   //machine property info

	[Serializable]
	public class SiSMachinePropertyListItemInfo : SiSListItemInfoBase
	{
		/// <summary>
		/// Used when m_eListItemType is eLI_PropertyItemListItem.
		/// </summary>
		public int m_MachinePropertyListItemID; //!< ID to distinguish machine property items (used if m_eListItemType == eLI_PropertyItemListItem)
		public string m_sHeader;    //!< some description used for config details view title
		public string m_sDescription;   //!< some description
	}   //machine property list items

	[Serializable]
	public class SiSMachineInfo : SiSListItemInfoBase
	{
		/// <summary>
		/// Index of the machine in the full list provided by the GenericMachineEngine.
		/// </summary>
		public int m_MachineID = 0; //!< which machine if part of the complete machiene list provided by the GenericMachineEngine
		public string m_sHeader;    //!< some description used for config details view title
		public string m_sDescription;   //!< some description
		public bool? m_bIsEditable;
		public bool? m_bIsUnderRenaming;
	}   // configurable machien info

	/// <summary>
	/// Contains information about the configure dialog and its containing machines
	/// </summary>
	[Serializable]
	public class SiSConfigGenericMachinesInfo : SiSListItemInfoBase
	{
		public string m_sDescription;   //!< configuration description
		public List<SiSMachineInfo> m_Machines;  //!< machines
		public List<SiSMachinePropertyInfo> m_MachineProperties;   //!< machine properties
		/// <summary>
		/// Separate command fields let a machine command and a property command travel in the same
		/// message; m_CommandID targets a direct command.
		/// </summary>
		public SiEGenericMachinesCommand m_eMachineCommand; //!< machine command
		public SiEGenericMachinesCommand m_eMachinePropertyCommand; //!< machine property command
		public int m_CommandID; //!< ID for direct machine command
	}   //deviceconfiguration

	    [Serializable]
	    public class SiSAxisGenericMachineInfo : SiSListItemInfoBase
	    {
		    public string m_sAxisName;
		    public int m_nAxisNumber;
	    }   //deviceconfiguration

	[SiCGenerateViewModel]
	[Serializable]
	public class SiSGenericMachineInfo : SiSListItemInfoBase
	{
		public string m_sName;
		public int m_iSerialNumber;
		public SiEConfigurationModeSelection m_eConfigurationModeSelection;
		public SiEManualOptionSelection m_eManualOptionSelection;
		public SiEInstrumentShapeSelection m_eInstrumentShapeSelection;
		public string m_sCustomFilePath;
		public string m_sCustomExportFolderPath;
		public string m_sCustomImageFilePath;
		public string m_sCustomFolderSaveAs;
		public List<SiSAxisGenericMachineInfo> m_AxisList;
		public SiEConfigFileStatus m_eConfigFileStatus;
		public bool m_bIsDeliveredFile;
		public bool m_bIsEditDevice;
		/// <summary>
		/// Slider ranges for instrument diameter and the A and B axes.
		/// </summary>
		public SiSRangeInfo m_InstrumentDiameterSlider;
		public SiSRangeInfo m_AxisASlider;
		public SiSRangeInfo m_AxisBSlider;
		public SiEGenericMachineAction m_eGenericMachineAction;
		public string m_sImageGUID;
	}
}
