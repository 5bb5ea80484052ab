using System;
using System.Collections.Generic;
using VelleVan.Gui;

namespace VelleVan.Consts
{
	/// <summary> B-Cam camera settings info block. </summary>
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSConfigBlueCamInfo : SiSListItemInfoBase
	{
		public string                   m_sDescription;    //!< some description
		/// <summary>
		/// A range holds the available capture modes, so the selection is made by index and not
		/// through a bool.
		/// </summary>
		public SiSRangeInfo             m_AcquisitionMode;                //!< lets the user chose to perform an intraoral or an impression capture
		public bool?                    m_deleteAutomatically;
		public bool?                    m_registerWithAll;
	}	// standard B-Cam settings

	[SiCGenerateViewModel]
	[Serializable]
	public class SiSConfigCCTCamInfo : SiSListItemInfoBase
	{
		public string               m_sDescription;    //!< some description
		/// <summary>
		/// Sound and shade detection start switched off until the profile values are applied.
		/// </summary>
		public bool                 m_bPlaySound = false;
		public SiSRangeInfo         m_VolumeLevel;
		public int                  m_iPlaySoundId;
		/// <summary>
		/// m_iPlaySoundId and m_iSelectedSoundId are separate fields; the latter is the one
		/// restored from the profile.
		/// </summary>
		public int                  m_iSelectedSoundId;       //!< user selected sound ID loaded from profile
		public List<SiSKeyValuePair>        m_SoundList;
		public int                  m_iSelectedShadeGuideId;
		public List<SiSKeyValuePair>        m_ShadeGuideList;
		public bool                 m_bShadeDetectionEnabled = false;
		public bool                 m_bCalibrationNotificationEnabled = false;
		/// <summary>
		/// Kept as display text, so it is shown without date parsing.
		/// </summary>
		public string               m_sNextCalibrationDate;      //!< display on main GUI for cct calibration date
		public bool?                m_tsShadeDetectionAvailable;
		public string               m_sNewCustomSoundPath;
		public string               m_sCustomSoundText;
		public string               m_sCustomSoundFilename;
		public string               m_sCustomSoundDirectory;
		/// <summary>
		/// Nullable "ts" flags use null for "not set" rather than false.
		/// </summary>
		public bool?                m_tsNewCustomSoundSpecified;
		public bool?                m_tsIsCameraAutoStartAvailable;
		public bool?                m_tsIsCameraAutoStartEnabled;

	}   // CCT settings

	/// <summary>
	/// This mirrors SiSConfigCCTCamInfo field for field, so a change to one usually needs the same
	/// change in the other.
	/// </summary>
	[SiCGenerateViewModel]
	[Serializable]
	public class SiSConfigQCCCamInfo : SiSListItemInfoBase
	{
		public string               m_sDescription;    //!< some description
		/// <summary>
		/// Sound and shade detection start off here too.
		/// </summary>
		public bool                 m_bPlaySound = false;
		public SiSRangeInfo         m_VolumeLevel;
		public int                  m_iPlaySoundId;
		public int                  m_iSelectedSoundId;       //!< user selected sound ID loaded from profile
		public List<SiSKeyValuePair>        m_SoundList;
		public int                  m_iSelectedShadeGuideId;
		public List<SiSKeyValuePair>        m_ShadeGuideList;
		public bool                 m_bShadeDetectionEnabled = false;
		public bool                 m_bCalibrationNotificationEnabled = false;
		public string               m_sNextCalibrationDate;      //!< display on main GUI for qcc calibration date
		public bool?                m_tsShadeDetectionAvailable;
		public string               m_sNewCustomSoundPath;
		public string               m_sCustomSoundText;
		public string               m_sCustomSoundFilename;
		public string               m_sCustomSoundDirectory;
		public bool?                m_tsNewCustomSoundSpecified;
		public bool?                m_tsIsCameraAutoStartAvailable;
		public bool?                m_tsIsCameraAutoStartEnabled;
	}   // QCC settings

	[SiCGenerateViewModel]
	[Serializable]
	public class SiSConfigInEosBlueInfo : SiSListItemInfoBase
	{
		public string               m_sDescription;    //!< some description
		public SiSRangeInfo         m_AcquisitionMode;               //!< lets the user chose to perform an intraoral or an impression capture
		public string               m_sCOMPort;
		/// <summary>
		/// The baud rate should be one of m_aBaudrateList, and the port one of m_aCOMPortList.
		/// </summary>
		public UInt32               m_uBaudrate;
		public List<string>         m_aCOMPortList;
		public List<UInt32>         m_aBaudrateList;
	}	// standard Blue settings

	[SiCGenerateViewModel]
	[Serializable]
	public class SiSConfigInEos2Info : SiSListItemInfoBase
	{
		public SiSRangeInfo         m_AcquisitionMode;    //!< lets the user chose to perform only an optical impression or with a reconstruction
		/// <summary>
		/// Null means no choice has been made yet; true makes the slower full reconstruction follow
		/// the impression.
		/// </summary>
		public bool?                m_completeReconstruction;         //!< true if a reconstruction should be done after the optical impression (complete reconstruction mode, hight time consumption), false not (participial reconstruction mode, normal time consumption, standard)
	}

	[SiCGenerateViewModel]
	[Serializable]
	public class SiSConfigInEos2MInfo : SiSListItemInfoBase
	{
		public SiSRangeInfo         m_AcquisitionMode;
	}

	[SiCGenerateViewModel]
	[Serializable]
	public class SiSConfigInfo : SiSListItemInfoBase
	{
		/// <summary>
		/// Holds only the configuration selector that applies to both camera types.
		/// </summary>
		public SiEConfig            m_eConfig;  //!< user defined camera settings	
 	}   // settings for both


}
