using System;
using System.Collections.Generic;
using System.ComponentModel;

using VelleVan.Gui;

namespace VelleVan.Consts
{
	/// <summary>
	/// config options
	/// </summary>
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSConfigOptionInfo : SiSListItemInfoBase
	{
		public SiEConfigOptions             m_eOption; //!< corrensponding config option ID
		public bool                         m_bIsDetailView;
		public bool?                        m_boolValue;    //!< boolean value, e.g. track IPS mode
		public bool?                        m_additionalBoolValue;  //!< additional boolean value for special purpose
		public bool?                        m_thirdBoolValue;  //!< additional boolean value for special purpose
		public string                       m_sCustomData;  //!< some user data
		public string                       m_sCustomData2;  //!< some user data
		public string                       m_sCustomData3;  //!< some user data
		public SiEDisabledConfigText        m_eDisabledConfigText; //!< some config option users are not able to select will have some infotext to make the reason transparent
		public bool                         m_bIsAttachedToSelection;
		public UInt32                       m_uiCustomInt;
		public UInt32                       m_uiCustomInt2;
		public double                       m_dCustomDouble;
		public SiEExtendedConfigInfo        m_eExtendedInfo;
		public bool                         m_bBlankDbVisible;
		public SiEDatabaseSelection         m_ePatientDatabaseSelection;

		public bool?                m_tsIsEvvovikServerEnabled;
		public bool?                m_tsIsSidexisDBEnabled;
		public bool?                m_tsIsAlternativeDBChecked;
		/// <summary>
		/// DefaultValue records true as the declared default, but the field itself still starts as
		/// null until it is assigned.
		/// </summary>
		[DefaultValue(true)]
		public bool?                m_tsIsAlternativeDBEnabled;

		public List<SiSConfigServerInfo>    m_ServerList;
		public List<SiSConfigServerInfo>    m_DatabaseList;
		/// <summary>
		/// These three paths are only read in Tac3D mode.
		/// </summary>
		public string                       m_sDefaultPathPatientDB;    //!< file path only needed for Tac3D mode is just the millDB path
		public string                       m_sDefaultPathBlankDB;    //!< file path only needed for Tac3D mode
		public string                       m_sDefaultPathToolDB;    //!< file path only needed for Tac3D mode 

		/// <summary>
		/// Use this constructor to bind the info to a specific config option.
		/// </summary>
		public SiSConfigOptionInfo(SiEConfigOptions type)
        {
			m_eOption = type; 
        }
		/// <summary>
		/// The parameterless constructor exists for serialization and picks eCO_OdontogramUSA as
		/// the fallback option, so m_eOption is never left at an unintended enum default.
		/// </summary>
		public SiSConfigOptionInfo()
		{
			m_eOption = SiEConfigOptions.eCO_OdontogramUSA; 
		}
    }

	/// <summary>
	/// One entry in the server or database list; the name may be a DNS name or an IP address.
	/// </summary>
	[Serializable]
	public class SiSConfigServerInfo : SiSListItemInfoBase
    {
		public string m_sServerName;    //!< DNS server name, could be IP address
	}
}
