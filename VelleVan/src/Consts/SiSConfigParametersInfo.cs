/*
 * Describes one configuration parameter as a serializable list item made only of public fields
 * with no behavior: its identity, control type, group, value ranges, help text, lock state and
 * child items of type SiSParameterListItemInfo.
 */
using System;
using System.Collections.Generic;

using VelleVan.Gui;


namespace VelleVan.Consts
{
	/// <summary> config parameter info block </summary>
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSConfigParametersInfo : SiSListItemInfoBase
	{
		public string			m_UUID;
		public int              m_ParamID;
		/// <summary>
		/// Starts at 0, and nothing in this class ties it to the length of m_RangeInfoList or
		/// m_ItemInfoList.
		/// </summary>
		public int				m_currIndex = 0;
		public SiEConfigParameters  m_eParameters;
		public SiEParameterControlType	m_eControlType;
		public SiEParameterGroup   m_eParamterGroup;
		public SiEParameterVisualValue m_eParameterVisualValue;
		public SiSRangeInfo		m_rangeInfo;
		public SiSItemInfoBase	m_checkedInfo;
		public string			m_sHelpText;						//!< tool tip help short description
		public string			m_sDescription;					//!< some description
		public bool             m_bNewParameterMode;
		/// <summary>
		/// These three lock flags are nullable, so each can stay unset (null) instead of false.
		/// </summary>
		public bool?			m_bIsUnlocked;
		public bool?			m_bIsUnlockEnabled;
		public bool?			m_bIsUnlockable;
		public List<SiSRangeInfo> m_RangeInfoList;
		public string			m_sHeader;
		public bool?			m_bCanBannerFullExpanded;
		public bool?			m_tsIsReadOnly;
		public bool?			m_bIsResetToFactorySettings;
		public List<SiSParameterListItemInfo>    m_ItemInfoList;
	}	
}
