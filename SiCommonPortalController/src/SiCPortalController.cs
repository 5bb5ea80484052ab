/*
 * Loads portal client objects by reflection from a downloadable assembly, keeps one record per
 * client type in a shared synchronized list, and routes calls and events between the host and
 * those clients. The constructor first installs any pending assembly update found in update
 * subfolders, then picks the registry settings path and, outside the debugger, starts a background
 * client for the date-time context. Initialize creates or reuses the record for a control mode,
 * loads the assembly once through a lazily created assembly manager, and attaches every client
 * event to a handler here. Public methods forward orders, chat, configuration, visibility, login
 * and logout to the matching client, and client events are raised again as host events.
 * Configuration and message boxes fall back to the registry or a standard message box when the
 * host has not subscribed.
 */
using SiCommonPortalInterface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using SiCommonPortalController;
using SiControls.Manager;
using SiCommonPortalInterface.PortalOrder;
using SiCommonPortalInterface.PortalReceiveOrder;
using System.Text;
using Microsoft.Win32;
using System.Diagnostics;

namespace SiCommonPortalController
{
    public class SiCPortalController : SiIPortalController
    {
        /// <summary>
        /// Name of a file inside an update folder. When it exists, executeUpdate copies nothing and
        /// reads the approval flag from its text instead.
        /// </summary>
        private const string updateLogFileName = "user.log";
        /// <summary>
        /// File name of the client assembly. executeUpdate splits it on '.' and uses segments 0, 1
        /// and 2 to build plugin-specific names, so it must keep at least three dot-separated
        /// parts.
        /// </summary>
        private const string portalClientAssemblyName = "Evvovik.PortalClient.dll";
        /// <summary>
        /// Subfolder next to the executing assembly that holds the client assembly and its update
        /// folders. The constructor and callCommonContextClient both build the same path from it.
        /// </summary>
        private const string portalClientAssemblyFolder = "ConnectPortal";
        /// <summary>
        /// Only subfolders whose names start with this prefix are treated as update folders by
        /// executeUpdate.
        /// </summary>
        private const string updatePrefix = "Rev";
        /// <summary>
        /// All client records, shared by every method here. Single calls lock on their own, but
        /// read-then-add sequences lock SyncRoot explicitly so two callers cannot create the same
        /// client type twice. Lookups by type take the first match, which is why creation reuses an
        /// existing record of the same type.
        /// </summary>
        private readonly SynchronizedCollection<SiCPortalClientData> portalClientList = new SynchronizedCollection<SiCPortalClientData>();
        /// <summary>
        /// Source URIs of resource dictionaries already merged into the application resources, so
        /// the same source is never merged twice.
        /// </summary>
        private readonly List<Uri> addedResources = new List<Uri>();
        /// <summary>
        /// Updates sent by clients through AddUpdateToInstall. This class only appends to the list.
        /// It is public so code outside the class can read the entries.
        /// </summary>
        public List<PortalClientUpdate> PortalClientUpdates = new List<PortalClientUpdate>();
        /// <summary>
        /// Product info passed to the constructor. Its product name decides whether OrderManager
        /// mode maps to InLabWorkstation and which client serves order creation.
        /// </summary>
        private readonly SiCommonPortalInterface.SiCPortalControlData.SiSPortalComProductInfo productInfo;
        /// <summary>
        /// Login data from the last successful login. It is null until then and is reset after a
        /// successful browser logout. Ordering and chat methods pass it to StartAsync, and when it
        /// is null and a Chat client exists they make the chat visible first.
        /// </summary>
        private SiCommonPortalInterface.SiCPortalUserLoginData userLoginData;
        /// <summary>
        /// Once true, every later initialization marks its control data as update-forbidden. It is
        /// set after the first client is initialized, so only that first initialization may allow
        /// an update.
        /// </summary>
        private bool isUpdateForbiddenByHost;
        /// <summary>
        /// Order stored by OnShowOrderAsync when a new client instance has to be started.
        /// SendConfigurationEntryPointAsync and DoSendReceiveOrderAsync pass it to StartAsync and
        /// then clear it.
        /// </summary>
        private object currentClientOrder;
        /// <summary>
        /// Product name copied in the constructor. It is checked for "Ortho" both when scanning
        /// update folders and when creating the assembly manager.
        /// </summary>
        private string currentProduct;
        /// <summary>
        /// Registry subkey used by the registry fallback of the Get/Set config methods and by the
        /// constructor's URL check.
        /// </summary>
        private const string registryConnectPath = "ConnectPortal";
        /// <summary>
        /// Created on the first client creation and reused for later ones. Initialize clears it
        /// before its retry so the next creation builds a new manager.
        /// </summary>
        private SiCPortalAssemblyManager AssemblyController { get; set; }
        /// <summary>
        /// Set by SendCaseInfo from the case info data.
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Last case status. It starts Closed, is changed only through CaseStatusChanged, and is
        /// returned to clients by OnRequestCurrentCaseStatus.
        /// </summary>
        private SiCommonPortalInterface.SiEPortalCaseStatus caseStatus = SiEPortalCaseStatus.Closed;
        /// <summary>
        /// Cached order status. SendChatEntryPointAsync replays it to a Chat client before starting
        /// it.
        /// </summary>
        private SiCommonPortalInterface.SiEPortalOrderStatus orderStatus;
        /// <summary>
        /// Cached 3D model status. SendChatEntryPointAsync replays it, and OnClosePortal resets a
        /// preview status when the InLab client closes.
        /// </summary>
        private SiCommonPortalInterface.SiEPortal3DModelStatus modelStatus;
        /// <summary>
        /// Show-order flag, true until a client changes it. It is replayed to Chat clients when
        /// they start.
        /// </summary>
        private bool showOrderEnabled = true;


        /// <summary>
        /// Applies pending updates before any client assembly is loaded, so the files can still be
        /// replaced. Any exception is logged and skips the remaining steps, but the object is still
        /// constructed.
        /// </summary>
        public SiCPortalController(SiCommonPortalInterface.SiCPortalControlData.SiSPortalComProductInfo info)
        {
            productInfo = info;
            try
            {
                string baseFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), portalClientAssemblyFolder);
                // Must be set before checkForClientUpdate, which reads currentProduct for the
                // Ortho check. A null product name throws there and ends up in the catch below.
                currentProduct = productInfo.m_sProduct;
                checkForClientUpdate(baseFolder);

