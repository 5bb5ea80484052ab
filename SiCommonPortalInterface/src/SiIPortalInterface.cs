/*
 * Defines the contract between a host application and a pluggable portal client. The host calls
 * the methods to initialize, start, log users in and out, open orders and push order, case and
 * 3D-model status changes. The client raises the events to ask the host for visibility changes,
 * restart, closing, configuration values and logging. Orders, GUI containers and extra data are
 * passed as Object, so the contract depends on no concrete order or UI type. The interface itself
 * enforces no call order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;


namespace SiCommonPortalInterface
{
    /// <summary>
    /// Result reported through CaseFileUploaded together with a string; None is 0, the value an
    /// unassigned field of this enum holds.
    /// </summary>
    public enum SiePortalCaseFileUploadResult
    {
        None =0,
        UploadOk =1,
        UploadFailed = 2,
    }
    public interface SiIPortalInterface
    {
        /// <summary>
        /// Many events pass an SiEPortalClientType, so a host serving several clients can tell
        /// which kind raised them.
        /// </summary>
        SiEPortalClientType Type { get; set; }
        Guid ClientGuid { get; }
        //returns true, if initialize was successful
        bool Initialize( SiCPortalControlData controlData, SiCPortalEnvironmentData environmentData, Guid clientId, Object guiContainer);

        Object GetGuiControl();

        /// <summary>
        /// Every parameter defaults to null, so a caller may start without an order, login data or
        /// extra information.
        /// </summary>
        Task<bool> StartAsync( Object order = null, SiCPortalUserLoginData loginData = null, Object additionalInformation = null );
        
        /// <summary>
        /// The PortalCloseRequest event carries the same two flags from the client to the host and
        /// gets a list of these responses back.
        /// </summary>
        Task<SiEPortalRequestToDestroyResponse> RequestToDestroyAsync( bool closeForced, bool disconnectFromServer = false);

        Task<bool> AddNewOrderAsync( Object order);
        Task<bool> OpenOrderAsync( Object order);

        // returns true, if it is supported
        bool SetVisibilityMode( SiEPortalVisibilityMode mode);

        Task DoStepMenuItemFunctionAsync( SiEPortalStepMenuItemFunction itemFunction);

        void ReactToStartedLogIn();
        Task DoUserLoginAsync( SiCPortalUserLoginData loginData, bool isAutomaticLogin);
        void ReactToFailedLogIn( SiCPortalUserLoginData loginData);

        Task DoUserLogoutAsync( bool doStateTransition = false);
        bool IsClientLoggedIn();
        string GetCurrentUserName();

        void OrderStatusChanged( SiEPortalOrderStatus status);
        void CaseStatusChanged( SiEPortalCaseStatus status);
        Task Preview3DModelStatusChangedAsync(SiEPortal3DModelStatus status);
       
        void CleanUp(bool isInBackground = false);

        Task SetEnvironmentDataAsync( SiCPortalEnvironmentData environmentData);
        Task SetShowOrderFlagAsync(bool showOrderEnabled);

        event Action<SiEPortalUserContextMessage, SiCPortalUserContextData> SetUserContextData;
        event Action<SiEPortalCommonContextMessage, SiCPortalCommonContextData> SetCommonContextData;
        event Action<string, string> OpenCaseFile;
        event Action<SiEPortalVisibilityMode, string> Request3DModelVisibility;

        event Action<SiePortalCaseFileUploadResult, string> CaseFileUploaded;

        /// <summary>
        /// For Func-typed events with several subscribers, a multicast invocation returns only the
        /// last handler's result or Task, so earlier handlers' Tasks are not awaited by the raiser.
        /// </summary>
        event Func<SiEPortalVisibilityMode, SiEPortalClientType, Task> RequestPortalVisibility;
        event Func<SiEPortalClientType, Task> RestartPortal;
        event Action<SiEPortalClientType> ClosePortal;

        event Func<bool, bool, SiEPortalClientType, Task<List<SiEPortalRequestToDestroyResponse>>> PortalCloseRequest; // bool :closeForced, bool: disconnectFromServer -> List< SiEPortalRequestToDestroyResponse >

        event Action<ResourceDictionary> SetPortalClientResources;
        event Action<byte[], string> AddUpdateToInstall;

        event Func<Object, SiEPortalClientType, Task> NewOrderCreated;
        //here we have opening an existing order
        event Func<Object, SiEPortalClientType, SiEPortalClientType, Task> ShowOrder;
        

        event Action<SiCPortalStepMenuItem> OnStepMenuAction;

        event Action<SiCPortalWorkIndicatorMsgData> OnWorkIndicatorStatusChanged;

        event Action<SiEPortalClientType> LogInStarted;
        /// <summary>
        /// The CancellationToken lets the raiser cancel the host's post-login work.
        /// </summary>
        event Func<SiCPortalUserLoginData, SiEPortalClientType, CancellationToken, Task> UserLoggedIn;
        event Action<SiCPortalLoggedOut> UserLoggedOut;
        /// <summary>
        /// The callback is an untyped Delegate, so its handler must know the expected signature to
        /// invoke it.
        /// </summary>
        event Action<SiSPortalMessageBoxData, Delegate> WorkstationMessage;

        event Action<bool?, double?, string> EditDockIcon;
        event Action<int> UnreadMessages;
        event Action<bool> TogglePhaseBar;
        event Action<SiEPortalClientType> CloseCase;
        event Action<SiEPortalOrderStatus> ChangeOrderStatus;
        /// <summary>
        /// Raising this event with no subscriber throws a NullReferenceException unless it is
        /// null-checked; with several subscribers, only the last status returned is seen.
        /// </summary>
        event Func<SiEPortalCaseStatus> RequestCurrentCaseStatus;
        event Action RequestCurrentCaseInfo;
        event Func<bool, Task> EnableShowOrder;
        event Func<bool> RequestEnableShowOrderFlag;

        #region PortalDebug
        /// <summary>
        /// Configuration access comes in Get/Set pairs for int, string and bool, keyed by a scope
        /// and a string key; each Get returns the same type as its third argument.
        /// </summary>
        event Func<SiEPortalConfigScope, string, int, int> GetPortalConfigInt;
        event Action<SiEPortalConfigScope, string, int> SetPortalConfigInt;
        event Func<SiEPortalConfigScope, string, string, string> GetPortalConfigString;
        event Action<SiEPortalConfigScope, string, string> SetPortalConfigString;
        event Func<SiEPortalConfigScope, string, bool, bool> GetPortalConfigBool;
        event Action<SiEPortalConfigScope, string, bool> SetPortalConfigBool;
        event Action<string, object[]> OnLogPortalEnterCall;
        event Action<string, object[]> OnLogPortalLeaveCall;
        event Action<object, Exception, string, string, int> OnLogPortalDebug;
        event Action<object, Exception, string, string, int> OnLogPortalInfo;
        event Action<object, Exception, string, string, int> OnLogPortalWarn;
        event Action<object, Exception, string, string, int> OnLogPortalError;
        event Action<object, Exception, string, string, int> OnLogPortalFatal;
        /// <summary>
        /// The Format variants add an object[] of arguments between the message object and the
        /// exception; otherwise they match the plain log events.
        /// </summary>
        event Action<object, object[], Exception, string, string, int> OnLogPortalDebugFormat;
        event Action<object, object[], Exception, string, string, int> OnLogPortalInfoFormat;
        event Action<object, object[], Exception, string, string, int> OnLogPortalWarnFormat;
        event Action<object, object[], Exception, string, string, int> OnLogPortalErrorFormat;
        event Action<object, object[], Exception, string, string, int> OnLogPortalFatalFormat;
        #endregion PortalDebug
    }
}
