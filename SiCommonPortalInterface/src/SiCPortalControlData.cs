namespace SiCommonPortalInterface
{
    /// <summary>
    /// What the host tells a portal client when it initializes it: which client it is, where its
    /// assembly is downloaded to and which product hosts it.
    /// </summary>
    public class SiCPortalControlData
    {
        public enum SiEPortalClientModus
        {
            OrderManager,
            ReceiveOrder,
            ConfigManagement,
            CaseStatus,
            CommonContext,
            UserContext,
            Chat,
        }

        public struct SiSPortalGuiConfigurationInfo
        {
            public SiEPortalClientModus m_ePortalClientModus;
            public string m_sDownloadFolderAssembly;
            public bool m_bUpdateForbidden;
        }

        public struct SiSPortalComProductInfo
        {
            public string m_sProduct;
            public string m_sVersion;
        }

        public SiSPortalGuiConfigurationInfo m_infoConfigGui;
        public SiSPortalComProductInfo m_infoProduct;
        public string m_sPortalClientId;
    }
}
