using System;
using System.Collections.Generic;
using VelleVan.Gui;

namespace VelleVan.Consts
{
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSDeviceConfigurationMCL : SiSListItemInfoBase
	{
		public string m_sDescription;   //!< description edit field
		public List<SiSComPortDescItem> m_ComPortsList;  //!< com ports
		public List<SiSBaudRateDescItem> m_BaudRatesList;  //!< selected baudrate
		/// <summary>
		/// Null options are left as they are; only true or false is applied.
		/// </summary>
		public bool? m_isGearhead = null;  //!< true to enable gear head overcut testing
		public bool? m_isLargeWatertank = null;    //!< true to enabled large water tank
		public bool? m_isScanner = null;   //!< true if scanner is enabled
		[SiCIgnoreValue(SiEDeviceType.eDT_Ignore)]
		public SiEDeviceType m_eMCLType = SiEDeviceType.eDT_Ignore;   //!< device type, only use to display an icon
		public string m_sSerialNumber;  //!< MCL serial number
		[SiCIgnoreValue(SiEDeviceStatusIcon.eDSI_Ignore)]
		public SiEDeviceStatusIcon m_eStatusIcon;   //!< status icon
		[SiCIgnoreValue(SiEDeviceStatus.eDS_Ignore)]
		public SiEDeviceStatus m_eDeviceStatus;  //!< status
		public string m_sInfoText;  //!< device decription
	}   // MCL interface info
}
