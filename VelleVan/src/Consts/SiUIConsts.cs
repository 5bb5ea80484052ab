using System;
using System.Collections.Generic;

using VelleVan.Gui;

namespace VelleVan.Consts
{
	/// <summary>
	/// A simple view-text item is decorated with several additional informaton that is not part of SiSListItemInfoBase but needed for view bindings in engines
	/// </summary>
	[Serializable]
	public class SiSSidePanelItemInfo : SiSListItemInfoBase
	{
		public SiESidePanelItemType m_eSidePanelItemType;

		public bool? m_hasSlider;
		public bool? m_hasToggle;
		public bool? m_isCheckbox;
		public bool? m_isRadioButton;
		public SiSRangeInfo m_rangeInfo;
		public bool? m_toggleValue;
		public int m_iID;
		public bool? m_isCompactViewItem;
		/// <summary>
		/// Initializers make the "no icon / ignore / unknown" states the defaults, so only set
		/// values are applied.
		/// </summary>
		public SiEAddonIconType m_eAddonIcon = SiEAddonIconType.eAIT_None;
		public SiESidePanelItemToolTip m_eToolTip = SiESidePanelItemToolTip.eSPITT_Ignore;
		public SiEDisabledToolTip m_eDisabledToolTip = SiEDisabledToolTip.eDTT_Ignore;
		public bool? m_tsForceIconDisplay;
		public bool? m_tsIsSeparatorHidden;

		public SiESidePanelItemGroup m_eSidePanelItemGroup = SiESidePanelItemGroup.eSPIG_Unknown;

		public bool? m_tsShowDisabledToolTip;

		/// <summary>
		/// The typed constructor does not allocate m_rangeInfo, unlike the parameterless one, so
		/// slider users must set it themselves.
		/// </summary>
		public SiSSidePanelItemInfo(SiESidePanelItemType type) {
			m_eSidePanelItemType = type;
		}

		public SiSSidePanelItemInfo()
		{
			m_eSidePanelItemType = SiESidePanelItemType.eSPIT_Unknown;
			// A range is allocated here so bindings on m_rangeInfo do not meet null.
			m_rangeInfo = new SiSRangeInfo();
		}
	}	// some config options

	/// <summary>
	/// This class encapsulates two SiSSidepanelItemInfo to represent two decorated text items combined together.
	/// This is useful if a text item with dedicated color and style is combiend with a value also with a dedicated style.
	/// Therefore text and value need to be two individual items, and the order has to be defined the template using grid colum or stack panel.
	/// </summary>
	[Serializable]
	public class SiSSidePanelLabelValueInfo : SiSListItemInfoBase
	{
		/// <summary>
		/// The plain strings and the styled sub-items both describe the label and the value; the
		/// template decides which are shown and in what order.
		/// </summary>
		public string               m_label;
		public string               m_value;
		public string               m_labelColor;
		public string               m_valueColor;
		public SiSSidePanelItemInfo m_labelItem;
		public SiSSidePanelItemInfo m_valueItem;
		public int					m_iID;
	}

	/// <summary>
	/// A simple view-text item is decorated with several additional information that is not part of SiSListItemInfoBase but needed for view bindings in engines (HW Interface)
	/// </summary>
	[Serializable]
	public class SiSViewOptionsItemInfo : SiSListItemInfoBase
	{
		public SiEViewOptionsItemType m_eViewOptionsItemType;
		public SiEViewOptionsAlignment m_eViewOptionsAlignment;
		public bool?							m_hasSlider;
		/// <summary>
		/// A general value range for the slider, used when the dedicated class provides none.
		/// </summary>
		public SiSRangeInfo                     m_rangeInfo;    //!< value range to be somehow set, if no value range is provide in dedicated classes using the slider

		public SiEViewOptionsType               m_eViewOptionsType = SiEViewOptionsType.eVOT_Unknown;
		public SiEViewOptionsMode				m_eViewOptionsMode = SiEViewOptionsMode.eVOM_Unknown;
		/// <summary>
		/// The bubble view starts disabled, as an explicit false instead of null.
		/// </summary>
		public bool?							m_tsShowBubble = false;		//!< enables/disables the BubbleView
		public bool?							m_isCompactViewItem;
		public int								m_nToothNumber;
		/// <summary>
		/// A second tooth number serves options that refer to two teeth.
		/// </summary>
		public int								m_nToothNumber2nd;

		public SiSViewOptionsItemInfo(SiEViewOptionsItemType type)
		{
			m_eViewOptionsItemType = type;   
		}

		public SiSViewOptionsItemInfo()
		{
			m_eViewOptionsItemType = SiEViewOptionsItemType.eVOIT_Unknown;
		}
	}	// some info

	[SiCGenerateViewModel]
	[Serializable]
	public class SiSToothInfo : SiSListItemInfoBase
	{
		/// <summary>
		/// FDI tooth number from eFirstTooth through eLastTooth; 0 means unset.
		/// </summary>
		public UInt32 m_uiToothNo = 0;  //!< fdi tooth number [eFirstTooth, eLastTooth]
		public SiEToothState m_eToothState;  //!< state of this tooth
		public bool? m_canBiogenRef;   //!< can biogen reference, means implant or crown exists and adding a copy from database device is possible
		public bool? m_canContralateralCopy;   //!< conatralateral refrence not selectable, means this tooth number is not part of the complete virtual model
	}   // some description info of a tooth

	// used a resource descriptions by View and ViewModel
	[Serializable]
	public class SiSInterfaceDescItem : SiSListItemInfoBase
	{
		public SiEInterfaces m_eInterface; //!< which interface
	}   // description for one interface used by MCXL description

	[Serializable]
	public class SiSComPortDescItem : SiSListItemInfoBase
	{
		public string m_sComPort;
	}   // one com port

	[Serializable]
	public class SiSBaudRateDescItem : SiSListItemInfoBase
	{
		public UInt32 m_uiBaudRate;
	}   // one baudrate

	[SiCGenerateViewModel]
	[Serializable]
	public class SiSAddDeviceInfo : SiSListItemInfoBase
	{
		public List<SiSInterfaceDescItem> m_InterfacesList; //!< interfaces from device struct
		public List<SiSComPortDescItem> m_ComPortsList;  //!< com ports
		public List<SiSBaudRateDescItem> m_BaudRatesList;  //!< selected baudrate

		public string m_sNetworkHost;
		/// <summary>
		/// Port 0 together with the false validity flags means the network target has not yet been
		/// checked.
		/// </summary>
		public UInt32 m_uiNetworkPort = 0;

		public bool m_bNetworkHostValid = false;
		public bool m_bNetworkPortValid = false;

	}   // device info for "Add device" dialog

	[Serializable]
	public class SiSAddDeviceInfoResponse
	{
		public SiEInterfaces m_eInterface = SiEInterfaces.eI_Ignore; //!< searched interface
		/// <summary>
		/// "##ignore##" and 0 mark the fields that do not apply to the searched interface.
		/// </summary>
		public string m_sSerialPort = "##ignore##";    //!< serial port
		public UInt32 m_uiSerialBaudrate = 0;         //!< baudrate for serial
		public string m_sNetworkHost = "##ignore##";    //!< network host
		public UInt32 m_uiNetworkPort = 0;
	}   // add device response with all needed informations
}
