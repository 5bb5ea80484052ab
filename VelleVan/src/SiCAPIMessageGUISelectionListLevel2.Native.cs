using System;
using VelleVan.Consts;

namespace VelleVan
{
  /// <summary>
  /// The native half of the selection list handler: the engine's runtime message points to its message, which holds
  /// the user data; the user data's values are converted, its lists are not.
  /// </summary>
  public partial class SiCAPIMessageGUISelectionListLevel2
  {
    private static unsafe void SetUserMessageData(SiCRTMessageGUISelectionListLevel2* pStored, SiCRTMessageGUISelectionListLevel2* pMessage)
    {
      *pStored = *pMessage;
    }

    private static unsafe SiCMessageGUISelectionListLevel2* GetMessagePtr(SiCRTMessageGUISelectionListLevel2* pMessage)
    {
      return pMessage->m_pMessage;
    }

    private static unsafe SiSMessageGUISelectionListData* GetDataPointer(SiCMessageGUISelectionListLevel2* pMessage)
    {
      return &pMessage->m_UserData;
    }

    private static unsafe VelleVan.Consts.SiSMessageGUISelectionListData ConvertUserData(SiSMessageGUISelectionListData* p)
    {
      VelleVan.Consts.SiSMessageGUISelectionListData x = new VelleVan.Consts.SiSMessageGUISelectionListData();
      x.selectionListKey = ConvertKey(&p->selectionListKey);
      x.eSelectionListKeyFilter = (SiEGuiKeyFilter)p->eSelectionListKeyFilter;
      x.parentSelectionListKey = ConvertKey(&p->parentSelectionListKey);
      x.eSelectionListType = (SiESelectionListType)p->eSelectionListType;
      x.eSortType = (SiESelectionListSortType)p->eSortType;
      x.eMsgAction = (SiEItemAction)p->eMsgAction;
      return x;
    }

    private static unsafe VelleVan.Consts.SiCSelectionListKey ConvertKey(SiCSelectionListKey* p)
    {
      return new VelleVan.Consts.SiCSelectionListKey((SiESelectionTarget)p->m_eTarget, (SiESelectionTargetKind)p->m_eTargetKind, new string(p->m_sTargetID));
    }
  }
}
