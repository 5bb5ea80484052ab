using System;
using System.Collections.Generic;

using VelleVan.Gui;


namespace VelleVan.Consts {
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSDeviceInfo : SiSListItemInfoBase {
		public UInt32                       uiSerialNumber;	//!< serial number
		public string                       sName;           //!< device name
		public string                       sInterface;		//!< communication interface info
		public string                       sDeviceIP;        //!< communication interface info IP
		/// <summary>
		/// Each SiCIgnoreValue marks the enum member that stands for "not set", so those fields can
		/// be left out of an update.
		/// </summary>
		[SiCIgnoreValue(SiEDeviceType.eDT_Ignore)]
		public SiEDeviceType                eDeviceType; //!< device type
		[SiCIgnoreValue(SiEDeviceStatusIcon.eDSI_Ignore)]
		public SiEDeviceStatusIcon          eStatusIcon;	//!< status icon
		[SiCIgnoreValue(SiEDeviceStatus.eDS_Ignore)]
		public SiEDeviceStatus              eStatus;			//!< status
		public string                       sInfoText;		//!< device description
		/// <summary>
		/// Axis and angle counts start at 0 until the MCXL device reports them.
		/// </summary>
		public UInt32                       uiAxes = 0;              //!< MCXL axis number
		public UInt32                       uiAdditionalAngles = 0;     //!< MCXL additional angle number
		[SiCIgnoreValue(SiEDisabledDeviceToolTip.eDIDTT_Ignore)]
		public SiEDisabledDeviceToolTip     m_eDisabledToolTip;
	}

	[SiCGenerateViewModel]
	[Serializable]
	public class SiSMaterial : SiSListItemInfoBase
	{
		public UInt32 m_uiMaterialID;  // MaterialID of Material in the material database
		public string m_MaterialName;
		public string m_ImageID;
		public bool? m_tsIsFavorite;
		public bool? m_tsShowCheckbox;
		public bool? m_tsShowRadioButton;
		public bool? m_tsIsChecked;

		/// <summary>
		/// Resource keys for the two favourite icon states; views refer to these strings, so
		/// renaming them breaks the lookup.
		/// </summary>
		public static string GetMaterialFavoritDefinedKey()
		{
			return "IDI_MaterialFavorite80";
		}

		public static string GetMaterialFavoritUndefinedKey()
		{
			return "IDI_MaterialFavoriteUndefined80";
		}
	}

	/// <summary>
	/// Key to identify a single list item in the GUI and in the Engines
	/// The given information has to be unique for each List item
	/// </summary>
	[Serializable]
	public class SiCSelectionListKey : SiCGuiElementKey<SiESelectionTarget, SiESelectionTargetKind> {
		/// <summary>
		/// Key for one list item; target, kind and ID together must be unique across all items.
		/// </summary>
		public SiCSelectionListKey(SiESelectionTarget eTarget, SiESelectionTargetKind eTargetKind, UInt32 uiTargetID) :
			base(eTarget, eTargetKind, uiTargetID) {
		}	// constructor with uint

		/// <summary>
		/// The empty constructor leaves initialization to the base class, for serialization.
		/// </summary>
		public SiCSelectionListKey() {
			// do nothing
		}

		public SiCSelectionListKey(SiESelectionTarget eTarget) {
			// With no ID given, the kind is 0 and the ID is an empty string.
			this.Init((int)eTarget, 0, "");
		}

		public SiCSelectionListKey(SiESelectionTarget eTarget, SiESelectionTargetKind eTargetKind) {
			// The target ID defaults to an empty string.
			this.Init((int)eTarget, (int)eTargetKind, "");
		}

		public SiCSelectionListKey(SiESelectionTarget eTarget, SiESelectionTargetKind eTargetKind, string sTargetID) {
			this.Init((int)eTarget, (int)eTargetKind, sTargetID);
		}

	}	// uses strings to identify a list item
}
