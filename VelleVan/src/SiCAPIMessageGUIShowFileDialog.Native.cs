using System;
using VelleVan.Consts;

namespace VelleVan
{
  /// <summary>
  /// The native half of the file dialog handler: the engine's runtime message points to its message, which holds the
  /// dialog's settings; their values are converted, the file name lists (the dialog's answer) are not.
  /// </summary>
  public partial class SiCAPIMessageGUIShowFileDialog
  {
    private static unsafe void SetUserMessageData(SiCRTMessageGUIShowFileDialog* pStored, SiCRTMessageGUIShowFileDialog* pMessage)
    {
      *pStored = *pMessage;
    }

    private static unsafe SiCMessageGUIShowFileDialog* GetMessagePtr(SiCRTMessageGUIShowFileDialog* pMessage)
    {
      return pMessage->m_pMessage;
    }

    private static unsafe SiSFileDialogData* GetDataPointer(SiCMessageGUIShowFileDialog* pMessage)
    {
      return &pMessage->m_UserData;
    }

    private static unsafe VelleVan.Consts.SiSFileDialogData ConvertUserData(SiSFileDialogData* p)
    {
      VelleVan.Consts.SiSFileDialogData x = new VelleVan.Consts.SiSFileDialogData();
      x.m_eFileDialogType = (SiEFileDialogType)p->m_eFileDialogType;
      x.m_bAddExtension = p->m_bAddExtension;
      x.m_bCheckFileExists = p->m_bCheckFileExists;
      x.m_bCheckPathExists = p->m_bCheckPathExists;
      x.m_sDefaultExt = new string(p->m_sDefaultExt);
      x.m_bMultiSelect = p->m_bMultiSelect;
      x.m_sFilter = new string(p->m_sFilter);
      x.m_iFilterIndex = p->m_iFilterIndex;
      x.m_sInitialDirectory = new string(p->m_sInitialDirectory);
      x.m_iOptions = p->m_iOptions;
      x.m_sTitle = new string(p->m_sTitle);
      x.m_bValidateNames = p->m_bValidateNames;
      x.m_bRestoreDirectory = p->m_bRestoreDirectory;
      x.m_bReadOnlyChecked = p->m_bReadOnlyChecked;
      x.m_bShowReadOnly = p->m_bShowReadOnly;
      x.m_bCreatePrompt = p->m_bCreatePrompt;
      x.m_bOverwritePrompt = p->m_bOverwritePrompt;
      return x;
    }
  }
}