                // The base path is static and shared by all registry access. If the first settings
                // path has no WebServiceURL value, the second path is used instead.
                SiCPortalRegistryHelper.basePath = @"Software/EVVOVIK Dental Systems/CADCAM/Cerec Connect/Settings/";
                if (string.IsNullOrEmpty(SiCPortalRegistryHelper.GetConfigString(SiCPortalRegistryHelper.SiERegistryScope.System, registryConnectPath, "WebServiceURL", "")))
                {
                    SiCPortalRegistryHelper.basePath = @"Software/EVVOVIK Dental Systems/CADCAM/InLab/Settings/";
                }
                // With a debugger attached the background date-time client is not started.
                if (!Debugger.IsAttached)
                {
                    SiCPortalLogger.Instance.Debug("PortalClient will be loaded");
                    startDateTimeClient();
                }
            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Warn("Initialization failed", e);
            }
        }

        #region User Management

        //function which instantiates the datetime portalClient at the startup of the ControlHost
        //this servicePortalClient will requests a update of the DateTime object in the CommonContext
        private void startDateTimeClient()
        {
            try
            {
                // StartNew with an async lambda returns a nested task that is neither awaited nor
                // unwrapped, so this try only catches scheduling errors. Failures inside are
                // logged by callCommonContextClient's own catch.
                Task.Factory.StartNew(async () =>
                {
                    await callCommonContextClient(SiEPortalCommonContextDataType.DateTime);
                });
            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Warn("Could not load PortalClient at startup", e);
            }
        }

        /// <summary>
        /// Builds fresh control data in CommonContext mode with the current product and download
        /// folder, gets or creates the CommonContext client, initializes it without a GUI, and
        /// starts it for the requested data type. Errors are logged and not rethrown.
        /// </summary>
        private async Task callCommonContextClient(SiEPortalCommonContextDataType type)
        {
            try
            {
                SiCPortalControlData controlData = new SiCPortalControlData();
                controlData.m_infoConfigGui = new SiCPortalControlData.SiSPortalGuiConfigurationInfo();
                controlData.m_infoConfigGui.m_ePortalClientModus = SiCPortalControlData.SiEPortalClientModus.CommonContext;
                controlData.m_infoProduct.m_sProduct = productInfo.m_sProduct;
                controlData.m_infoProduct.m_sVersion = productInfo.m_sVersion;
                controlData.m_infoConfigGui.m_sDownloadFolderAssembly = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), portalClientAssemblyFolder);
                SiCPortalEnvironmentData environmentData = new SiCPortalEnvironmentData();
                SiCPortalClientData clientData;
                // Holding SyncRoot makes the lookup, the creation and Initialize atomic with
                // respect to other creators. getOrCreatePortalClient takes the same lock again,
                // which is allowed because Monitor locks are re-entrant.
                lock (portalClientList.SyncRoot)
                {
                    clientData = getOrCreatePortalClient(controlData);
                    // Initialize runs on every call, even for a reused client. If creation failed
                    // and the record or its PortalClient is null, the resulting exception lands in
                    // this method's catch.
                    clientData.PortalClient.Initialize(controlData, environmentData, Guid.NewGuid(), null);
                }
                // A new logging handler is added on each call, in addition to the
                // DoSendCommonContextDataResponse handler that AddEventHandlers attaches.
                clientData.PortalClient.SetCommonContextData += (message, data) => 
                {
                    SiCPortalLogger.Instance.Info($"DateTime service client started at {data.DataJson} (UTC)");
                }; 
                await clientData.PortalClient.StartAsync(null, null, type);
            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Warn("Calling DateTime service failed", e);
            }
        }

        /// <summary>
        /// Logs each client into the account in loginData, one client at a time. CaseStatus and
        /// CommonContext records are skipped. A client already logged in as another user is logged
        /// out first, then any client not logged in is logged in.
        /// </summary>
        private async Task loginClients(SiCommonPortalInterface.SiCPortalUserLoginData loginData, List<SiCPortalClientData> clientList)
        {
            foreach (SiCPortalClientData clientData in clientList)
            {
                if (clientData.ClientType != SiEPortalClientType.CaseStatus && clientData.ClientType != SiEPortalClientType.CommonContext)
                {
                    // if the client is logged in within the last 24h but with a different username --> logout the user
                    if (clientData.PortalClient.IsClientLoggedIn() && clientData.PortalClient.GetCurrentUserName() != loginData.Username)
                    {
                        // logout the other client (do not cleanup them, we are in background, just logout)
                        await clientData.PortalClient.DoUserLogoutAsync(true);
                    }
                    // we need a windowsLogin before going on for some clients
                    if (!clientData.PortalClient.IsClientLoggedIn())
                    {
                        await clientData.PortalClient.DoUserLoginAsync(loginData, true);
                    }
                }
            }
        }

        #endregion

        #region Implement IPortalHostInterface

        /// <summary>
        /// Tries to initialize with the update check enabled. On ErrorAssemblyNotFound,
        /// ErrorAssemblyVersionDeprecated or ErrorFeatNotSupported it drops the loaded assembly,
        /// deletes the downloaded assembly file from the download folder, and tries again with
        /// updates forbidden. The second result is returned as is.
        /// </summary>
        public SiCommonPortalInterface.SiEPortalControlMessage Initialize(SiCommonPortalInterface.SiCPortalControlData controlData, SiCommonPortalInterface.SiCPortalEnvironmentData environmentData, object guiContainer)
        {
            SiCommonPortalInterface.SiEPortalControlMessage result = initializePortalClientAssembly(controlData, environmentData, guiContainer, checkForUpdate: true);

            if (result == SiEPortalControlMessage.ErrorAssemblyNotFound || result == SiEPortalControlMessage.ErrorAssemblyVersionDeprecated || result == SiEPortalControlMessage.ErrorFeatNotSupported)
            {
                // load "normal" folder and delete it
                if (AssemblyController != null)
                {
                    // Releasing the assembly and its manager makes the retry create a new manager
                    // and load the assembly again.
                    AssemblyController.UsedAssembly = null;
                    AssemblyController = null;
                }

                // The path is built by concatenating the download folder, a backslash and the
                // assembly name. If the file is missing, only the retry runs.
                if (File.Exists(controlData.m_infoConfigGui.m_sDownloadFolderAssembly + @"\" + portalClientAssemblyName))
                {
                    File.Delete(controlData.m_infoConfigGui.m_sDownloadFolderAssembly + @"\" + portalClientAssemblyName);
                }

                // checkForUpdate false makes the retry set m_bUpdateForbidden and the sticky
                // isUpdateForbiddenByHost flag.
                result = initializePortalClientAssembly(controlData, environmentData, guiContainer, checkForUpdate: false);
            }
            
            return result;
        }

        /// <summary>
        /// CaseStatus mode only registers a record without a client instance, stores the client id
        /// and opens the case. Other modes set the registry path from the product name, then get or
        /// create the client under the lock and initialize it once per record. Returns Success, or
        /// ErrorFeatNotSupported when no client instance exists or an exception occurs.
        /// </summary>
        private SiCommonPortalInterface.SiEPortalControlMessage initializePortalClientAssembly(SiCommonPortalInterface.SiCPortalControlData controlData, SiCommonPortalInterface.SiCPortalEnvironmentData environmentData, object guiContainer, bool checkForUpdate)
        {
            SiCommonPortalInterface.SiEPortalControlMessage result = SiEPortalControlMessage.Success;
            if (controlData.m_infoConfigGui.m_ePortalClientModus == SiCommonPortalInterface.SiCPortalControlData.SiEPortalClientModus.CaseStatus)
            {
                // Reuses an existing CaseStatus record, so repeated calls only update its client
                // id.
                SiCPortalClientData clientData = getRunningPortalClient(SiEPortalClientType.CaseStatus);
                
                if (clientData == null)
                {
                    clientData = new SiCPortalClientData();
                    clientData.ClientType = SiEPortalClientType.CaseStatus;
                    // CaseStatus is not one of the main client types, so only this record's own
                    // flag is set.
                    setIsInBackground(clientData, false);
                    portalClientList.Add(clientData);
                }

                clientData.PortalClientId = controlData.m_sPortalClientId;
                // Notifies the InLab and InLabWorkstation clients that a case is open and stores
                // the Open status.
                CaseStatusChanged(SiEPortalCaseStatus.Open);
                result = SiEPortalControlMessage.Success;
            }
            else
            {
                try
                {
                    // Case-insensitive match on the product name. A product containing neither
                    // substring leaves the base path unchanged, and a null product throws and is
                    // only logged.
                    if (controlData.m_infoProduct.m_sProduct.ToLower().Contains("cerec"))
                    {
                        SiCPortalRegistryHelper.basePath = @"Software/EVVOVIK Dental Systems/CADCAM/Cerec Connect/Settings/";
                    }
                    else if (controlData.m_infoProduct.m_sProduct.ToLower().Contains("inlab"))
                    {
                        SiCPortalRegistryHelper.basePath = @"Software/EVVOVIK Dental Systems/CADCAM/InLab/Settings/";
                    }
                }
                catch
                {
                    SiCPortalLogger.Instance.Warn("unhandled exception occured");
                }

                SiCPortalLogger.Instance.EnterCall("Start Initialize");
                try
                {

                    lock (portalClientList.SyncRoot)
                    {
                        SiCPortalClientData clientData = getOrCreatePortalClient(controlData);
                        // A null PortalClient means the assembly could not be loaded or
                        // instantiated. A null record from getOrCreatePortalClient raises a
                        // NullReferenceException, which the catch turns into the same result.
                        if (clientData.PortalClient == null)
                        {
                            result = SiEPortalControlMessage.ErrorFeatNotSupported;
                        }
                        else
                        {
                            // The update is forbidden on the retry pass, after any earlier
                            // initialization, or for CommonContext clients. The flag is written
                            // into the caller's control data before Initialize reads it.
                            if (!checkForUpdate || isUpdateForbiddenByHost || controlData.m_infoConfigGui.m_ePortalClientModus == SiCPortalControlData.SiEPortalClientModus.CommonContext)
                            {
                                controlData.m_infoConfigGui.m_bUpdateForbidden = true;
                                isUpdateForbiddenByHost = true;
                            }
                            // ControlData is still null only for a record that was never
                            // initialized. A second Initialize for the same type skips client
                            // initialization and only refreshes the id and foreground state.
                            if (clientData.ControlData == null)
                            {
                                clientData.PortalClient.Initialize(controlData, environmentData, Guid.NewGuid(), guiContainer);
                                clientData.EnvironmentData = environmentData;
                                clientData.ControlData = controlData;
                                clientData.GuiControl = guiContainer;
                                isUpdateForbiddenByHost = true; // set this to avoid another check for update on each portalClient start
                            }
                        }
                        // Brings this record to the foreground, which pushes every other main
                        // client to the background.
                        setIsInBackground(clientData, false);
                    }
                }
                catch (Exception e)
                {
                    SiCPortalLogger.Instance.Error("Error unknown Initializing PortalClient Assemblies");
                    SiCPortalLogger.Instance.Error(e);
                    SiCPortalLogger.Instance.LeaveCall("Start Initialize");
                    result = SiEPortalControlMessage.ErrorFeatNotSupported;
                }
            }
            return result;
        }

        /// <summary>
        /// Sets a record's background flag. When a main client (OrderManagement, ConfigManagement,
        /// InLab or InLabWorkstation) is brought forward, every main client still in the foreground
        /// is first pushed back, so getCurrentStepMenuClient finds at most one. Example: with
        /// OrderManagement in front, bringing InLab forward sets OrderManagement to background,
        /// then InLab to foreground.
        /// </summary>
        private void setIsInBackground(SiCPortalClientData clientData, bool isInBackground)
        {
            if (!isInBackground)
            {
                // set all other clients (which may be suspended) to background (to avoid multiple foreground clients)
                if (clientData.ClientType == SiEPortalClientType.OrderManagement
                    || clientData.ClientType == SiEPortalClientType.ConfigManagement
                    || clientData.ClientType == SiEPortalClientType.InLab
                    || clientData.ClientType == SiEPortalClientType.InLabWorkstation)
                {
                    // ToList takes a snapshot, so changing the flags in the loop below does not
                    // affect the enumeration.
                    List<SiCPortalClientData> foregroundClients = portalClientList.Where(p => (p.ClientType == SiEPortalClientType.OrderManagement
                    || p.ClientType == SiEPortalClientType.ConfigManagement
                    || p.ClientType == SiEPortalClientType.InLab
                    || p.ClientType == SiEPortalClientType.InLabWorkstation) && !p.IsInBackground).ToList();

                    // More than one foreground main client is only logged. All of them are still
                    // pushed back.
                    if (foregroundClients.Count > 1)
                    {
                        SiCPortalLogger.Instance.Warn("Multiple visible main clients found.");
                    }

                    foreach (var client in foregroundClients)
                    {
                        client.IsInBackground = true;
                    }
                }
            }

            // set actual client to new state, avoid huge configline in upper if
            clientData.IsInBackground = isInBackground;
        }

        /// <summary>
        /// Returns the first record of the given type, or null. Because of this first-match lookup,
        /// one record per type is the rule the creation code keeps.
        /// </summary>
        private SiCPortalClientData getRunningPortalClient(SiEPortalClientType type)
        {
            return portalClientList.FirstOrDefault(c => c.ClientType == type);
        }

        private SiCPortalClientData getCurrentStepMenuClient()
        {
            // SingleOrDefault throws InvalidOperationException when more than one main client is
            // in the foreground. It returns null when none is.
            return portalClientList.SingleOrDefault(c => (c.ClientType == SiEPortalClientType.OrderManagement
                    || c.ClientType == SiEPortalClientType.ConfigManagement
                    || c.ClientType == SiEPortalClientType.InLab
                    || c.ClientType == SiEPortalClientType.InLabWorkstation)
                    && !c.IsInBackground);
        }

        /// <summary>
        /// Creates an instance of the corresponding PortalClient to control data. Sets <see cref="clientData.PortalClient"/> and returns this value.
        /// </summary>
        private SiCPortalClientData getOrCreatePortalClient(SiCommonPortalInterface.SiCPortalControlData controlData)
        {
            // Returns the existing record of the mapped type with its id updated. Otherwise it
            // creates the assembly manager if needed, loads the assembly, instantiates the client
            // type, adds the record to the list and attaches handlers. Returns null when
            // instantiation yields null. Returns a record with a null PortalClient when loading
            // fails or creation throws.
            SiCommonPortalInterface.SiCPortalControlData.SiEPortalClientModus PortalClientType = controlData.m_infoConfigGui.m_ePortalClientModus;
            SiCPortalClientData clientData = null;
            // ConvertClientModeToType throws for unsupported modes. The call sits outside the try,
            // so that exception reaches the caller.
            SiEPortalClientType clientType = ConvertClientModeToType(PortalClientType);
            try
            {
                bool isExisting = false;
                lock (portalClientList.SyncRoot)
                {
                    clientData = portalClientList.FirstOrDefault(c => c.ClientType == clientType);
                    if (clientData != null)
                    {
                        // A reused client takes the client id of the new control data.
                        clientData.PortalClientId = controlData.m_sPortalClientId;
                        isExisting = true;
                        SiCPortalLogger.Instance.Debug($"Running client found in list of clients: '{clientType.ToString()}', current list count: '{portalClientList.Count}'");
                    }
                    if (!isExisting)
                    {
                        SiCPortalLogger.Instance.Debug($"Client not found in list of clients, '{clientType.ToString()}', current list count: '{portalClientList.Count}'");
                        clientData = new SiCPortalClientData();
                        // The manager is created once from the first control data's download
                        // folder. Later folders are ignored until Initialize resets the manager.
                        if (AssemblyController == null)
                        {
                            SiCPortalLogger.Instance.Debug("Create AssemblyController");
                            // The third constructor argument is true exactly when the product name
                            // contains "Ortho".
                            AssemblyController = currentProduct.Contains("Ortho")
                                ? new SiCPortalAssemblyManager(controlData.m_infoConfigGui.m_sDownloadFolderAssembly, portalClientAssemblyName, true)
                                : new SiCPortalAssemblyManager(controlData.m_infoConfigGui.m_sDownloadFolderAssembly, portalClientAssemblyName, false);
                        }

                        SiCPortalLogger.Instance.Debug("Load Assembly");
                        // Only Success proceeds to instantiation. Every other state returns the
                        // new record without a client and without adding it to the list.
                        var loadAssemblyState = AssemblyController.LoadAssembly(controlData);
                        if (loadAssemblyState == SiCPortalAssemblyManager.LoadAssemblyStates.Success)
                        {
                            SiCPortalLogger.Instance.Debug("Load Assembly successful");
                            try
                            {
                                SiCPortalLogger.Instance.Info($"Create PortalClient Instance: '{clientType.ToString()}'");
                                // Instantiates the type named by PortalManagerHubName from the
                                // loaded assembly. A null result is logged through OnLogError, and
                                // the record is not added.
                                object portalClient = AssemblyController.UsedAssembly.CreateInstance(SiCPortalAssemblyManager.PortalManagerHubName);
                                if (portalClient == null)
                                {
                                    OnLogError("could not instanciate PortalClient", null, GetType().ToString(), AssemblyController.ToString(), 0);
                                    return null;
                                }
                                // The record is added to the list before handlers are attached and
                                // before ClientType is set. All of this happens under the lock, so
                                // other lock holders never see it half-filled.
                                clientData.PortalClient = portalClient as SiIPortalInterface;
                                portalClientList.Add(clientData);
                                AddEventHandlers(clientData.PortalClient);
                                clientData.ClientType = clientType;
                                clientData.PortalClientId = controlData.m_sPortalClientId;
                                SiCPortalLogger.Instance.Info($"Create PortalClient Instance successful: '{clientType.ToString()}'");
                            }
                            catch (Exception ex)
                            {
                                SiCPortalLogger.Instance.Warn($"Error unknown in Get PortalClient Assembly: {ex}");
                                SiCPortalLogger.Instance.LeaveCall("Start Initialize");
                                return clientData;
                            }

                            // After a successful creation the static registry path follows the
                            // client type: order and config clients use the first settings path,
                            // InLab types use the second, and other types leave it unchanged.
                            if (clientType == SiEPortalClientType.ConfigManagement || clientType == SiEPortalClientType.OrderManagement)
                            {
                                SiCPortalRegistryHelper.basePath = @"Software/EVVOVIK Dental Systems/CADCAM/Cerec Connect/Settings/";
                            }
                            else if (clientType == SiEPortalClientType.InLab || clientType == SiEPortalClientType.InLabWorkstation)
                            {
                                SiCPortalRegistryHelper.basePath = @"Software/EVVOVIK Dental Systems/CADCAM/InLab/Settings/";
                            }
                        }
                        else
                        {
                            // All three failure branches log, close the "Start Initialize" call,
                            // and return the unlisted record whose PortalClient is null.
                            if (loadAssemblyState == SiCPortalAssemblyManager.LoadAssemblyStates.ErrorUnknown)
                            {
                                SiCPortalLogger.Instance.Error("Error unknown");
                                SiCPortalLogger.Instance.LeaveCall("Start Initialize");
                                return clientData;
                            }
                            else if (loadAssemblyState == SiCPortalAssemblyManager.LoadAssemblyStates.ErrorFileNotFound)
                            {
                                SiCPortalLogger.Instance.Error("Error File not found");
                                SiCPortalLogger.Instance.LeaveCall("Start Initialize");
                                return clientData;
                            }
                            else
                            {
                                SiCPortalLogger.Instance.Error("Error unknown");
                                SiCPortalLogger.Instance.LeaveCall("Start Initialize");
                                return clientData;
                            }
                        }
                    }
                }
                return clientData;
            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Error("Error unknown");
                SiCPortalLogger.Instance.Error(e);
                SiCPortalLogger.Instance.LeaveCall("Start Initialize");
                return clientData;
            }
        }

        /// <summary>
        /// Scans the update folder's subfolders. Names without '@' are general update folders.
        /// Names with '@' are plugin folders, used only for Ortho products, with the text after the
        /// first '@' as plugin name. Example: "Rev5" is general, while "Rev5@P1" is a plugin folder
        /// for "P1". General updates run first, and plugin updates run only if those succeeded.
        /// </summary>
        private void checkForClientUpdate(string baseFolder)
        {
            if (Directory.Exists(baseFolder))
            {
                string[] subDirectories = Directory.GetDirectories(baseFolder);
                var specificSubFolders = new List<string>();
                var pluginNames = new List<string>();
                var rootSubFolders = new List<string>();
                var isOrtho = currentProduct.Contains("Ortho");
                var updateHasBeenSuccessfull = false;
                foreach (string subDirectory in subDirectories)
                {
                    string[] directoryNameSegments = new DirectoryInfo(subDirectory).Name.Split('@');
                    // One segment means the name contains no '@'.
                    if (directoryNameSegments.Count() == 1)
                    {
                        rootSubFolders.Add(subDirectory);
                    }
                    else if (isOrtho)
                    {
                        specificSubFolders.Add(subDirectory);
                        pluginNames.Add(directoryNameSegments[1]);
                    }
                }
                updateHasBeenSuccessfull = executeUpdate(rootSubFolders, baseFolder);
                if (updateHasBeenSuccessfull && isOrtho)
                {
                    foreach (string pluginName in pluginNames)
                    {
                        // Each pass receives every plugin folder and selects those whose names end
                        // with pluginName. The variable keeps only the last pass's result, so the
                        // cleanup below depends on the last plugin alone.
                        updateHasBeenSuccessfull = executeUpdate(specificSubFolders, baseFolder, pluginName);
                    }
                }

                // cleanup
                string updateApprovalFile = Path.Combine(baseFolder, @"allowedUpdates.txt");
                // The approval file is deleted only when the last executed update reported
                // success. Without the base folder nothing runs.
                if (File.Exists(updateApprovalFile) && updateHasBeenSuccessfull)
                {
                    File.Delete(updateApprovalFile);
                }
            }
        }

        /// <summary>
        /// Among the folders with the update prefix, and with the plugin name when one is given, it
        /// keeps the newest by creation time and deletes the others recursively. Without a log file
        /// in that folder, it copies the assembly into the base folder and deletes the folder on
        /// success. With a log file, the result is the approval flag in its text. Returns true when
        /// no folder matches.
        /// </summary>
        private bool executeUpdate(List<string> subFolders, string baseFolder, string pluginName = null)
        {
            DirectoryInfo latestUpdateFolder = null;
            foreach (string specificSubFolder in subFolders)
            {
                DirectoryInfo specificDirectory = new DirectoryInfo(specificSubFolder);
                // A null pluginName accepts every folder with the prefix.
                bool pluginNameIsOK = (pluginName == null) ? true : specificDirectory.Name.EndsWith(pluginName);
                if (specificDirectory.Name.StartsWith(updatePrefix) && pluginNameIsOK)
                {
                    if (latestUpdateFolder == null)
                    {
                        latestUpdateFolder = specificDirectory;
                    }
                    else
                    {
                        try
                        {
                            // check, if creation time of current specific folder is later than the later creation time of other folder
                            if (new DirectoryInfo(specificSubFolder).CreationTime > latestUpdateFolder.CreationTime)
                            {
                                Directory.Delete(latestUpdateFolder.FullName, true);
                                latestUpdateFolder = new DirectoryInfo(specificSubFolder);
                            }
                            else
                            {
                                Directory.Delete(specificSubFolder, true);
                            }
                        }
                        catch (Exception e)
                        {
                            // A failed delete is logged and the loop continues. If the older
                            // folder could not be deleted, latestUpdateFolder stays unchanged.
                            SiCPortalLogger.Instance.Warn("An error occurred while while deleting obsolete update-directories.", e);
                        }
                    }
                }
            }
            bool updateHasBeenSuccessfull = true;
            if (latestUpdateFolder != null)                                 // test if the client asm has already been moved, otherwise proceed with common update
            {
                string userLogFilePath = Path.Combine(latestUpdateFolder.FullName, updateLogFileName);
                // No log file means the update has not been copied yet, so the assembly file is
                // copied here.
                if (!File.Exists(userLogFilePath))
                {
                    try
                    {
                        if (pluginName != null)
                        {
                            string[] assemblyNameSegments = portalClientAssemblyName.Split('.'); // two level deep dot-separated
                            string specificAssemblyName = assemblyNameSegments[0] + "." + assemblyNameSegments[1] + "@" + pluginName + "." + assemblyNameSegments[2]; // concat assembly name with pluginname
                            updateHasBeenSuccessfull = InstallClientUpdate(Path.Combine(latestUpdateFolder.FullName, specificAssemblyName), Path.Combine(baseFolder, specificAssemblyName));
                        }
                        else
                        {
                            updateHasBeenSuccessfull = InstallClientUpdate(Path.Combine(latestUpdateFolder.FullName, portalClientAssemblyName), Path.Combine(baseFolder, portalClientAssemblyName));
                        }
                        // The update folder is removed only after a successful copy. A failed copy
                        // leaves the folder for the next scan.
                        if (updateHasBeenSuccessfull)
                        {
                            Directory.Delete(latestUpdateFolder.FullName, true);
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception here leaves the flag at its last value, which is true if
                        // the copy succeeded but deleting the folder failed.
                        SiCPortalLogger.Instance.Warn("An error occurred while updating PortalClient-Assembly-Files.", e);
                    }
                }
                else                                                        // data was set from updatemanager
                {
                    // With a log file present, the result depends only on whether the text
                    // contains "<UpdateApproved>true". Nothing is copied and the folder is kept.
                    updateHasBeenSuccessfull = File.ReadAllText(userLogFilePath).Contains("<UpdateApproved>true");
                }
            }
            return updateHasBeenSuccessfull;
        }

        /// <summary>
        /// Asks the client, without force, whether it may be destroyed. On Ok, or if the user
        /// confirms the reported activity, it logs the client out, destroys it with both flags set,
        /// and removes its record. If the user declines, the client stays.
        /// </summary>
        private async Task logoutAndDestroyClient(SiCPortalClientData client)
        {
            var response = await client.PortalClient.RequestToDestroyAsync(false);
            if (response == SiEPortalRequestToDestroyResponse.Ok)
            {
                // we are in background, just logout
                await client.PortalClient.DoUserLogoutAsync(false);
                await client.PortalClient.RequestToDestroyAsync(true, true);
                RemovePortalClient(client.ClientType);
            }
            else if (askUserToClose(response))
            {
                await client.PortalClient.DoUserLogoutAsync(false);
                await client.PortalClient.RequestToDestroyAsync(true, true);
                RemovePortalClient(client.ClientType);
            }
        }

        /// <summary>
        /// An InLab request goes to a running InLabWorkstation client if there is one, otherwise to
        /// the InLab client. Records without an instance, such as CaseStatus, are skipped silently
        /// through the null-conditional call.
        /// </summary>
        public void PassVisibilityToClient(SiEPortalVisibilityMode mode, SiEPortalClientType clientTypeToInform)
        {
            SiCPortalClientData clientData;
            if (clientTypeToInform == SiEPortalClientType.InLab)
            {
                // if inLabClient, we have to differ between visible and non visible clients (non visible clients are running but the user is in the other one)
                clientData = getRunningPortalClient(SiEPortalClientType.InLabWorkstation) // if the user is in Workstation, we must inform the Workstation
                    ?? getRunningPortalClient(SiEPortalClientType.InLab); // or we should send only to the InLab client
            }
            else
            {
                clientData = getRunningPortalClient(clientTypeToInform);
            }

            if (clientData != null)
            {
                clientData.PortalClient?.SetVisibilityMode(mode);
            }
            else
            {
                SiCPortalLogger.Instance.Warn($"Trying to pass visibility to non-existent client, mode: '{mode}', client: '{clientTypeToInform}'");
            }
        }

        /// <summary>
        /// Starts SetEnvironmentDataAsync on every client with an instance in parallel and blocks
        /// the caller until all finish. Unwrap makes WaitAll wait for the inner async work rather
        /// than its startup, and WaitAll rethrows failures as an AggregateException.
        /// </summary>
        public void PassEnvironmentDataToClient(SiCPortalEnvironmentData environmentData)
        {
            List<Task> tasks = new List<Task>();
            foreach (var clientData in portalClientList)
            {
                if (clientData.PortalClient != null)
                {
                    // The foreach variable is a fresh variable on each pass, so each lambda
                    // captures its own record.
                    tasks.Add(Task.Factory.StartNew(() => clientData.PortalClient.SetEnvironmentDataAsync(environmentData)).Unwrap());
                }
            }
            Task.WaitAll(tasks.ToArray());
        }

        public void CaseStatusChanged(SiEPortalCaseStatus status)
        {
            // Notifies the InLab and InLabWorkstation clients before the new status is stored, so
            // they are told even if storing never happens.
            foreach (var inLabClient in portalClientList.Where(x => x.ClientType == SiEPortalClientType.InLab || x.ClientType == SiEPortalClientType.InLabWorkstation))
            {
                inLabClient.PortalClient.CaseStatusChanged(status);
            }
            caseStatus = status;
        }

        #region Order

        public event Action<SiEPortalReceiveOrderMessage, string, string, string> OnSendReceiveOrderMessageResponse;

        /// <summary>
        /// Forwards the message to the host subscriber. Without a subscriber only the enter and
        /// leave log lines are written.
        /// </summary>
        public void DoSendReceiveOrderMessage(SiEPortalReceiveOrderMessage message, string portalClientId, string fileName, string orderNumber = null)
        {
            SiCPortalLogger.Instance.EnterCall("Start to Core: ReceiveOrderMessage " + message.ToString() + " " + fileName);

            if (OnSendReceiveOrderMessageResponse != null)
            {
                this.OnSendReceiveOrderMessageResponse(message, portalClientId, fileName, orderNumber);
            }

            SiCPortalLogger.Instance.LeaveCall("Start to Core: ReceiveOrderMessage " + message.ToString() + " " + fileName);
        }

        /// <summary>
        /// Called by a client event. Sends OpenCaseFile to the host with the id of the workstation
        /// client, or of the InLab client if there is no workstation client, then raises
        /// RequestVisibility directly. Raising it directly leaves the background flags unchanged.
        /// </summary>
        public void OnOpenCaseFile(string fileName, string orderNumber)
        {
            // search the active InLab or InLabWorkstation for event OpenCaseFile and invoke it
            var clientData = getRunningPortalClient(SiEPortalClientType.InLabWorkstation)
                    ?? getRunningPortalClient(SiEPortalClientType.InLab);

            if (clientData != null)
            {
                this.DoSendReceiveOrderMessage(SiEPortalReceiveOrderMessage.OpenCaseFile, clientData.PortalClientId, fileName, orderNumber);
                RequestVisibility(SiEPortalVisibilityMode.visible, clientData.ClientType);
            }
            else
            {
                SiCPortalLogger.Instance.Error("No inlabClient started to Load ReceiveOrder");
            }
        }

        /// <summary>
        /// For an InLab-type client, a visible value hides the portal view and stops the 3D
        /// preview, while an invisible value shows it and starts the preview with
        /// fileNameRestoration. Any other enum value throws ArgumentOutOfRangeException.
        /// </summary>
        public void OnRequest3DModelVisibility(SiEPortalVisibilityMode visibility, string fileNameRestoration)
        {
            SiCPortalLogger.Instance.EnterCall("Start to Core: ReceiveOrderMessage Preview3DModel  " + fileNameRestoration);

            var clientData = getRunningPortalClient(SiEPortalClientType.InLabWorkstation)
                    ?? getRunningPortalClient(SiEPortalClientType.InLab);
            if (clientData != null)
            {
                switch (visibility)
                {
                    case SiEPortalVisibilityMode.visible:
                        RequestVisibility(SiEPortalVisibilityMode.invisible, clientData.ClientType);
                        DoSendReceiveOrderMessage(SiEPortalReceiveOrderMessage.StopPreview3DModel, clientData.PortalClientId, string.Empty);
                        break;
                    case SiEPortalVisibilityMode.invisible:
                        {
                            RequestVisibility(SiEPortalVisibilityMode.visible, clientData.ClientType);
                            DoSendReceiveOrderMessage(SiEPortalReceiveOrderMessage.Start3DPreview, clientData.PortalClientId, fileNameRestoration);
                            break;
                        }
                    default:
                        throw new ArgumentOutOfRangeException(nameof(visibility));
                }
            }
            else
            {
                SiCPortalLogger.Instance.Error("OnRequest3DModel called from non-inLab-Client");
            }

            SiCPortalLogger.Instance.LeaveCall("Start to Core: ReceiveOrderMessage Preview3DModel  " + fileNameRestoration);
        }
        #endregion

        // -- Functions --

        public async Task<SiEPortalOrderMessage> CreateOrderAsync(SiCPortalOrder order)
        {
            // For products whose name contains "inlab" (case-insensitive) the InLabWorkstation
            // client creates the order, otherwise the OrderManagement client does. Returns
            // OrderCreated only when StartAsync returns true. A missing client, a false result or
            // an exception gives OrderFailed.
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient: CreateOrder");

            try
            {
                SiCPortalClientData clientData = productInfo.m_sProduct.ToLower().Contains("inlab") ? getRunningPortalClient(SiEPortalClientType.InLabWorkstation) : getRunningPortalClient(SiEPortalClientType.OrderManagement);

                if (clientData == null)
                {
                    SiCPortalLogger.Instance.Error("CreateOrder OrderFailed");
                    SiCPortalLogger.Instance.LeaveCall("Start to PortalClient: CreateOrder");
                    return SiEPortalOrderMessage.OrderFailed;
                }
                else
                {
                    // When a Chat client exists but nobody has logged in, the chat is made visible
                    // first. For Chat, OnRequestPortalVisibilityAsync does not request a portal
                    // close.
                    if (getRunningPortalClient(SiEPortalClientType.Chat) != null && userLoginData == null)
                    {
                        await OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.visible, SiEPortalClientType.Chat);
                    }
                    bool returnValue = await clientData.PortalClient.StartAsync(order, userLoginData);
                    if (returnValue)
                    {
                        // The stored order lets DoRestartPortalAsync recreate it after a restart.
                        // Resetting the order status to Empty also informs the Chat client.
                        clientData.Order = order;
                        OnChangeOrderStatus(SiEPortalOrderStatus.Empty);
                        return SiEPortalOrderMessage.OrderCreated;
                    }
                }

            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Error("CreateOrder OrderFailed");
                SiCPortalLogger.Instance.Error(e);
                SiCPortalLogger.Instance.LeaveCall("Start to PortalClient: CreateOrder");
            }

            return SiEPortalOrderMessage.OrderFailed;
        }

        public async Task Preview3DModelStatusChangedAsync(SiEPortal3DModelStatus status)
        {
            // The status is stored before forwarding so SendChatEntryPointAsync can replay it. It
            // is then sent one after another to the Chat, InLab and InLabWorkstation clients that
            // exist.
            modelStatus = status;
            var caseManagementClient = getRunningPortalClient(SiEPortalClientType.Chat);
            if (caseManagementClient != null)
            {
                await caseManagementClient.PortalClient.Preview3DModelStatusChangedAsync(modelStatus);
            }
            var inLabClient = getRunningPortalClient(SiEPortalClientType.InLab);
            if (inLabClient != null)
            {
                await inLabClient.PortalClient.Preview3DModelStatusChangedAsync(modelStatus);
            }
            var inLabWorkStationClient = getRunningPortalClient(SiEPortalClientType.InLabWorkstation);
            if (inLabWorkStationClient != null)
            {
                await inLabWorkStationClient.PortalClient.Preview3DModelStatusChangedAsync(modelStatus);
            }
        }

        /// <summary>
        /// Starts the ConfigManagement client with the order stored by OnShowOrderAsync, if any.
        /// The stored order is cleared on every path. An exception asks the host to close this
        /// client and returns Failed.
        /// </summary>
        public async Task<SiEPortalConfigurationMessage> SendConfigurationEntryPointAsync(SiEPortalConfigurationEntry entryPoint)
        {
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient: SendConfigurationEntryPoint");

            SiEPortalConfigurationMessage retMessage = SiEPortalConfigurationMessage.Failed;
            var clientData = getRunningPortalClient(SiEPortalClientType.ConfigManagement);

            if (clientData != null)
            {
                try
                {
                    if (getRunningPortalClient(SiEPortalClientType.Chat) != null && userLoginData == null)
                    {
                        await OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.visible, SiEPortalClientType.Chat);
                    }
                    bool returnValue = await clientData.PortalClient.StartAsync(currentClientOrder, userLoginData, entryPoint);
                    if (returnValue)
                    {
                        // The as-cast stores null when the stored object is not an order.
                        clientData.Order = currentClientOrder as SiCPortalOrder;
                        retMessage = SiEPortalConfigurationMessage.OrderOk;
                    }
                }
                catch
                {
                    DoRequestClosePortal(clientData.PortalClientId);
                }
            }
            else
            {
                SiCPortalLogger.Instance.Error("no client initialized");
                retMessage = SiEPortalConfigurationMessage.Failed;
            }
            currentClientOrder = null;
            return retMessage;
        }

        public async Task<SiEPortalChatMessage> SendChatEntryPointAsync(SiEPortalChatEntry entryPoint)
        {
            // Replays the cached order status, model status and show-order flag to the Chat client
            // before starting it, so a newly started chat shows the current state. Any exception
            // asks the host to close the chat and returns FailedCaseStatus.
            SiCPortalLogger.Instance.EnterCall("Start to PortalChat: SendChatEntryPoint");

            var clientData = getRunningPortalClient(SiEPortalClientType.Chat);

            try
            {
                if (clientData == null)
                {
                    SiCPortalLogger.Instance.Error("No client initialized");
                    return SiEPortalChatMessage.FailedCaseStatus;
                }
                clientData.PortalClient.OrderStatusChanged(orderStatus);
                await clientData.PortalClient.Preview3DModelStatusChangedAsync(modelStatus);
                await clientData.PortalClient.SetShowOrderFlagAsync(showOrderEnabled);

                var returnValue = await clientData.PortalClient.StartAsync(null, userLoginData, entryPoint);
                return returnValue ? SiEPortalChatMessage.ChatOk : SiEPortalChatMessage.FailedCaseStatus;
            }
            catch
            {
                if (clientData != null)
                {
                    DoRequestClosePortal(clientData.PortalClientId);
                }
                return SiEPortalChatMessage.FailedCaseStatus;
            }
        }

        public async Task<SiEPortalUserContextMessage> SendUserContextAsync(SiEPortalUserContextDataType type)
        {
            // Starts the UserContext client for the requested type. Returns reactToOk only when
            // StartAsync succeeds. This method has no try, so exceptions reach the caller.
            SiCPortalLogger.Instance.EnterCall("Start to PortalChat: SendChatEntryPoint");

            SiCPortalClientData client = getRunningPortalClient(SiEPortalClientType.UserContext);
            SiEPortalUserContextMessage message = SiEPortalUserContextMessage.FailedCaseStatus;

            if (client != null)
            {
                var returnValue = await client.PortalClient.StartAsync(null, userLoginData, type);
                if (returnValue)
                {
                    message = SiEPortalUserContextMessage.reactToOk;
                }
            }
            return message;
        }

        #endregion

        #region Event handlers

        public void AddEventHandlers(SiCommonPortalInterface.SiIPortalInterface client)
        {
            // Attaches a handler here to every client event, so client calls reach this
            // controller. Every subscription must have a matching unsubscription in
            // RemoveEventHandlers, otherwise removed clients keep calling back. A failure is
            // logged and rethrown to getOrCreatePortalClient.
            SiCPortalLogger.Instance.EnterCall("Start AddEventHandlers");
            try
            {
                client.OnLogPortalEnterCall += OnLogEnterCall;
                client.OnLogPortalLeaveCall += OnLogLeaveCall;
                client.OnLogPortalInfo += OnLogInfo;
                client.OnLogPortalDebug += OnLogDebug;
                client.OnLogPortalWarn += OnLogWarn;
                client.OnLogPortalError += OnLogError;
                client.OnLogPortalFatal += OnLogFatal;
                client.OnLogPortalInfoFormat += OnLogInfoFormat;
                client.OnLogPortalDebugFormat += OnLogDebugFormat;
                client.OnLogPortalWarnFormat += OnLogWarnFormat;
                client.OnLogPortalErrorFormat += OnLogErrorFormat;
                client.OnLogPortalFatalFormat += OnLogFatalFormat;
                client.OnWorkIndicatorStatusChanged += WorkIndicatorStatusChanged;
                client.AddUpdateToInstall += OnAddUpdateToInstall;
                client.OnStepMenuAction += StepMenuAction;

                // configuration implementation
                client.SetPortalConfigBool += SetConfigBool;
                client.SetPortalConfigInt += SetConfigInt;
                client.SetPortalConfigString += SetConfigString;

                client.GetPortalConfigBool += GetConfigBool;
                client.GetPortalConfigInt += GetConfigInt;
                client.GetPortalConfigString += GetConfigString;

                // Login
                client.RequestPortalVisibility += OnRequestPortalVisibilityAsync;
                client.LogInStarted += OnLogInStarted;

                client.UserLoggedIn += OnUserLoggedInAsync;
                client.UserLoggedOut += OnUserLoggedOut;

                client.ClosePortal += OnClosePortal;
                client.PortalCloseRequest += OnPortalCloseRequestAsync;

                client.WorkstationMessage += OnWorkstationMessage;

                client.SetCommonContextData += DoSendCommonContextDataResponse;
                client.SetUserContextData += DoSendUserContextDataResponse;

                client.ShowOrder += OnShowOrderAsync;

                client.SetPortalClientResources += OnSetPortalClientResources;
                client.RestartPortal += DoRestartPortalAsync;
                client.NewOrderCreated += OnNewOrderCreatedAsync;
                client.EditDockIcon += OnEditDockIcon;
                client.OpenCaseFile += OnOpenCaseFile;
                client.Request3DModelVisibility += OnRequest3DModelVisibility;

                client.UnreadMessages += OnUnreadMessagesReceived;

                client.CloseCase += OnCloseCase;
                client.ChangeOrderStatus += OnChangeOrderStatus;
                client.RequestCurrentCaseStatus += OnRequestCurrentCaseStatus;
                client.RequestCurrentCaseInfo += OnRequestCurrentCaseInfo;

                client.EnableShowOrder += OnEnableShowOrderAsync;
                client.RequestEnableShowOrderFlag += OnRequestShowOrderFlag;
                client.CaseFileUploaded += DoSendCaseFileUploaded;


            }
            catch (Exception)
            {
                SiCPortalLogger.Instance.Error("Could not initiate all EventHandlers");
                throw;
            }

            SiCPortalLogger.Instance.LeaveCall("Start AddEventHandlers");
        }

        public void RemoveEventHandlers(SiCommonPortalInterface.SiIPortalInterface client)
        {
            // Mirrors AddEventHandlers. An exception is logged but not rethrown, so the handlers
            // after the failing line stay attached.
            try
            {
                SiCPortalLogger.Instance.EnterCall("Start RemoveEventHandlers");
                client.OnLogPortalEnterCall -= OnLogEnterCall;
                client.OnLogPortalLeaveCall -= OnLogLeaveCall;
                client.OnLogPortalInfo -= OnLogInfo;
                client.OnLogPortalDebug -= OnLogDebug;
                client.OnLogPortalWarn -= OnLogWarn;
                client.OnLogPortalError -= OnLogError;
                client.OnLogPortalFatal -= OnLogFatal;
                client.OnLogPortalInfoFormat -= OnLogInfoFormat;
                client.OnLogPortalDebugFormat -= OnLogDebugFormat;
                client.OnLogPortalWarnFormat -= OnLogWarnFormat;
                client.OnLogPortalErrorFormat -= OnLogErrorFormat;
                client.OnLogPortalFatalFormat -= OnLogFatalFormat;
                client.OnWorkIndicatorStatusChanged -= WorkIndicatorStatusChanged;
                client.AddUpdateToInstall -= OnAddUpdateToInstall;
                client.OnStepMenuAction -= StepMenuAction;

                // configuration implementation
                client.SetPortalConfigBool -= SetConfigBool;
                client.SetPortalConfigInt -= SetConfigInt;
                client.SetPortalConfigString -= SetConfigString;

                client.GetPortalConfigBool -= GetConfigBool;
                client.GetPortalConfigInt -= GetConfigInt;
                client.GetPortalConfigString -= GetConfigString;

                // Login
                client.RequestPortalVisibility -= OnRequestPortalVisibilityAsync;
                client.LogInStarted -= OnLogInStarted;

                client.UserLoggedIn -= OnUserLoggedInAsync;
                client.UserLoggedOut -= OnUserLoggedOut;

                client.ClosePortal -= OnClosePortal;
                client.PortalCloseRequest -= OnPortalCloseRequestAsync;

                client.WorkstationMessage -= OnWorkstationMessage;

                client.SetUserContextData -= DoSendUserContextDataResponse;
                client.SetCommonContextData -= DoSendCommonContextDataResponse;

                client.ShowOrder -= OnShowOrderAsync;

                client.SetPortalClientResources -= OnSetPortalClientResources;

                client.RestartPortal -= DoRestartPortalAsync;

                client.NewOrderCreated -= OnNewOrderCreatedAsync;
                client.EditDockIcon -= OnEditDockIcon;
                client.OpenCaseFile -= OnOpenCaseFile;
                client.Request3DModelVisibility -= OnRequest3DModelVisibility;

                client.UnreadMessages -= OnUnreadMessagesReceived;

                client.CloseCase -= OnCloseCase;
                client.ChangeOrderStatus -= OnChangeOrderStatus;
                client.RequestCurrentCaseStatus -= OnRequestCurrentCaseStatus;
                client.RequestCurrentCaseInfo -= OnRequestCurrentCaseInfo;

                client.EnableShowOrder -= OnEnableShowOrderAsync;
                client.RequestEnableShowOrderFlag -= OnRequestShowOrderFlag;
                client.CaseFileUploaded -= DoSendCaseFileUploaded;


            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Error(e);
            }

            SiCPortalLogger.Instance.LeaveCall("Start RemoveEventHandlers");
        }

        public void AddPortalClientDelegate(string methodName, ref Delegate delegateToBind, Type delegateType, object portalClient)
        {
            try
            {
                // GetMethod finds only public methods and throws AmbiguousMatchException for
                // overloaded names. That exception and binding failures, which throw because
                // throwOnBindFailure is true, are logged, and delegateToBind is left unchanged.
                MethodInfo methodInfo = portalClient.GetType().GetMethod(methodName);
                if (methodInfo != null)
                    delegateToBind = Delegate.CreateDelegate(delegateType, portalClient, methodInfo, true);
                else
                    SiCPortalLogger.Instance.Error("Problem with Delegate " + methodName);
            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Error(e);
            }
        }

        public void RemovePortalClientDelegate(string methodName, Delegate delegateToRemove, Type delegateType, object portalClient)
        {
            // A null client or an unknown method name does nothing. Binding errors are not caught
            // here.
            if (portalClient != null)
            {
                MethodInfo methodInfo = portalClient.GetType().GetMethod(methodName);
                if (methodInfo != null)
                {
                    var nullDelegate = Delegate.CreateDelegate(delegateType, portalClient, methodInfo, true);
                    Delegate.RemoveAll(nullDelegate, delegateToRemove);
                }
            }
        }

        /// <summary>
        /// Returns the id of the first record of the requested type, or null when none exists.
        /// </summary>
        public string GetPortalClientId(SiEPortalClientType clientType)
        {
            string portalClientId = null;
            if (portalClientList.Count > 0)
            {
                foreach (var clientData in portalClientList)
                {
                    if (clientData.ClientType == clientType)
                    {
                        portalClientId = clientData.PortalClientId;
                        return portalClientId;
                    }
                }
            }
            return portalClientId;
        }

        #endregion

        #region Login

        public event Action<SiCPortalLoggedIn> OnSendUserLoggedInMessage;

        public void DoSendPortalLoggedInMessage(SiCPortalLoggedIn message)
        {
            SiCPortalLogger.Instance.EnterCall("Start to Core: OnSendUserLoggedInMessage " + message.ToString());
            // The null-conditional invoke skips the call when the host has not subscribed.
            OnSendUserLoggedInMessage?.Invoke(message);
            SiCPortalLogger.Instance.LeaveCall("End to Core: OnSendUserLoggedInMessage " + message.ToString());
        }

        /// <summary>
        /// Ignores a null login or one equal to the stored login, using the login type's Equals. On
        /// success it builds the credentials blob, logs every other client type in, and stores the
        /// login. On failure it informs the other clients and keeps the stored login. Either way
        /// the host receives the message, unless cancellation is seen after logging in the others,
        /// in which case nothing is stored or sent.
        /// </summary>
        public async Task OnUserLoggedInAsync(SiCPortalUserLoginData loginData, SiEPortalClientType clientType, CancellationToken ct = default(CancellationToken))
        {
            if (ct.IsCancellationRequested)
            {
                // check if we are cancelled, could be called from synchronous code
                return;
            }
            if (loginData != null)
            {
                if (userLoginData == null || !userLoginData.Equals(loginData))
                {
                    SiCPortalLoggedIn msg = new SiCPortalLoggedIn();
                    msg.bSuccess = loginData.Success;
                    msg.sErrorMessage = loginData.ErrorMessage;

                    if (loginData.Success)
                    {
                        msg.sCredentialsBlob = loginData.createCredentialsBlob();

                        // log in to other nonVisible clients
                        await loginClients(loginData, portalClientList.Where(clientData => clientData.ClientType != clientType).ToList());
                        if (ct.IsCancellationRequested)
                        {
                            // check if we are cancelled, could be called from synchronous code
                            return;
                        }

                        userLoginData = loginData;
                    }
                    else
                    {
                        // communicate "login failed" to all recent nonvisible clients
                        foreach (var clientData in portalClientList.Where(clientData => clientData.ClientType != clientType))
                        {
                            // Records without an instance, such as CaseStatus, are skipped by the
                            // null-conditional call.
                            clientData.PortalClient?.ReactToFailedLogIn(loginData);
                        }
                    }
                    DoSendPortalLoggedInMessage(msg);
                }
            }
        }

        /// <summary>
        /// Tells every client of another type that a login has started. Records without an instance
        /// are skipped.
        /// </summary>
        public void OnLogInStarted(SiEPortalClientType clientType)
        {
            // communicate "login started" to all recent nonvisible clients
            foreach (var clientData in portalClientList.Where(clientData => clientData.ClientType != clientType))
            {
                clientData.PortalClient?.ReactToStartedLogIn();
            }
        }

        public void OnCloseCase(SiEPortalClientType clientType)
        {
            // Sends CloseCase to the host with the CaseStatus record's id. Without a CaseStatus
            // record nothing is sent.
            SiCPortalLogger.Instance.Info($"PortalClient of type {clientType} requested to close the opened case");
            var caseStatusClient = getRunningPortalClient(SiEPortalClientType.CaseStatus);
            if (caseStatusClient != null)
            {
                DoSendCaseInfoResponse(SiEPortalCaseInfoMessage.CloseCase, caseStatusClient.PortalClientId);
            }
        }

        public SiEPortalCaseStatus OnRequestCurrentCaseStatus()
        {
            return caseStatus;
        }

        public void OnRequestCurrentCaseInfo()
        {
            // The request is passed to the host using the CaseStatus record's id. Nothing is sent
            // when no case status record exists.
            var caseStatusClient = getRunningPortalClient(SiEPortalClientType.CaseStatus);
            if (caseStatusClient != null)
            {
                DoSendCaseInfoResponse(SiEPortalCaseInfoMessage.CurrentCaseInfoRequested, caseStatusClient.PortalClientId);
            }
        }

        public bool OnRequestShowOrderFlag()
        {
            return showOrderEnabled;
        }

        public async Task OnEnableShowOrderAsync(bool showOrderEnabled)
        {
            // The flag is stored even when no Chat client runs, so a later SendChatEntryPointAsync
            // can replay it.
            this.showOrderEnabled = showOrderEnabled;
            var chatClient = getRunningPortalClient(SiEPortalClientType.Chat);
            if (chatClient != null)
            {
                await chatClient.PortalClient.SetShowOrderFlagAsync(this.showOrderEnabled);
            }
        }

        public void OnChangeOrderStatus(SiEPortalOrderStatus status)
        {
            // The status is stored first so a Chat client started later receives it through
            // SendChatEntryPointAsync.
            orderStatus = status;
            var chatClient = getRunningPortalClient(SiEPortalClientType.Chat);
            if (chatClient != null)
            {
                chatClient.PortalClient.OrderStatusChanged(status);
            }
        }

        #endregion

        #region Logout

        public event Action<SiCPortalLoggedOut> OnSendUserLoggedOutMessage;

        public void DoSendPortalLoggedOutMessage(SiCPortalLoggedOut message)
        {
            SiCPortalLogger.Instance.EnterCall("Start to Core: OnSendUserLoggedOutMessage " + message.ToString());
            OnSendUserLoggedOutMessage?.Invoke(message);
            SiCPortalLogger.Instance.LeaveCall("End to Core: OnSendUserLoggedOutMessage " + message.ToString());
        }

        /// <summary>
        /// Called when the user logged out in a browser. It acts only if someone was logged in
        /// here. On success it clears the stored login and logs out and destroys every logged-in
        /// background client. The host is informed in either case. Being async void, its exceptions
        /// cannot be awaited or caught by the event raiser.
        /// </summary>
        public async void OnUserLoggedOut(SiCPortalLoggedOut msg)
        { // called if the logout was done from webbrowser
            if (userLoginData != null)
            {
                if (msg.bSuccess)
                {
                    userLoginData = null;
                    // ToList snapshots the list because logoutAndDestroyClient removes records
                    // during the loop.
                    foreach (var clientData in portalClientList.Where(clientData => clientData.IsInBackground).ToList())
                    {
                        if (clientData.PortalClient?.IsClientLoggedIn() ?? false)
                        {
                            await logoutAndDestroyClient(clientData);
                        }
                    }
                }
                DoSendPortalLoggedOutMessage(msg);
            }
        }
        #endregion

        /// <summary>
        /// Host handler that switches the portal view. OnClosePortal and OnOpenCaseFile raise it
        /// directly, without the null check that OnRequestPortalVisibilityAsync performs.
        /// </summary>
        public event Func<SiEPortalVisibilityMode, SiEPortalClientType, Task> RequestVisibility;

        /// <summary>
        /// Does nothing without a host handler or a record of that type. A visible request marks
        /// the client as background, while an invisible request brings it to the foreground and
        /// pushes the other main clients back. After the host switches, a visible request for any
        /// type other than Chat also asks the host to close the portal for that client.
        /// </summary>
        public async Task OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode mode, SiEPortalClientType clientType)
        {
            if (RequestVisibility != null)
            {
                var clientData = getRunningPortalClient(clientType);
                if (clientData != null)
                {
                    setIsInBackground(clientData, mode == SiEPortalVisibilityMode.visible);
                    await RequestVisibility(mode, clientType);
                    if (mode == SiEPortalVisibilityMode.visible && clientType != SiEPortalClientType.Chat)
                    {
                        DoRequestClosePortal(clientData.PortalClientId);
                    }
                }
            }
        }

        public void OnAddUpdateToInstall(byte[] rawData, string filePath)
        {
            AssemblyController.UsedAssembly = null; // kind of hack, release used portalClient-Assembly reference to allow updating the file during runtime (for next time)
            // Entries are only queued in PortalClientUpdates. Nothing in this class writes them to
            // disk.
            PortalClientUpdates.Add(new PortalClientUpdate() { RawData = rawData, FilePath = filePath });
        }

        /// <summary>
        /// Merges a client's resource dictionary into the application resources once per Source
        /// URI, compared with Uri.Equals. A null dictionary or a dictionary without a Source is
        /// only logged, because there is no URI to track it by.
        /// </summary>
        public void OnSetPortalClientResources(ResourceDictionary resourceDict)
        {
            SiCPortalLogger.Instance.EnterCall("Start SetPortalClientResources");

            if (resourceDict != null && resourceDict.Source != null)
            {
                bool exists = false;
                foreach (var uri in addedResources)
                {
                    if (uri.Equals(resourceDict.Source))
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    addedResources.Add(resourceDict.Source);
                    Application.Current.Resources.MergedDictionaries.Add(resourceDict);
                }
            }
            else
            {
                SiCPortalLogger.Instance.Warn("Empty ResourceDictionary received from PortalClient");
            }

            SiCPortalLogger.Instance.LeaveCall("Start SetPortalClientResources");
        }

        public async Task OnNewOrderCreatedAsync(object order, SiEPortalClientType clientType)
        {
            SiCPortalLogger.Instance.EnterCall("NewOrderCreated");
            // Sends the new order to every client with an instance, the one that created it
            // included, awaiting each in list order.
            foreach (var portalClient in portalClientList)
            {
                if (portalClient.PortalClient != null)
                {
                    await portalClient.PortalClient.AddNewOrderAsync(order);
                }
            }
            SiCPortalLogger.Instance.LeaveCall("NewOrderCreated");
        }

        #region Control Events

        /// <summary>
        /// Implementation of delayed closing of the PortalClient assembly which is determined by the caller (PortalClient).
        /// </summary>
        public void DoRequestClosePortal(string portalClientId)
        {
            // Sends RequestClosePortal to the host with the client id. If the host has not
            // subscribed but a ClosePortal handler exists, DoSendControlResponse closes directly.
            SiCPortalLogger.Instance.EnterCall("Start RequestClosePortal");
            DoSendControlResponse(SiEPortalControlMessage.RequestClosePortal, portalClientId);
            SiCPortalLogger.Instance.LeaveCall("End RequestClosePortal");
        }

        public event Action ClosePortal;
        /// <summary>
        /// Implementation of direct closing of the PortalClient assembly which is not determined by the caller (PortalHost).
        /// </summary>
        /// <returns></returns>
        public bool DoClosePortal(string portalClientId)
        {
            // Calls the ClosePortal handler directly and returns true when it completes. If it
            // throws on a non-UI thread, it is queued again on the UI dispatcher and false is
            // returned. If it throws on the UI thread, false is returned. Without a handler it
            // falls back to a close request and returns true.
            bool value = false;
            if (ClosePortal != null)
            {
                try
                {
                    ClosePortal();
                    value = true;
                }
                catch
                {
                    if (Application.Current != null && Application.Current != null && !Application.Current.Dispatcher.CheckAccess())
                    {
                        Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (Action)delegate ()
                        {
                            ClosePortal();
                        }
                        );
                    }
                }
            }
            else
            {
                // ClosePortal is null on this path, so DoSendControlResponse cannot call back into
                // DoClosePortal.
                DoRequestClosePortal(portalClientId);
                value = true;
            }
            return value;
        }

        /// <summary>
        /// Rebuilds a client of the given type from its stored control data, environment and GUI
        /// container, then restarts the last work for that type. OrderManagement and
        /// InLabWorkstation recreate the stored order, ConfigManagement, InLab and Chat restart
        /// with empty entries, and other types throw after the new client has been initialized.
        /// </summary>
        public async Task DoRestartPortalAsync(SiEPortalClientType clientType)
        {
            var clientData = getRunningPortalClient(clientType);
            if (clientData != null)
            {
                var currentGuiContainer = clientData.GuiControl;

                // Restart : Cleanup
                RemoveEventHandlers(clientData.PortalClient);
                // Clearing the instance before RemovePortalClient means the removal skips CleanUp
                // and a second handler removal for it. Initialize then finds no record of this
                // type and creates a new client.
                clientData.PortalClient = null;
                RemovePortalClient(clientData.ClientType);

                await OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.visible, clientData.ClientType);

                // Restart : Initialize
                Initialize(clientData.ControlData, clientData.EnvironmentData, currentGuiContainer);

                // Restart : Start Again
                switch (clientType)
                {
                    case SiEPortalClientType.OrderManagement:
                    case SiEPortalClientType.InLabWorkstation:
                        // Uses the order stored by CreateOrderAsync. It is null if no order was
                        // ever created successfully.
                        await CreateOrderAsync(clientData.Order);
                        break;
                    case SiEPortalClientType.ConfigManagement:
                        await SendConfigurationEntryPointAsync(new SiEPortalConfigurationEntry());
                        break;
                    case SiEPortalClientType.InLab:
                        await DoSendReceiveOrderAsync(new SiCPortalReceiveOrder());
                        break;
                    case SiEPortalClientType.Chat:
                        await SendChatEntryPointAsync(new SiEPortalChatEntry());
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(clientType));
                }

                // The new record is looked up by type here and brought to the foreground as an
                // invisible request.
                await OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.invisible, clientData.ClientType);
                SiCPortalLogger.Instance.LeaveCall("Start RestartPortal");
            }
            else
            {
                SiCPortalLogger.Instance.Warn("DoRestartPortal: Client not found");
            }
            SiCPortalLogger.Instance.EnterCall("Start RestartPortal");

        }
        #endregion
        #region Update Events

        /// <summary>
        /// Reads the whole source file into memory before opening the destination, so a missing
        /// source fails without touching the destination. FileMode.Create overwrites an existing
        /// file. Any exception is logged and gives false.
        /// </summary>
        public bool InstallClientUpdate(string sourceFilePath, string destinationFilePath)
        {
            SiCPortalLogger.Instance.EnterCall("Start InstallClientUpdate");
            bool successful = true;
            try
            {
                byte[] bytes = File.ReadAllBytes(sourceFilePath);
                using (var fileStream = new FileStream(destinationFilePath, FileMode.Create, FileAccess.ReadWrite))
                {
                    fileStream.Write(bytes, 0, bytes.Length);
                    fileStream.Close();
                }
            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Error(e);
                successful = false;
            }
            SiCPortalLogger.Instance.LeaveCall("Start InstallClientUpdates");
            return successful;
        }

        #endregion

        #region Response Events

        public event Action<SiEPortalControlMessage, string> OnSendControlResponse;

        // Change to the WPF Environment to get back to the controlcenter
        public void DoSendControlResponse(SiEPortalControlMessage state, string portalClientId)
        {
            SiCPortalLogger.Instance.EnterCall("DoSendControlResponse " + state.ToString());
            if (OnSendControlResponse != null)
            {
                this.OnSendControlResponse(state, portalClientId);
            }
            else if (ClosePortal != null && (state == SiEPortalControlMessage.RequestRestart || state == SiEPortalControlMessage.RequestClosePortal))
            {
                DoClosePortal(portalClientId);
            }
            SiCPortalLogger.Instance.LeaveCall("DoSendControlResponse " + state.ToString());
        }

        public event Action<SiEPortalOrderMessage, string> OnSendOrderResponse;

        // Change to the WPF Environment to get back to the controlcenter
        public void DoSendOrderResponse(SiEPortalOrderMessage state, string portalClientId)
        {
            // Forwards the order message to the host. It is dropped when no subscriber exists.
            SiCPortalLogger.Instance.EnterCall("DoSendOrderResponse " + state.ToString());

            if (OnSendOrderResponse != null)
            {
                this.OnSendOrderResponse(state, portalClientId);

            }
            SiCPortalLogger.Instance.LeaveCall("DoSendOrderResponse " + state.ToString());
        }

        public event Action<SiEPortalReceiveOrderMessage, string> OnSendReceiveOrderResponse;

        // Change to the WPF Environment to get back to the controlcenter
        public void DoSendReceiveOrderResponse(SiEPortalReceiveOrderMessage state, string portalClientId)
        {
            // Forwards the receive-order message to the host. It is dropped when no subscriber
            // exists.
            SiCPortalLogger.Instance.EnterCall("DoSendReceiveOrderResponse " + state.ToString());

            if (OnSendReceiveOrderResponse != null)
            {
                this.OnSendReceiveOrderResponse(state, portalClientId);
            }
            SiCPortalLogger.Instance.LeaveCall("DoSendReceiveOrderResponse " + state.ToString());
        }

        // Change to the WPF Environment to get back to the controlcenter
        public event Action<SiEPortalConfigurationMessage, string> OnSendConfigurationResponse;
        public void DoSendConfigurationResponse(SiEPortalConfigurationMessage state, string portalClientId)
        {
            // Forwards the configuration message to the host. It is dropped when no subscriber
            // exists.
            if (OnSendConfigurationResponse != null)
            {
                this.OnSendConfigurationResponse(state, portalClientId);
            }
        }

        // Change to the WPF Environment to get back to the controlcenter
        public event Action<SiEPortalChatMessage> OnSendChatResponse;
        public void DoSendChatResponse(SiEPortalChatMessage state)
        {
            // Forwards the chat message to the host. It is dropped when no subscriber exists.
            if (OnSendChatResponse != null)
            {
                this.OnSendChatResponse(state);
            }
        }

        // Change to the WPF Environment to get back to the controlcenter
        public event Action<SiEPortalCaseInfoMessage, string> OnSendCaseInfoResponse;
        public void DoSendCaseInfoResponse(SiEPortalCaseInfoMessage state, string portalClientId)
        {
            // Forwards case info messages, such as those sent by OnCloseCase, to the host.
            if (OnSendCaseInfoResponse != null)
            {
                this.OnSendCaseInfoResponse(state, portalClientId);
            }
        }

        public event Action<SiEPortalCommonContextMessage, SiCPortalCommonContextData> OnSendCommonContextDataResponse;
        public void DoSendCommonContextDataResponse(SiEPortalCommonContextMessage message, SiCPortalCommonContextData data)
        {
            // Subscribed to every client's SetCommonContextData event. It passes the data to the
            // host when one has subscribed.
            if (OnSendCommonContextDataResponse != null)
            {
                OnSendCommonContextDataResponse.Invoke(message, data);
            }
        }

        public event Action<SiEPortalUserContextMessage, SiCPortalUserContextData> OnSendUserContextDataResponse;
        public void DoSendUserContextDataResponse(SiEPortalUserContextMessage message, SiCPortalUserContextData data)
        {
            // Subscribed to every client's SetUserContextData event. It passes the data to the
            // host when one has subscribed.
            if (OnSendUserContextDataResponse != null)
            {
                OnSendUserContextDataResponse.Invoke(message, data);
            }
        }

        public event Action<SiePortalCaseFileUploadResult, string> OnSendCaseFileUploaded;
        public void DoSendCaseFileUploaded(SiePortalCaseFileUploadResult state, string errorMessage)
        {
            // Forwards a client's case-file upload result and error text to the host.
            if (OnSendCaseFileUploaded != null)
            {
                this.OnSendCaseFileUploaded(state, errorMessage);
            }
        }

        #endregion

        #region WindowsMessage

        public static void ConvertMessageWindowsToCerec(SiSPortalMessageBoxData msgUnmanaged, MessageBoxResult msgResult)
        {
            try
            {
                // Maps the WPF result into msgUnmanaged.eResult. None and OK both become Ok, and
                // an unmatched value leaves eResult unchanged. Any exception sets Ok.
                switch (msgResult)
                {
                    case MessageBoxResult.Cancel:
                    {
                        msgUnmanaged.eResult = SiSPortalMessageBoxData.EPortalMessageBoxResult.Cancel;
                        break;
                    }
                    case MessageBoxResult.No:
                    {
                        msgUnmanaged.eResult = SiSPortalMessageBoxData.EPortalMessageBoxResult.No;
                        break;
                    }
                    case MessageBoxResult.None:
                    {
                        msgUnmanaged.eResult = SiSPortalMessageBoxData.EPortalMessageBoxResult.Ok;
                        break;
                    }
                    case MessageBoxResult.OK:
                    {
                        msgUnmanaged.eResult = SiSPortalMessageBoxData.EPortalMessageBoxResult.Ok;
                        break;
                    }
                    case MessageBoxResult.Yes:
                    {
                        msgUnmanaged.eResult = SiSPortalMessageBoxData.EPortalMessageBoxResult.Yes;
                        break;
                    }
                }
            }
            catch
            {
                msgUnmanaged.eResult = SiSPortalMessageBoxData.EPortalMessageBoxResult.Ok;
            }
        }

        //Change to the WPF Environment or Windows Environment to get a Message for the User
        public event Action<SiSPortalMessageBoxData, Delegate> OnShowMessageBox;
        /// <summary>
        /// A host subscriber decides how the message is shown and when the result callback runs.
        /// askUserToClose reads its result right after this call, so it only sees Yes if the
        /// callback ran before the call returned.
        /// </summary>
        public void OnWorkstationMessage(SiSPortalMessageBoxData msgData, Delegate returnMessageResult)
        {
            if (OnShowMessageBox != null)
            {
                // let the workstation manage the message (warn the user)
                OnShowMessageBox(msgData, returnMessageResult);
            }
            else
            {
                // show a standard windows message box
                showWindowsMessageBox(msgData, returnMessageResult);
            }
        }

        /// <summary>
        /// Maps the portal box type to WPF buttons, with YesNoDefaultNo shown as plain YesNo and
        /// unknown types as OK. It appends a translated hint for system errors and shows a modal
        /// box, owned when possible by the window of a main client's GUI. It then writes the answer
        /// into msgData and passes msgData to the callback.
        /// </summary>
        private void showWindowsMessageBox(SiSPortalMessageBoxData msgData, Delegate returnMessageResult)
        {
            MessageBoxButton buttons;

            switch (msgData.eType)
            {
                case SiSPortalMessageBoxData.EPortalMessageBoxType.OkCancel:
                    {
                        buttons = MessageBoxButton.OKCancel;
                        break;
                    }
                case SiSPortalMessageBoxData.EPortalMessageBoxType.YesNo:
                    {
                        buttons = MessageBoxButton.YesNo;
                        break;
                    }
                case SiSPortalMessageBoxData.EPortalMessageBoxType.YesNoDefaultNo:
                    {
                        buttons = MessageBoxButton.YesNo;
                        break;
                    }
                case SiSPortalMessageBoxData.EPortalMessageBoxType.YesNoCancel:
                    {
                        buttons = MessageBoxButton.YesNoCancel;
                        break;
                    }
                case SiSPortalMessageBoxData.EPortalMessageBoxType.Ok:
                    {
                        buttons = MessageBoxButton.OK;
                        break;
                    }
                default:
                    {
                        buttons = MessageBoxButton.OK;
                        break;
                    }
            }

            // For system errors two blank lines and the translated contact text are added below
            // the message.
            if (msgData.eType == SiSPortalMessageBoxData.EPortalMessageBoxType.WindowsSystemError
                || msgData.eType == SiSPortalMessageBoxData.EPortalMessageBoxType.WindowsSystemError)
            {
                msgData.sText = new StringBuilder(msgData.sText).Append(Environment.NewLine).Append(Environment.NewLine).Append(SiCLanguageManager.TranslateString("IDS_Portal_ProblemPersists_Contact", "")).ToString();
            }
            Window owner = null;
            object window = null;
            // The loop overwrites window on each match, so the GUI control of the last main client
            // in list order is used.
            foreach (SiCPortalClientData clientData in portalClientList)
            {
                if (clientData.ClientType == SiEPortalClientType.ConfigManagement || clientData.ClientType == SiEPortalClientType.OrderManagement || clientData.ClientType == SiEPortalClientType.InLab || clientData.ClientType == SiEPortalClientType.InLabWorkstation)
                {
                    window = clientData.PortalClient.GetGuiControl();
                }
            }
            if (window is Panel)
            {
                // Only a Panel GUI control can provide an owner. The window's own owner is
                // preferred when it has one.
                owner = Window.GetWindow((Panel)window);
                if (owner != null && owner.Owner != null)
                {
                    owner = owner.Owner;
                }
            }
            MessageBoxResult msgResult = owner != null ? MessageBox.Show(owner, msgData.sText, msgData.sCaption, buttons, MessageBoxImage.Exclamation)
                                                : MessageBox.Show(msgData.sText, msgData.sCaption, buttons, MessageBoxImage.Exclamation);

            ConvertMessageWindowsToCerec(msgData, msgResult);

            if (returnMessageResult != null)
            {
                // DynamicInvoke binds late, so the callback must accept one
                // SiSPortalMessageBoxData argument or the call throws.
                returnMessageResult.DynamicInvoke(msgData);
            }
        }

        #endregion
        #region Other Events

        #region Logging

        /// <summary>
        /// These forwarders connect each client's log events to the shared logger, passing the
        /// arguments through unchanged.
        /// </summary>
        public void OnLogEnterCall(string methodName, params object[] args)
        {
            SiCPortalLogger.Instance.EnterCall(methodName, args);
        }

        public void OnLogLeaveCall(string methodName, params object[] args)
        {
            SiCPortalLogger.Instance.LeaveCall(methodName, args);
        }

        public void OnLogDebug(object logMessage, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            // Caller member, file and line come from the client, so the log entry points at the
            // client's code and not at this forwarder.
            SiCPortalLogger.Instance.Debug(logMessage, ex, callerMember, callerFile, callerLineNumber);
        }

        public void OnLogInfo(object logMessage, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.Info(logMessage, ex, callerMember, callerFile, callerLineNumber);
        }

        public void OnLogWarn(object logMessage, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.Warn(logMessage, ex, callerMember, callerFile, callerLineNumber);
        }

        public void OnLogError(object logMessage, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.Error(logMessage, ex, callerMember, callerFile, callerLineNumber);
        }

        public void OnLogFatal(object logMessage, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.Fatal(logMessage, ex, callerMember, callerFile, callerLineNumber);
        }

        public void OnLogDebugFormat(object logMessage, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            // The format variants pass the argument array through so the logger formats the
            // message.
            SiCPortalLogger.Instance.DebugFormat(logMessage, args, ex, callerMember, callerFile, callerLineNumber);
        }

        public void OnLogInfoFormat(object logMessage, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.InfoFormat(logMessage, args, ex, callerMember, callerFile, callerLineNumber);
        }

        public void OnLogWarnFormat(object logMessage, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.WarnFormat(logMessage, args, ex, callerMember, callerFile, callerLineNumber);
        }

        public void OnLogErrorFormat(object logMessage, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.ErrorFormat(logMessage, args, ex, callerMember, callerFile, callerLineNumber);
        }

        public void OnLogFatalFormat(object logMessage, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            SiCPortalLogger.Instance.FatalFormat(logMessage, args, ex, callerMember, callerFile, callerLineNumber);
        }

        #endregion

        #region Configuration

        public event Func<SiCommonPortalInterface.SiEPortalConfigScope, string, int, int> GetPortalConfigInt;

        /// <summary>
        /// A host subscriber takes precedence and its return value is used. With several
        /// subscribers the last one's value wins, as for any multicast Func. Without one, the value
        /// is read from the registry under registryConnectPath and the current static base path.
        /// </summary>
        public int GetConfigInt(SiCommonPortalInterface.SiEPortalConfigScope scope, string key, int defaultValue)
        {
            SiCPortalLogger.Instance.EnterCall("Start GetConfigInt " + key);
            if (GetPortalConfigInt != null)
            {
                SiCPortalLogger.Instance.LeaveCall("Start GetConfigInt " + key);
                return GetPortalConfigInt(scope, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start GetConfigInt " + key);
            return SiCPortalRegistryHelper.GetConfigInt(scope, registryConnectPath, key, defaultValue);
        }

        public event Action<SiCommonPortalInterface.SiEPortalConfigScope, string, int> SetPortalConfigInt;

        /// <summary>
        /// The parameter named defaultValue is the value that gets stored, either by the host
        /// subscriber or in the registry.
        /// </summary>
        public void SetConfigInt(SiCommonPortalInterface.SiEPortalConfigScope scope, string key, int defaultValue)
        {
            SiCPortalLogger.Instance.EnterCall("Start SetConfigInt " + key);
            if (SetPortalConfigInt != null)
            {
                SetPortalConfigInt(scope, key, defaultValue);
            }
            else
            {
                SiCPortalRegistryHelper.SetConfigInt(scope, registryConnectPath, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start SetConfigInt " + key);
        }

        public event Func<SiCommonPortalInterface.SiEPortalConfigScope, string, string, string> GetPortalConfigString;

        /// <summary>
        /// Same rules as GetConfigInt for string values, with defaultValue returned by the registry
        /// helper when the key is missing.
        /// </summary>
        public string GetConfigString(SiCommonPortalInterface.SiEPortalConfigScope scope, string key, string defaultValue)
        {
            SiCPortalLogger.Instance.EnterCall("Start GetConfigString " + key);
            if (GetPortalConfigString != null)
            {
                SiCPortalLogger.Instance.LeaveCall("Start GetConfigString " + key);
                return GetPortalConfigString(scope, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start GetConfigString " + key);
            return SiCPortalRegistryHelper.GetConfigString(scope, registryConnectPath, key, defaultValue);
        }

        public event Action<SiCommonPortalInterface.SiEPortalConfigScope, string, string> SetPortalConfigString;

        /// <summary>
        /// Same rules as SetConfigInt for strings. The host subscriber replaces the registry write
        /// entirely.
        /// </summary>
        public void SetConfigString(SiCommonPortalInterface.SiEPortalConfigScope scope, string key, string defaultValue)
        {
            SiCPortalLogger.Instance.EnterCall("Start SetConfigString " + key);
            if (SetPortalConfigString != null)
            {
                SetPortalConfigString(scope, key, defaultValue);
            }
            else
            {
                SiCPortalRegistryHelper.SetConfigString(scope, registryConnectPath, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start setConfigString " + key);
        }

        public event Func<SiCommonPortalInterface.SiEPortalConfigScope, string, bool, bool> GetPortalConfigBool;

        /// <summary>
        /// Same rules as GetConfigInt for booleans.
        /// </summary>
        public bool GetConfigBool(SiCommonPortalInterface.SiEPortalConfigScope scope, string key, bool defaultValue)
        {
            SiCPortalLogger.Instance.EnterCall("Start GetConfigBool " + key);
            if (GetPortalConfigBool != null)
            {
                SiCPortalLogger.Instance.LeaveCall("Start GetConfigBool " + key);
                return GetPortalConfigBool(scope, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start GetConfigBool " + key);
            return SiCPortalRegistryHelper.GetConfigBool(scope, registryConnectPath, key, defaultValue);
        }

        public event Action<SiCommonPortalInterface.SiEPortalConfigScope, string, bool> SetPortalConfigBool;

        /// <summary>
        /// Same rules as SetConfigInt for booleans.
        /// </summary>
        public void SetConfigBool(SiCommonPortalInterface.SiEPortalConfigScope scope, string key, bool defaultValue)
        {
            SiCPortalLogger.Instance.EnterCall("Start SetConfigBool " + key);
            if (SetPortalConfigBool != null)
            {
                SetPortalConfigBool(scope, key, defaultValue);
            }
            else
            {
                SiCPortalRegistryHelper.SetConfigBool(scope, registryConnectPath, key, defaultValue);
            }
            SiCPortalLogger.Instance.LeaveCall("Start SetConfigBool " + key);
        }

        #endregion

        public event Action<SiCPortalWorkIndicatorMsgData> OnWorkIndicatorChanged;

        public void WorkIndicatorStatusChanged(SiCPortalWorkIndicatorMsgData portalWorkIndicatorMsgData)
        {
            // Passes client work-indicator changes to the host. They are dropped without a
            // subscriber.
            OnWorkIndicatorChanged?.Invoke(portalWorkIndicatorMsgData);
        }

        public event Action<SiCPortalStepMenuItem> OnStepMenuAction;

        public void StepMenuAction(SiCPortalStepMenuItem item)
        {
            // Passes step menu actions from a client to the host. They are dropped without a
            // subscriber.
            OnStepMenuAction?.Invoke(item);
        }

        #endregion

        public async Task<bool> DoClientCreateOrderAsync(SiCommonPortalInterface.PortalOrder.SiCPortalOrder orderToSend)
        {
            // Picks the client the same way as CreateOrderAsync but skips the chat check and the
            // order status reset. Returns StartAsync's result, or false when no client exists.
            // Unlike CreateOrderAsync, exceptions are logged and rethrown.
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient DoClientCreateOrder");
            try
            {
                bool returnValue = false;
                SiCPortalClientData clientData = productInfo.m_sProduct.ToLower().Contains("inlab")
                    ? getRunningPortalClient(SiEPortalClientType.InLabWorkstation) 
                    : getRunningPortalClient(SiEPortalClientType.OrderManagement);
                if (clientData != null)
                {
                    returnValue = await clientData.PortalClient.StartAsync(orderToSend, userLoginData);
                    if (returnValue)
                    {
                        // redundant code from CreateOrder
                        clientData.Order = orderToSend;
                    }
                }
                else
                {
                    SiCPortalLogger.Instance.Warn("No client initialized");
                }

                return returnValue;
            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Error(e);
                SiCPortalLogger.Instance.LeaveCall("Start to PortalClient DoClientCreateOrder");
                throw;
            }
        }

        // task because method parameter can not be null if onStepMenuFunction has to be a Task-function instead of async void
        private async Task onOwnStepMenuItemFunctionAsync(object obj)
        {
            // The object must be a boxed SiEPortalStepMenuItemFunction, otherwise the cast throws
            // InvalidCastException.
            await DoClientStepMenuItemFunctionAsync((SiCommonPortalInterface.SiEPortalStepMenuItemFunction)obj);
        }

        public event Action<bool?, Double?, string> EditDockIcon;

        public void OnEditDockIcon(bool? enabled, Double? progress, string description)
        {
            // Passes dock icon changes to the host, or only logs a warning when nobody has
            // subscribed.
            if (null != EditDockIcon)
            {
                EditDockIcon(enabled, progress, description);
            }
            else
            {
                SiCPortalLogger.Instance.Warn("event EditDockIcon is null");
            }
        }

        public event Action<int> UnreadMessages;

        public void OnUnreadMessagesReceived(int unreadMessagesCount)
        {
            // Passes the unread message count to the host, or only logs a warning when nobody has
            // subscribed.
            if (null != UnreadMessages)
            {
                UnreadMessages(unreadMessagesCount);
            }
            else
            {
                SiCPortalLogger.Instance.Warn("event UnreadMessages is null");
            }
        }

        public async Task DoClientStepMenuItemFunctionAsync(SiCommonPortalInterface.SiEPortalStepMenuItemFunction itemFunction)
        {
            // The lookup runs outside the try, so an InvalidOperationException from two foreground
            // main clients reaches the caller. Exceptions from the client itself are only logged.
            SiCPortalClientData currentClientData = getCurrentStepMenuClient();
            if (currentClientData != null)
            {
                try
                {
                    await currentClientData.PortalClient.DoStepMenuItemFunctionAsync(itemFunction);
                }
                catch (Exception e)
                {
                    SiCPortalLogger.Instance.Error($"DoStepMenuItemfunction threw an exception {e}");
                }
            }
            else
            {
                SiCPortalLogger.Instance.Warn("DoClientStepMenuItemFunction called with no initialized StepMenuClient");
            }
        }

        /// <summary>
        /// Opens an order in the requested PortalClient or starts a client instance for it.
        /// </summary>
        public async Task OnShowOrderAsync(object order, SiEPortalClientType callingClientType, SiEPortalClientType clientType)
        {
            // A missing calling client throws before the try. Its ControlData object is changed in
            // place: updates are forbidden, and the chat path also switches its mode to Chat, so
            // the calling client's stored data changes too.
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient DoOpenOrder");
            var callingClient = getRunningPortalClient(callingClientType);
            SiCPortalControlData tmpControlData = callingClient.ControlData; // preload controlData from invisible client
            tmpControlData.m_infoConfigGui.m_bUpdateForbidden = true;
            try
            {
                SiCPortalControlData controlData = tmpControlData;
                SiCPortalEnvironmentData environmentData = callingClient.EnvironmentData;
                SiCPortalClientData clientData = null;
                // An InLab request prefers a running InLabWorkstation client, and a
                // ConfigManagement request prefers a running OrderManagement client, before
                // falling back to the requested type.
                if (clientType == SiEPortalClientType.InLab)
                {
                    clientData = getRunningPortalClient(SiEPortalClientType.InLabWorkstation)
                        ?? getRunningPortalClient(clientType);
                }
                else if (clientType == SiEPortalClientType.ConfigManagement)
                {
                    clientData = getRunningPortalClient(SiEPortalClientType.OrderManagement)
                        ?? getRunningPortalClient(clientType);
                }
                else
                {
                    clientData = getRunningPortalClient(clientType);
                }

                switch (clientType)
                {
                    case SiEPortalClientType.ConfigManagement:
                    case SiEPortalClientType.InLab:
                        // Without a foreground client, the order is stored and the host is asked
                        // to start a new instance. That instance later takes the stored order in
                        // SendConfigurationEntryPointAsync or DoSendReceiveOrderAsync. A
                        // foreground client opens the order directly.
                        if (clientData == null || clientData.IsInBackground == true)
                        {
                            currentClientOrder = order;
                            doStartClientInstance();
                        }
                        else
                        {
                            await clientData.PortalClient.OpenOrderAsync(order);
                            currentClientOrder = null;
                        }
                        break;

                    case SiEPortalClientType.Chat:
                        var chatClient = getRunningPortalClient(clientType);
                        if (chatClient != null)
                        {
                            await chatClient.PortalClient.OpenOrderAsync(order);
                        }
                        else
                        {
                            // start a chat client (not running in background)
                            controlData.m_infoConfigGui.m_ePortalClientModus = SiCPortalControlData.SiEPortalClientModus.Chat;
                            // Creating, filling and initializing happen under the lock. A null
                            // record from a failed creation throws here and is caught below.
                            lock (portalClientList.SyncRoot)
                            {
                                clientData = getOrCreatePortalClient(controlData);
                                clientData.ControlData = controlData;
                                clientData.EnvironmentData = environmentData;
                                clientData.PortalClient.Initialize(controlData, environmentData, Guid.NewGuid(), doGetGuiControl(clientType));
                            }
                            await clientData.PortalClient.StartAsync(order, userLoginData);
                        }
                        // Marks the Chat record as foreground. Chat is not a main client type, so
                        // no other client is pushed back.
                        await OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.invisible, clientType);
                        break;

                    default:
                        SiCPortalLogger.Instance.Warn($"cannot show order in {clientType.ToString()}-Mode");
                        break;
                }
            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Warn($"Exception occured sending new Order to a PortalClient instance. \nException: {e}");
            }

            SiCPortalLogger.Instance.LeaveCall("Start to PortalClient DoOpenOrder");
        }

        /// <param name="receiveOrderData">Data needed to open a ReceiveObject</param>
		public async Task DoSendReceiveOrderAsync(SiCommonPortalInterface.PortalReceiveOrder.SiCPortalReceiveOrder receiveOrderData)
        {
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient DoSendReceiveOrder");

            // A non-null request with a known model status is first broadcast to the Chat and
            // InLab clients.
            if (receiveOrderData != null && receiveOrderData.m_eOrderRequest != SiCommonPortalInterface.SiEPortal3DModelStatus.unknown)
            {
                await Preview3DModelStatusChangedAsync(receiveOrderData.m_eOrderRequest);
            }

            try
            {
                // Prefers the workstation client over the plain InLab client.
                SiCPortalClientData clientData = getRunningPortalClient(SiEPortalClientType.InLabWorkstation) ?? getRunningPortalClient(SiEPortalClientType.InLab);
                if (clientData != null)
                {
                    if (getRunningPortalClient(SiEPortalClientType.Chat) != null && userLoginData == null)
                    {
                        await OnRequestPortalVisibilityAsync(SiEPortalVisibilityMode.visible, SiEPortalClientType.Chat);
                    }
                    // Passes the order stored by OnShowOrderAsync, which may be null, together
                    // with the receive data.
                    bool returnValue = await clientData.PortalClient.StartAsync(currentClientOrder, userLoginData, receiveOrderData);
                    if (returnValue)
                    {
                        // redundant code from CreateOrder
                        clientData.Order = currentClientOrder as SiCommonPortalInterface.PortalOrder.SiCPortalOrder;
                    }
                }
                else
                {
                    SiCPortalLogger.Instance.Error("No instance of inLab-PortalClient found");
                }

                // The stored order is cleared after a normal run. On an exception the method
                // rethrows before this line, so the order stays stored.
                currentClientOrder = null;
            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Error(e);
                SiCPortalLogger.Instance.LeaveCall("Start to PortalClient DoClientCreateOrder");
                throw;
            }
            SiCPortalLogger.Instance.LeaveCall("Start to PortalClient DoSendReceiveOrder");
        }

        public void DoSendCommonContextData(SiCommonPortalInterface.SiEPortalCommonContextDataType dataType, string data)
        {
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient CommonContext");
            SiCPortalClientData clientData = getRunningPortalClient(SiEPortalClientType.CommonContext);
            if (clientData != null)
            {
                // The returned task is not awaited, so this method returns before the client
                // finishes. The data argument is not passed on.
                clientData.PortalClient.StartAsync(null, null, dataType);
            }
            else
            {
                SiCPortalLogger.Instance.Warn("no client for CommonContext initialized");
            }
            SiCPortalLogger.Instance.LeaveCall("Start to PortalClient CommonContext");
        }

        public void DoSendUserContextData(SiCommonPortalInterface.SiEPortalUserContextDataType dataType, string data)
        {
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient UserContext");
            SiCPortalClientData clientData = getRunningPortalClient(SiEPortalClientType.UserContext);
            if (clientData != null)
            {
                // Not awaited, like the CommonContext variant. The data argument is not passed on.
                clientData.PortalClient.StartAsync(null, null, dataType);
            }
            else
            {
                SiCPortalLogger.Instance.Warn("no client for UserContext initialized");
            }
            SiCPortalLogger.Instance.LeaveCall("Start to PortalClient UserContext");
        }

        /// <summary>
        /// Submits case information to the PortalClient.
        /// </summary>
        public void SendCaseInfo(SiCommonPortalInterface.SiCPortalCaseInfoData caseInfoData)
        {
            // Only the order number is stored. Nothing is sent to a client here.
            SiCPortalLogger.Instance.EnterCall("Start to PortalClient DoSendCaseInfo");
            OrderNumber = caseInfoData.Ordernumber;
            SiCPortalLogger.Instance.LeaveCall("Leave to PortalClient DoSendCaseInfo");
        }

        /// <summary>
        /// Tries to close all dependent portalclients and clear the <see cref="portalClientList"/>. If a logout is originally intecpted return false,
        /// used for showing windows only. If no logout is intercepted, i.e user closes all clients, do so directly.
        /// </summary>
        public async Task<bool> DeleteAllClientsAsync(SiCPortalControlData data)
        {
            // Under the lock it sorts records into three groups: CaseStatus records, removed at
            // once without cleanup; logged-in clients; and the rest. Walking the list backwards
            // keeps the indexes of unvisited records valid during RemoveAt.
            List<SiCPortalClientData> interceptedClients = new List<SiCPortalClientData>();
            List<SiCPortalClientData> clientsToLogoutAndDelete = new List<SiCPortalClientData>();
            lock (portalClientList.SyncRoot)
            {
                for (int i = portalClientList.Count - 1; i >= 0; --i)
                {
                    var client = portalClientList[i];
                    if (client.ClientType == SiEPortalClientType.CaseStatus)
                    {
                        portalClientList.RemoveAt(i);
                    }
                    else if (client.PortalClient.IsClientLoggedIn())
                    {
                        clientsToLogoutAndDelete.Add(client);
                    }
                    else
                    {
                        interceptedClients.Add(client);
                    }
                }
            }
            // Clients that are not logged in are destroyed without a logout, but only on Ok or
            // after the user confirms. Contains skips records already removed during earlier
            // awaits.
            foreach (var client in interceptedClients)
            {
                if (portalClientList.Contains(client))
                {
                    var currentResponse = await client.PortalClient.RequestToDestroyAsync(false);
                    if (currentResponse == SiEPortalRequestToDestroyResponse.Ok)
                    {
                        await client.PortalClient.RequestToDestroyAsync(true, true);
                        RemovePortalClient(client.ClientType);
                    }
                    else if (askUserToClose(currentResponse))
                    {
                        await client.PortalClient.RequestToDestroyAsync(true, true);
                        RemovePortalClient(client.ClientType);
                    }
                }
            }

            // Logged-in clients are logged out and destroyed through the same confirmation steps.
            foreach (var client in clientsToLogoutAndDelete)
            {
                if (portalClientList.Contains(client))
                {
                    await logoutAndDestroyClient(client);
                }
            }

            // True only when every client could be removed. One refusal leaves its record in the
            // list and gives false.
            return portalClientList.Count == 0;
        }

        /// <summary>
        /// Checks, if a Logout of the referring Client is intercepted.
        /// </summary>
        public async Task<bool> CanClientBeDeletedAsync(SiCPortalControlData data)
        {
            bool retVal = false;
            // Only asks the client, without force, whether it may be destroyed. Nothing is
            // destroyed. Returns true on Ok or after the user confirms, and false when no client
            // or instance exists. Unsupported modes throw during the type mapping.
            SiEPortalClientType clientType = ConvertClientModeToType(data.m_infoConfigGui.m_ePortalClientModus);
            var client = getRunningPortalClient(clientType);

            if (client?.PortalClient != null)
            {
                var currentResponse = await client.PortalClient.RequestToDestroyAsync(false);
                if (currentResponse == SiEPortalRequestToDestroyResponse.Ok || askUserToClose(currentResponse))
                {
                    retVal = true;
                }
            }

            return retVal;
        }

        public async Task<bool> DeleteClientAsync(SiCPortalControlData data)
        {
            // Removes the record for the mode's client type and always returns true. A CaseStatus
            // record closes the case and is removed without cleanup. Any other foreground client
            // is removed, and then logged out only if no client of another type is still logged
            // in. Background clients are left in the list.
            SiEPortalClientType clientType = ConvertClientModeToType(data.m_infoConfigGui.m_ePortalClientModus);
            var clientToDelete = getRunningPortalClient(clientType);

            if (clientToDelete != null)
            {
                bool isLoggedInClientExternal = false;
                lock (portalClientList.SyncRoot)
                {
                    if (clientToDelete.ClientType == SiEPortalClientType.CaseStatus)
                    {
                        CaseStatusChanged(SiEPortalCaseStatus.Closed);
                        // remove from list as quickly as possible to avoid duplicates when opening again
                        // otherwise multiple clients with CaseStatus event handling are registered
                        portalClientList.Remove(clientToDelete);
                    }
                    else
                    {
                        if (!clientToDelete.IsInBackground)
                        {
                            if (clientToDelete.PortalClient.IsClientLoggedIn())
                            {
                                // find another loggedin client which is potentially loggedin via CustomerPortal in browser
                                foreach (var client in portalClientList)
                                {
                                    // The loop stops at the first logged-in client of another
                                    // type, so isLoggedInClientExternal ends true exactly when one
                                    // exists.
                                    if (client.PortalClient != null && client.ClientType != clientType)
                                    {
                                        isLoggedInClientExternal = client.PortalClient.IsClientLoggedIn();
                                    }
                                    if (isLoggedInClientExternal)
                                    {
                                        break;
                                    }
                                }
                            }
                            RemovePortalClient(clientType);
                        }
                    }
                }

                // The logout runs after the lock is released, because await is not allowed inside
                // a lock. The record still holds its instance after removal, so the logout can
                // reach it.
                if (!clientToDelete.IsInBackground)
                {
                    if ((clientToDelete.PortalClient?.IsClientLoggedIn() ?? false) && !isLoggedInClientExternal)
                    {
                        await clientToDelete.PortalClient.DoUserLogoutAsync(false);
                    }
                }
            }
            else
            {
                SiCPortalLogger.Instance.Warn($"Trying to delete non-existent client of type: '{clientType}'");
            }

            return true;
        }

        /// <summary>
        /// Asks the user whether the portal client may be closed.
        /// </summary>
        private bool askUserToClose(SiCommonPortalInterface.SiEPortalRequestToDestroyResponse response)
        {
            // Picks the translated question for the reported activity. Other responses leave the
            // text empty.
            string messageText = "";
            switch (response)
            {
                case SiCommonPortalInterface.SiEPortalRequestToDestroyResponse.DownloadsActiveCloseQuestion:
                    messageText = SiCLanguageManager.TranslateString("IDS_Portal_CancelDownloadMessage", "");
                    break;
                case SiCommonPortalInterface.SiEPortalRequestToDestroyResponse.UploadsActiveCloseQuestion:
                    messageText = SiCLanguageManager.TranslateString("IDS_Portal_CancelUploadMessage", "");
                    break;
                case SiCommonPortalInterface.SiEPortalRequestToDestroyResponse.CsUploadsActiveClosequestion:
                    messageText = SiCLanguageManager.TranslateString("IDS_Portal_CancelDownloadMessage", "");
                    break;
                case SiCommonPortalInterface.SiEPortalRequestToDestroyResponse.CsDownloadsActiveClosequestion:
                    messageText = SiCLanguageManager.TranslateString("IDS_Portal_CancelUploadMessage", "");
                    break;
                case SiCommonPortalInterface.SiEPortalRequestToDestroyResponse.ShoppingCartHasOrders:
                    messageText = SiCLanguageManager.TranslateString("IDS_Portal_CancelCart", "");
                    break;
            }
            SiCommonPortalInterface.SiSPortalMessageBoxData messageData = new SiSPortalMessageBoxData();
            messageData.eType = SiCommonPortalInterface.SiSPortalMessageBoxData.EPortalMessageBoxType.YesNoDefaultNo;
            messageData.sText = messageText;
            // The result stays Cancel unless the callback runs before OnWorkstationMessage
            // returns, so only a synchronous Yes answer gives true.
            var messageResult = SiCommonPortalInterface.SiSPortalMessageBoxData.EPortalMessageBoxResult.Cancel;
            OnWorkstationMessage(messageData, new Action<SiSPortalMessageBoxData>(x => messageResult = x.eResult));
            return messageResult == SiCommonPortalInterface.SiSPortalMessageBoxData.EPortalMessageBoxResult.Yes;
        }

        public async Task LogoutAllClientsAsync()
        {
            // Snapshot of the clients currently logged in. Without any, the method returns at
            // once.
            List<SiCPortalClientData> loggedInClients = portalClientList.Where(client => client.PortalClient != null && client.PortalClient.IsClientLoggedIn()).ToList();
            if (loggedInClients.Count == 0)
            {
                return;
            }

            List<SiCPortalClientData> siviewLoggedInClients = loggedInClients.FindAll(client =>
            {
                if (client.ClientType == SiEPortalClientType.OrderManagement || client.ClientType == SiEPortalClientType.ConfigManagement || client.ClientType == SiEPortalClientType.InLab || client.ClientType == SiEPortalClientType.InLabWorkstation)
                    return true;
                else
                    return false;
            });
            // Only one client is asked: the first logged-in main client, otherwise the first
            // logged-in client. Its answer, or the user's confirmation, decides the logout of
            // every client in the snapshot. No client is destroyed here.
            SiEPortalRequestToDestroyResponse currentResponse = await (siviewLoggedInClients.Count > 0 ? siviewLoggedInClients[0] : loggedInClients[0]).PortalClient.RequestToDestroyAsync(false);
            if (currentResponse == SiEPortalRequestToDestroyResponse.Ok)
            {
                for (int i = 0; i < loggedInClients.Count; i++)
                {
                    await loggedInClients[i].PortalClient.DoUserLogoutAsync(true);
                }
            }
            else if (askUserToClose(currentResponse))
            {
                for (int i = 0; i < loggedInClients.Count; i++)
                {
                    await loggedInClients[i].PortalClient.DoUserLogoutAsync(true);
                }
            }
        }

        public event Func<SiEPortalClientType, object> GetGuiControl;

        private object doGetGuiControl(SiEPortalClientType type)
        {
            // Returns the host's GUI container for the type, or null without a subscriber. The
            // chat branch of OnShowOrderAsync passes it to Initialize.
            if (GetGuiControl != null)
            {
                return GetGuiControl(type);
            }
            else
            {
                return null;
            }
        }

        // determines if the PortalClient has to be closed asked by the caller (PortalClient) - logout is NOT done in this portalClient when it is closed!
        public async Task<List<SiEPortalRequestToDestroyResponse>> OnPortalCloseRequestAsync(bool closeForced, bool disconnectFromServer, SiEPortalClientType clientType)
        {
            // Collects the logged-in clients of other types under the lock, then asks each one
            // outside the lock to be destroyed with the given flags. Responses come back in
            // reverse list order. The requesting type is never included, and with no other
            // logged-in client the list is empty.
            var retList = new List<SiEPortalRequestToDestroyResponse>();

            var additionalClients = new List<SiCPortalClientData>();
            lock (portalClientList.SyncRoot)
            {
                // we collect additional clients to close..
                for (int i = portalClientList.Count - 1; i >= 0; --i)
                {
                    var client = portalClientList[i];
                    if (client.ClientType != clientType && client.PortalClient != null && client.PortalClient.IsClientLoggedIn())
                    {
                        additionalClients.Add(client);
                    }
                }
            }

            foreach (var client in additionalClients)
            {
                SiEPortalRequestToDestroyResponse result = await client.PortalClient.RequestToDestroyAsync(closeForced, disconnectFromServer);
                retList.Add(result);
            }

            return retList;
        }

        public void OnClosePortal(SiEPortalClientType clientType)
        {
            // For a foreground client the host handler is raised directly and its task is not
            // awaited. An InLab client in preview resets the cached model status to unknown. Chat
            // and background clients are removed at once, while foreground main clients are closed
            // through a host close request.
            var clientData = getRunningPortalClient(clientType);
            if (clientData != null)
            {
                if (clientData.IsInBackground == false)
                {
                    RequestVisibility(SiEPortalVisibilityMode.visible, clientType);
                }

                if (clientType == SiEPortalClientType.InLab)
                {
                    if (modelStatus == SiEPortal3DModelStatus.preview)
                    {
                        modelStatus = SiEPortal3DModelStatus.unknown;
                    }
                }
                if (clientType == SiEPortalClientType.Chat || clientData.IsInBackground)
                {
                    RemovePortalClient(clientType);
                }
                else
                {
                    DoRequestClosePortal(clientData.PortalClientId);
                }
            }
            else
            {
                SiCPortalLogger.Instance.Warn($"Trying to delete non-existent PortalClient of type: '{clientType}'");
            }
        }

        public void RemovePortalClient(SiEPortalClientType clientType)
        {
            // The record is removed from the list first, then its client cleans up, told whether
            // it ran in the background, and its handlers are detached. A missing type is only
            // logged.
            var clientData = getRunningPortalClient(clientType);
            if (clientData != null)
            {
                portalClientList.Remove(clientData);
                if (clientData.PortalClient != null)
                {
                    clientData.PortalClient.CleanUp(clientData.IsInBackground);
                    RemoveEventHandlers(clientData.PortalClient);
                }
            }
            else
            {
                SiCPortalLogger.Instance.Warn($"Trying to delete non-existent PortalClient of type: '{clientType}'");
            }
        }

        public event Action StartClientInstance;

        private void doStartClientInstance()
        {
            // Asks the host to start a new client instance. Nothing happens without a subscriber.
            if (StartClientInstance != null)
            {
                StartClientInstance();
            }
        }

        /// <summary>
        /// One client-delivered file update: the target path and its bytes, queued in
        /// PortalClientUpdates.
        /// </summary>
        public struct PortalClientUpdate
        {
            public string FilePath { get; set; }
            public byte[] RawData { get; set; }
        }

        public SiEPortalClientType ConvertClientModeToType(SiCPortalControlData.SiEPortalClientModus clientMode)
        {
            switch (clientMode)
            {
                case SiCPortalControlData.SiEPortalClientModus.CaseStatus:
                    return SiEPortalClientType.CaseStatus;
                case SiCPortalControlData.SiEPortalClientModus.OrderManager:
                    // Example: with a product name "X InLab" the comparison is made in lowercase,
                    // finds "inlab", and OrderManager maps to InLabWorkstation. Otherwise it maps
                    // to OrderManagement.
                    return productInfo.m_sProduct.ToLower().Contains("inlab") ? SiEPortalClientType.InLabWorkstation : SiEPortalClientType.OrderManagement;
                case SiCPortalControlData.SiEPortalClientModus.ReceiveOrder:
                    return SiEPortalClientType.InLab;
                case SiCPortalControlData.SiEPortalClientModus.ConfigManagement:
                    return SiEPortalClientType.ConfigManagement;
                case SiCPortalControlData.SiEPortalClientModus.CommonContext:
                    return SiEPortalClientType.CommonContext;
                case SiCPortalControlData.SiEPortalClientModus.UserContext:
                    return SiEPortalClientType.UserContext;
                case SiCPortalControlData.SiEPortalClientModus.Chat:
                    return SiEPortalClientType.Chat;
                default:
                    // Any mode not listed, for example CaseStatus being handled here but not
                    // others, is logged and rejected with ArgumentOutOfRangeException, which
                    // getOrCreatePortalClient lets reach its caller.
                    SiCPortalLogger.Instance.Error($"Client Mode \"{clientMode.ToString()}\"not supported");
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
