using System;
using System.Collections.Generic;
using System.Windows.Threading;

using VelleVan;
using VelleVan.Consts;

#if CommonAPiKomodo
using AutoGenViewModel.BaseClasses;
#else
using Evvovik.GUI.ViewModel.BaseClasses;
#endif

namespace VelleVan.Consts
{
  [Serializable]
  public class SiSFileDialogData
  {
    public SiEFileDialogType m_eFileDialogType;    // SiEFileDialogType
    public bool m_bAddExtension;    // bool
    public bool m_bCheckFileExists;    // bool
    public bool m_bCheckPathExists;    // bool
    /// String*
    public string m_sDefaultExt;    // wchar_t
    public bool m_bMultiSelect;    // bool
    /// String[]
    public List<string> m_aFileNames;    // List<wchar_t>
    /// String*
    public string m_sFilter;    // wchar_t
    public Int32 m_iFilterIndex;    // Int32
    /// String*
    public string m_sInitialDirectory;    // wchar_t
    public Int32 m_iOptions;    // Int32
    /// String[]
    public List<string> m_aSafeFileNames;    // List<wchar_t>
    /// String*
    public string m_sTitle;    // wchar_t
    public bool m_bValidateNames;    // bool
    public bool m_bRestoreDirectory;    // bool
    public bool m_bReadOnlyChecked;    // bool
    public bool m_bShowReadOnly;    // bool
    public bool m_bCreatePrompt;    // bool
    public bool m_bOverwritePrompt;    // bool
    public Nullable<bool> m_bResult;    // bool
    public IntPtr m_pData;    // void

  }
}
