using System;
using VelleVan.Gui;

namespace VelleVan.Consts
{
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSDeviceConfigurationMCXL : SiSListItemInfoBase
	{
		public string m_sSerialNumber;  //!< MCXL serial number
		public string m_sDescription;   //!< description edit field
		public bool m_isDescriptionEnabled;   //!< true if m_sDescription is editable
		[SiCIgnoreValue(SiEDeviceType.eDT_Ignore)]
		public SiEDeviceType m_eMCXLType;  //!< device type, only use to display an icon
		[SiCIgnoreValue(SiEDeviceStatusIcon.eDSI_Ignore)]
		public SiEDeviceStatusIcon m_eStatusIcon;   //!< status icon
		[SiCIgnoreValue(SiEDeviceStatus.eDS_Ignore)]
		public SiEDeviceStatus m_eDeviceStatus;  //!< status
		public string m_sInfoText;  //!< device decription
		[SiCIgnoreValue(SiEDeviceFamily.eDF_Ignore)]
		public SiEDeviceFamily m_eDeviceFamily;
		public bool m_isSpindleRunTimeVisible;
		public UInt32 m_uiSpindleRunTime;
		public SiEMillSpindleType m_eSpindleType;
		/// <summary>
		/// Null means the IP mode is not set; the address fields apply when it is false.
		/// </summary>
		public bool? m_isIpSettingsAutomatically = null;   //!< according IP address settings 
		public string m_sIpAdress;     //!< IP address
		public string m_sSubnetMask;   //!< IP subnet mask
		public string m_sDefaultGateway; //!< IP standard gateway
		public UInt32 m_uiPort; //!< IP TCP server port
		public bool m_isIPStackEnabled;    //!< true if IP communication stack is enabled
		public bool m_isExtractionUnitOptionsVisible;
		public SiEExtractionUnits m_eExtractionUnit;

		/// <summary>
		/// These options are SiSItemInfoBase items rather than bools, so each keeps its own item
		/// state for the view.
		/// </summary>
		public SiSItemInfoBase m_isManualBlockFixation; //!< true if manual block fixture is enabled
		public SiSItemInfoBase m_isTwoBursets;  //!< true if two burset handling is enabled

		public SiSItemInfoBase m_isBurSet1Enabled;  //!< whether burset 1 with a specified code is enabled
		public SiSItemInfoBase m_isBurSet2Enabled;  //!< whether burset 2 with a specified code is enabled
		public SiSItemInfoBase m_isScanner; //!< true if scanner is enabled
		public SiSItemInfoBase m_isBarCodeReader;   //!< true if bar code scanner is enabled
		public SiSItemInfoBase m_isLargeWaterTank;  //!< true if auto water filling is enabled
		public SiSItemInfoBase m_isCleaningProcessDry;  //!< true if dry cleaning handling is enabled
		public SiSItemInfoBase m_isCleaningProcessWet;  //!< true if wet cleaning handling is enabled

		public SiSItemInfoBase m_isExtractionUnitConnected; //!< true if the optional extraction unit is connected
		public SiSItemInfoBase m_isSpindleTouch;            //!< true if Spindle Touch connection is enabled
		
		public bool? m_isFirmwareDownload;  //!< true if firmware download is running
		public SiEMCXLAction m_eMCXLAction;  //!< stores the chosen action for this device

		public SiSDeviceConfigurationMCXL()
		{
			// The port, spindle runtime and type start at zero or ignore until the device data is
			// loaded.
			m_uiPort = 0;
			m_eMCXLType = SiEDeviceType.eDT_Ignore;
			m_uiSpindleRunTime = 0;
		}
	}   // MCXL interface info
}
