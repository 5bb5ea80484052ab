namespace SiCommonPortalInterface
{
    /// <summary>
    /// Values follow declaration order from 0 and are shared with the clients, so inserting a
    /// member shifts the value of every later one.
    /// </summary>
    public enum SiEPortalClientType
    {
        OrderManagement,
        ConfigManagement,
        InLab,
        InLabWorkstation,
        CaseStatus,
        CommonContext,
        UserContext,
        Chat,
    }

    /// <summary>
    /// Success is 0 and so the value of any unset field.
    /// </summary>
    public enum SiEPortalControlMessage
    {
        Success,
        ErrorAssemblyNotFound,
        ErrorAssemblyVersionDeprecated,
        ErrorFeatNotSupported,
        RequestClosePortal,
        RequestRestart,
    }

    public enum SiEPortalCaseStatus { Open, Closed }

    public enum SiEPortalOrderStatus { Empty }

    public enum SiEPortal3DModelStatus { unknown, preview }

    /// <summary>
    /// Ok is 0, so an unset response reads as Ok; the other members each name a question to ask
    /// before closing.
    /// </summary>
    public enum SiEPortalRequestToDestroyResponse
    {
        Ok,
        DownloadsActiveCloseQuestion,
        UploadsActiveCloseQuestion,
        CsUploadsActiveClosequestion,
        CsDownloadsActiveClosequestion,
        ShoppingCartHasOrders,
    }

    public enum SiEPortalVisibilityMode { visible, invisible }

    /// <summary>
    /// OpenCaseFile is 0, the value an unset message carries.
    /// </summary>
    public enum SiEPortalReceiveOrderMessage { OpenCaseFile, StopPreview3DModel, Start3DPreview }

    public enum SiEPortalOrderMessage { OrderCreated, OrderFailed }

    public enum SiEPortalConfigurationMessage { OrderOk, Failed }

    public enum SiEPortalChatMessage { ChatOk, FailedCaseStatus }

    public enum SiEPortalUserContextMessage { reactToOk, FailedCaseStatus }

    public enum SiEPortalCaseInfoMessage { CloseCase, CurrentCaseInfoRequested }

    public enum SiEPortalCommonContextDataType { DateTime }

    /// <summary>
    /// Where a client's setting is kept: System for the machine, User for the current user.
    /// </summary>
    public enum SiEPortalConfigScope { System, User }

    // Named by the contract only; their values are agreed between the host and the client.
    public enum SiEPortalConfigurationEntry { }

    public enum SiEPortalChatEntry { }

    public enum SiEPortalUserContextDataType { }

    public enum SiEPortalCommonContextMessage { }

    public enum SiEPortalStepMenuItemFunction { }
}
