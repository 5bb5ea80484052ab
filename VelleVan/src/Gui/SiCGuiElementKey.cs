using System;

namespace VelleVan.Gui
{
    /// <summary>
    /// Key of one GUI element, shared by the GUI and the engines: target, kind and a string ID; a numeric ID is kept
    /// as its decimal string.
    /// </summary>
    [Serializable]
    public class SiCGuiElementKey<TTarget, TKind>
    {
        public TTarget m_eTarget;
        public TKind m_eTargetKind;
        public string m_sTargetID;

        public SiCGuiElementKey()
        {
        }

        public SiCGuiElementKey(TTarget eTarget, TKind eTargetKind, UInt32 uiTargetID)
        {
            m_eTarget = eTarget;
            m_eTargetKind = eTargetKind;
            m_sTargetID = uiTargetID.ToString();
        }

        protected void Init(int iTarget, int iTargetKind, string sTargetID)
        {
            m_eTarget = (TTarget)Enum.ToObject(typeof(TTarget), iTarget);
            m_eTargetKind = (TKind)Enum.ToObject(typeof(TKind), iTargetKind);
            m_sTargetID = sTargetID;
        }

        public override string ToString()
        {
            return String.Format("{0}, {1}, {2}", m_eTarget, m_eTargetKind, m_sTargetID);
        }
    }
}
