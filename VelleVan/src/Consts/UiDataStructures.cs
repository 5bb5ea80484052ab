/*
 * Defines serializable list-item data blocks for GUIs: a control option, a parameter list entry
 * that holds resource keys, and a block description. All three hold plain public fields, and only
 * the option class sets initial values in code.
 */
using System;
using System.ComponentModel;

using VelleVan.Gui;

namespace VelleVan.Consts {
	//data definitions for GUIs
	[Serializable]
	public class SiSGUIControlOptionInfo : SiSListItemInfoBase {
		public string m_sDescription;
		public int m_iOptionID;
		public bool m_bIsToolTipEnabled;
		public string m_sToolTipPath;

		public SiSGUIControlOptionInfo() {
			// The constructor seeds -1 and the "##ignore##" marker instead of 0 and null, the same
			// values that SiSToolAidOptionItemInfo uses.
			m_iOptionID = -1;
			m_sDescription = "##ignore##";
			m_bIsToolTipEnabled = false;
			m_sToolTipPath = "##ignore##";
		}
	}

	[SiCGenerateViewModel]
	[Serializable]
	public class SiSParameterListItemInfo : SiSListItemInfoBase {
		public string m_sUniqueID;
		public string m_sTextResourceKey;
		public string m_sImageResourceKey;
	}

	[SiCGenerateViewModel]
	[Serializable]
	public class SiSBlockInfo : SiSListItemInfoBase {
		public int nID;	//!< block id
		public string sName;	//!< block name
		public string sBlockCompanyName; //!< block company name
		public string sBlockMaterialName; //!< block material name
		public int nAttrs;	//!< block-attributes
		public bool? m_tsShowCheckbox;
		public bool? m_tsIsChecked;
		public string sImageID;
		public bool? m_isRonde;
		[SiCIgnoreValue(SiEBlockStatusIcon.eBSI_Ignore)]
		public SiEBlockStatusIcon eStatusIcon;  //!< statusicon displayed in mill unit
		public bool? m_isCompactViewItem;
		/// <summary>
		/// DefaultValue(true) only records metadata, so the field itself still starts as null.
		/// </summary>
		[DefaultValue(true)]
		public bool? m_tsIsBlockImageVisible;
	}	// block information

} // end namespace
