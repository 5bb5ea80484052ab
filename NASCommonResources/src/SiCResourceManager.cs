/*
 * Maps each member of a nested enum to a localized string read once from the running WPF
 * application's resources, so callers ask for text by enum value instead of by string key. A
 * static dictionary is filled when the class is first used: for each member it calls
 * Application.Current.FindResource with an "IDS_" key and stores the result cast with as string.
 * GetResourceString is the only public entry point. It goes through the private
 * TranslateEnumtoString, which looks the member up in that dictionary. Together they turn a
 * missing entry or a non-string resource into an empty string, so callers get text or "" but never
 * null. The application's resources must be loaded before the first call, because the strings are
 * read only once and later resource changes are not seen here.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace NASCommonResources
{
    /// <summary>
    /// Enum-based access to the strings. (Most of the error messages)
    /// </summary>
    public static class SiCResourceManager
    {
        /// <summary>
        /// Built by a static field initializer, so the lookups run once before the class is first
        /// used, and the results are kept for the rest of the process. If Application.Current is
        /// null at that moment, or FindResource cannot find a key, the exception is wrapped in a
        /// TypeInitializationException. Every later use of the class then fails the same way, so
        /// one bad key blocks all lookups. The collection initializer calls Add, so a member listed
        /// twice throws ArgumentException here. A resource that exists but is not a string is
        /// stored as null through as string.
        /// </summary>
        private static readonly Dictionary<SiCResourceManager.SiEStringResource, string> dictEnumtoString = new Dictionary<SiCResourceManager.SiEStringResource, string>()
        {
              {SiCResourceManager.SiEStringResource.Activation_UnknownError
                  , (Application.Current.FindResource("IDS_Activation_UnknownError") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_TimespanError
                  , (Application.Current.FindResource("IDS_Activation_TimespanError") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_MessageSecurityError
                  , (Application.Current.FindResource("IDS_Activation_MessageSecurityError") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_EndpointError
                  , (Application.Current.FindResource("IDS_Activation_EndpointError") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_SecurityError
                  , (Application.Current.FindResource("IDS_Activation_SecurityError") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_WaitingForAnswer
                  , (Application.Current.FindResource("IDS_Activation_WaitingForAnswer") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_InstLicSucc
                  , (Application.Current.FindResource("IDS_Activation_InstLicSucc") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_InstLicSuccTwoLines
                  , (Application.Current.FindResource("IDS_Activation_InstLicSuccTwoLines") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_InstLicErro
                  , (Application.Current.FindResource("IDS_Activation_InstLicErro") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_InstLicFail
                  , (Application.Current.FindResource("IDS_Activation_InstLicFail") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_Productactivation
                  , (Application.Current.FindResource("IDS_Activation_Productactivation") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_Connection
                  , (Application.Current.FindResource("IDS_Activation_Connection") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_Dongle
                  , (Application.Current.FindResource("IDS_Activation_Dongle") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_DongleInformations
                  , (Application.Current.FindResource("IDS_Activation_DongleInformations") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_Licensekey
                  , (Application.Current.FindResource("IDS_Activation_Licensekey") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_Licenseinformation
                  , (Application.Current.FindResource("IDS_Activation_Licenseinformation") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_Licensetype
                  , (Application.Current.FindResource("IDS_Activation_Licensetype") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_Activation
                  , (Application.Current.FindResource("IDS_Activation_Activation") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_Activate
                  , (Application.Current.FindResource("IDS_Activation_Activate") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_Check
                  , (Application.Current.FindResource("IDS_Activation_Check") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckCon
                  , (Application.Current.FindResource("IDS_Activation_CheckCon") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckConSucc
                  , (Application.Current.FindResource("IDS_Activation_CheckConSucc") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckConFailNoServ
                  , (Application.Current.FindResource("IDS_Activation_CheckConFailNoServ") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckConFailNoINet
                  , (Application.Current.FindResource("IDS_Activation_CheckConFailNoINet") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckDon
                  , (Application.Current.FindResource("IDS_Activation_CheckDon") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckDonSucc
                  , (Application.Current.FindResource("IDS_Activation_CheckDonSucc") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckDonFailNoDon
                  , (Application.Current.FindResource("IDS_Activation_CheckDonFailNoDon") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_NoDongleSelected
                  , (Application.Current.FindResource("IDS_Activation_NoDongleSelected") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckLic
                  , (Application.Current.FindResource("IDS_Activation_CheckLic") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckLicSucc
                  , (Application.Current.FindResource("IDS_Activation_CheckLicSucc") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckLicFailInvLic
                  , (Application.Current.FindResource("IDS_Activation_CheckLicFailInvLic") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckLicFailMaxReached
                  , (Application.Current.FindResource("IDS_Activation_CheckLicFailMaxReached") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_CheckLicFailNoWiBu
                  , (Application.Current.FindResource("IDS_Activation_CheckLicFailNoWiBu") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_PressActivate
                  , (Application.Current.FindResource("IDS_Activation_PressActivate") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_InstLicFailStatus
                  , (Application.Current.FindResource("IDS_Activation_InstLicFailStatus") as string)}
            , {SiCResourceManager.SiEStringResource.FirmwareUpdate_Success
                  , (Application.Current.FindResource("IDS_FirmwareUpdate_Success") as string)}
            , {SiCResourceManager.SiEStringResource.FirmwareUpdate_Failed
                  , (Application.Current.FindResource("IDS_FirmwareUpdate_Failed") as string)}
            , {SiCResourceManager.SiEStringResource.FirmwareUpdate_Needed
                  , (Application.Current.FindResource("IDS_FirmwareUpdate_Needed") as string)}
            , {SiCResourceManager.SiEStringResource.FirmwareUpdate_Warning
                  , (Application.Current.FindResource("IDS_FirmwareUpdate_Warning") as string)}
            , {SiCResourceManager.SiEStringResource.Activation_Next
                  , (Application.Current.FindResource("IDS_Activation_Next") as string)}
            , {SiCResourceManager.SiEStringResource.IntroductionText
                  , (Application.Current.FindResource("IDS_IntroductionText") as string)}
            , {SiCResourceManager.SiEStringResource.ConnectionText
                  , (Application.Current.FindResource("IDS_ConnectionText") as string)}
            , {SiCResourceManager.SiEStringResource.DongleText
                  , (Application.Current.FindResource("IDS_DongleText") as string)}
            , {SiCResourceManager.SiEStringResource.DongleMaintenanceText
                  , (Application.Current.FindResource("IDS_DongleMaintenanceText") as string)}
            , {SiCResourceManager.SiEStringResource.LicenseText
                  , (Application.Current.FindResource("IDS_LicenseText") as string)}
            , {SiCResourceManager.SiEStringResource.ActivationText
                  , (Application.Current.FindResource("IDS_ActivationText") as string)}
            , {SiCResourceManager.SiEStringResource.Text
                  , (Application.Current.FindResource("IDS_Text") as string)}
            ,{ SiCResourceManager.SiEStringResource.LicenseQuantity
                  ,(Application.Current.FindResource("IDS_LicenseQuantity") as string)}
            ,{ SiCResourceManager.SiEStringResource.UnitCounter
                  ,(Application.Current.FindResource("IDS_UnitCounter") as string)}
            ,{ SiCResourceManager.SiEStringResource.ExpirationTime
                  ,(Application.Current.FindResource("IDS_ExpirationTime") as string)}
            ,{ SiCResourceManager.SiEStringResource.Activation_Please_contact
                  ,(Application.Current.FindResource("IDS_Activation_Please_contact") as string)}
            ,{ SiCResourceManager.SiEStringResource.DongleLocked
                  ,(Application.Current.FindResource("IDS_Dongle_locked") as string)}
            ,{ SiCResourceManager.SiEStringResource.Activation_AuthenticationError
                  ,(Application.Current.FindResource("IDS_Activation_AuthenticationError") as string)}
            ,{ SiCResourceManager.SiEStringResource.Finish
                  ,(Application.Current.FindResource("IDS_Finish") as string)}
            ,{ SiCResourceManager.SiEStringResource.CancelDownload
                  ,(Application.Current.FindResource("IDS_CancelDownload") as string)}
            ,{ SiCResourceManager.SiEStringResource.Error
                  ,(Application.Current.FindResource("IDS_Error") as string)}
            ,{ SiCResourceManager.SiEStringResource.CancelCreateOrder
                  ,(Application.Current.FindResource("IDS_CancelCreateOrder") as string)}
            ,{ SiCResourceManager.SiEStringResource.GetLog
                  ,(Application.Current.FindResource("IDS_GetLog") as string)}
            ,{ SiCResourceManager.SiEStringResource.GetOrders
                  ,(Application.Current.FindResource("IDS_GetOrders") as string)}
            ,{ SiCResourceManager.SiEStringResource.Order
                  ,(Application.Current.FindResource("IDS_Order") as string)}
            ,{ SiCResourceManager.SiEStringResource.Orders
                  ,(Application.Current.FindResource("IDS_Orders") as string)}
            ,{ SiCResourceManager.SiEStringResource.CreateOrder
                  ,(Application.Current.FindResource("IDS_CreateOrder") as string)}
            ,{ SiCResourceManager.SiEStringResource.activated
                  ,(Application.Current.FindResource("IDS_activated") as string)}
            ,{ SiCResourceManager.SiEStringResource.deactivated
                  ,(Application.Current.FindResource("IDS_deactivated") as string)}
            ,{ SiCResourceManager.SiEStringResource.activate
                  ,(Application.Current.FindResource("IDS_activate") as string)}
            ,{ SiCResourceManager.SiEStringResource.deactivate
                  ,(Application.Current.FindResource("IDS_deactivate") as string)}
            ,{ SiCResourceManager.SiEStringResource.UnhandledException
                  ,(Application.Current.FindResource("IDS_UnhandledException") as string)}
                   ,{ SiCResourceManager.SiEStringResource.DeleteOrders
                  ,(Application.Current.FindResource("IDS_DeleteOrders") as string)}
            ,{ SiCResourceManager.SiEStringResource.DeleteOrdernum
                  ,(Application.Current.FindResource("IDS_DeleteOrdernum") as string)}
            ,{ SiCResourceManager.SiEStringResource.DeleteOrdersCaption
                  ,(Application.Current.FindResource("IDS_DeleteOrdersCaption") as string)}
             ,{ SiCResourceManager.SiEStringResource.DeletePrintCounterOrders
                  ,(Application.Current.FindResource("IDS_DeletePrintCounterOrders") as string)}
            ,{ SiCResourceManager.SiEStringResource.DeleteExportCounterOrders
                  ,(Application.Current.FindResource("IDS_DeleteExportCounterOrders") as string)}
            ,{ SiCResourceManager.SiEStringResource.DeletePrintCounterOrdersCaption
                  ,(Application.Current.FindResource("IDS_DeletePrintCounterOrdersCaption") as string)}
            ,{ SiCResourceManager.SiEStringResource.DeleteExportCounterOrdersCaption
                  ,(Application.Current.FindResource("IDS_DeleteExportCounterOrdersCaption") as string)}
            ,{ SiCResourceManager.SiEStringResource.PrintNow
                  ,(Application.Current.FindResource("IDS_PrintNow") as string)}
            ,{ SiCResourceManager.SiEStringResource.PrintLicenses
                  ,(Application.Current.FindResource("IDS_PrintLicenses") as string)}
            ,{ SiCResourceManager.SiEStringResource.ErrorLicense
                  ,(Application.Current.FindResource("IDS_ErrorLicense") as string)}
            ,{ SiCResourceManager.SiEStringResource.NoTickets
                  ,(Application.Current.FindResource("IDS_NoTickets") as string)}
            ,{ SiCResourceManager.SiEStringResource.created
                  ,(Application.Current.FindResource("IDS_created") as string)}
            ,{ SiCResourceManager.SiEStringResource.FailedOrder
                  ,(Application.Current.FindResource("IDS_FailedOrder") as string)}
            ,{ SiCResourceManager.SiEStringResource.CheckLog
                  ,(Application.Current.FindResource("IDS_CheckLog") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUOrderDeleteNull
                  ,(Application.Current.FindResource("IDS_WIBUOrderDeleteNull") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUGetOrderNull
                  ,(Application.Current.FindResource("IDS_WIBUGetOrderNull") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUOrderUnknownUser
                  ,(Application.Current.FindResource("IDS_WIBUOrderUnknownUser") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUGetOrderUnknownUser
                  ,(Application.Current.FindResource("IDS_WIBUGetOrderUnknownUser") as string)}    
            ,{ SiCResourceManager.SiEStringResource.WIBUOrderFailed
                  ,(Application.Current.FindResource("IDS_WIBUOrderFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.ItemsAvailable
                  ,(Application.Current.FindResource("IDS_ItemsAvailable") as string)}
            ,{ SiCResourceManager.SiEStringResource.PpAvailable
                  ,(Application.Current.FindResource("IDS_PpAvailable") as string)}
            ,{ SiCResourceManager.SiEStringResource.PpSaved
                  ,(Application.Current.FindResource("IDS_PpSaved") as string)}
            ,{ SiCResourceManager.SiEStringResource.PpCreated
                  ,(Application.Current.FindResource("IDS_PpCreated") as string)}
            ,{ SiCResourceManager.SiEStringResource.PpDeleted
                  ,(Application.Current.FindResource("IDS_PpDeleted") as string)}
            ,{ SiCResourceManager.SiEStringResource.PpSearch
                  ,(Application.Current.FindResource("IDS_PpSearch") as string)}
            ,{ SiCResourceManager.SiEStringResource.LoginWait
                  ,(Application.Current.FindResource("IDS_LoginWait") as string)}
            ,{ SiCResourceManager.SiEStringResource.Login
                  ,(Application.Current.FindResource("IDS_Login") as string)}
            ,{ SiCResourceManager.SiEStringResource.WrongUser
                  ,(Application.Current.FindResource("IDS_WrongUser") as string)}
            ,{ SiCResourceManager.SiEStringResource.AccessDenied
                  ,(Application.Current.FindResource("IDS_AccessDenied") as string)}
            ,{ SiCResourceManager.SiEStringResource.OrderCreated
                  ,(Application.Current.FindResource("IDS_OrderCreated") as string)}
            ,{ SiCResourceManager.SiEStringResource.OrderDeleted
                  ,(Application.Current.FindResource("IDS_OrderDeleted") as string)}
            ,{ SiCResourceManager.SiEStringResource.OrderCreatedWIBU
                  ,(Application.Current.FindResource("IDS_OrderCreatedWIBU") as string)}
            ,{ SiCResourceManager.SiEStringResource.NoLicensekey
                  ,(Application.Current.FindResource("IDS_NoLicensekey") as string)}
            ,{ SiCResourceManager.SiEStringResource.NoPositions
                  ,(Application.Current.FindResource("IDS_NoPositions") as string)}
            ,{ SiCResourceManager.SiEStringResource.NoSave
                  ,(Application.Current.FindResource("IDS_NoSave") as string)}
            ,{ SiCResourceManager.SiEStringResource.LicenseActivated
                  ,(Application.Current.FindResource("IDS_LicenseActivated") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUOrderTicketNotFound
                  ,(Application.Current.FindResource("IDS_WIBUOrderTicketNotFound") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUTicketNull
                  ,(Application.Current.FindResource("IDS_WIBUTicketNull") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUTicketUnknownUser
                  ,(Application.Current.FindResource("IDS_WIBUTicketUnknownUser") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUTicketFailed
                  ,(Application.Current.FindResource("IDS_WIBUTicketFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.CannotActivate
                  ,(Application.Current.FindResource("IDS_CannotActivate") as string)}
            ,{ SiCResourceManager.SiEStringResource.MGReceived
                  ,(Application.Current.FindResource("IDS_MGReceived") as string)}
            ,{ SiCResourceManager.SiEStringResource.MGPosReceived
                  ,(Application.Current.FindResource("IDS_MGPosReceived") as string)}
            ,{ SiCResourceManager.SiEStringResource.MGSaved
                  ,(Application.Current.FindResource("IDS_MGSaved") as string)}
             ,{ SiCResourceManager.SiEStringResource.WIBUDoOrderFailed
                  ,(Application.Current.FindResource("IDS_WIBUDoOrderFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUDoOrderQuantityNull
                  ,(Application.Current.FindResource("IDS_WIBUDoOrderQuantityNull") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUDoOrderUnknownUser
                  ,(Application.Current.FindResource("IDS_WIBUDoOrderUnknownUser") as string)}
            ,{ SiCResourceManager.SiEStringResource.LogReceived
                  ,(Application.Current.FindResource("IDS_LogReceived") as string)}
            ,{ SiCResourceManager.SiEStringResource.ArticleReceived
                  ,(Application.Current.FindResource("IDS_ArticleReceived") as string)}
             ,{ SiCResourceManager.SiEStringResource.DoOrderFailed
                  ,(Application.Current.FindResource("IDS_DoOrderFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.DoDeleteOrderFailed
                  ,(Application.Current.FindResource("IDS_DoDeleteOrderFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUFirmFailed
                  ,(Application.Current.FindResource("IDS_WIBUFirmFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUActLicFailed
                  ,(Application.Current.FindResource("IDS_WIBUActLicFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUDoActTicketFailed
                  ,(Application.Current.FindResource("IDS_WIBUDoActTicketFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUGetProdInfoFailed
                  ,(Application.Current.FindResource("IDS_WIBUGetProdInfoFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUGetProdNameFailed
                  ,(Application.Current.FindResource("IDS_WIBUGetProdNameFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.OrdersReceived
                  ,(Application.Current.FindResource("IDS_OrdersReceived") as string)}
            ,{ SiCResourceManager.SiEStringResource.OrderPrinted
                  ,(Application.Current.FindResource("IDS_OrderPrinted") as string)}
            ,{ SiCResourceManager.SiEStringResource.PrintOrderFailed
                  ,(Application.Current.FindResource("IDS_PrintOrderFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.OrderExported
                  ,(Application.Current.FindResource("IDS_OrderExported") as string)}
            ,{ SiCResourceManager.SiEStringResource.ExportOrderFailed
                  ,(Application.Current.FindResource("IDS_ExportOrderFailed") as string)}
            ,{ SiCResourceManager.SiEStringResource.EnterSerial
                  ,(Application.Current.FindResource("IDS_EnterSerial") as string)}
            ,{ SiCResourceManager.SiEStringResource.EnterOrderID
                  ,(Application.Current.FindResource("IDS_EnterOrderID") as string)}
            ,{ SiCResourceManager.SiEStringResource.OrderIDonly10
                  ,(Application.Current.FindResource("IDS_OrderIDonly10") as string)}
            ,{ SiCResourceManager.SiEStringResource.EnterPP
                  ,(Application.Current.FindResource("IDS_EnterPP") as string)}
            ,{ SiCResourceManager.SiEStringResource.OrderNumberEmpty
                  ,(Application.Current.FindResource("IDS_OrderNumberEmpty") as string)}
            ,{ SiCResourceManager.SiEStringResource.OrderNumberInvalid
                  ,(Application.Current.FindResource("IDS_OrderNumberInvalid") as string)}
            ,{ SiCResourceManager.SiEStringResource.Attention
                  ,(Application.Current.FindResource("IDS_Attention") as string)}
            ,{ SiCResourceManager.SiEStringResource.SaveChanges
                  ,(Application.Current.FindResource("IDS_SaveChanges") as string)}
            ,{ SiCResourceManager.SiEStringResource.QuitAndSave
                  ,(Application.Current.FindResource("IDS_QuitAndSave") as string)}
            ,{ SiCResourceManager.SiEStringResource.WIBUArticleTooLong
                  ,(Application.Current.FindResource("IDS_WIBUArticleTooLong") as string)}
            ,{ SiCResourceManager.SiEStringResource.NameMissing
                  ,(Application.Current.FindResource("IDS_NameMissing") as string)}
            ,{ SiCResourceManager.SiEStringResource.MissingQuantityArticle
                  ,(Application.Current.FindResource("IDS_MissingQuantityArticle") as string)}
            ,{ SiCResourceManager.SiEStringResource.NoSavePackages
                  , (Application.Current.FindResource("IDS_NoSavePackages") as string) }
            ,{ SiCResourceManager.SiEStringResource.Maintenance
                  ,(Application.Current.FindResource("IDS_Maintenance") as string)}
            ,{ SiCResourceManager.SiEStringResource.Production_AuthenticationError
                  , (Application.Current.FindResource("IDS_Production_AuthenticationError") as string)}
            ,{ SiCResourceManager.SiEStringResource.MGTypeProduction
                  , (Application.Current.FindResource("IDS_MGTypeProduction") as string)}
            ,{ SiCResourceManager.SiEStringResource.MGTypeProductProductManagement
                  , (Application.Current.FindResource("IDS_MGTypeProductProductManagement") as string)}
            ,{ SiCResourceManager.SiEStringResource.MGTypeDevelopment
                  , (Application.Current.FindResource("IDS_MGTypeDevelopment") as string)}
            ,{ SiCResourceManager.SiEStringResource.ProductPackageType
                  , (Application.Current.FindResource("IDS_ProductPackageType") as string)}
            ,{ SiCResourceManager.SiEStringResource.Filter
                  ,(Application.Current.FindResource("IDS_Filter") as string)}
            ,{ SiCResourceManager.SiEStringResource.Production_EndpointNotFound
                  , (Application.Current.FindResource("IDS_Production_EndpointNotFound") as string)}
            ,{ SiCResourceManager.SiEStringResource.ErrorGroupDelete
                  , (Application.Current.FindResource("IDS_ErrorGroupDelete") as string)}
            ,{ SiCResourceManager.SiEStringResource.CreateOrdersInProgress
                  , (Application.Current.FindResource("IDS_CreateOrdersInProgress") as string)}
            ,{ SiCResourceManager.SiEStringResource.ActualAppMode
                  , (Application.Current.FindResource("IDS_ActualAppMode") as string)}
            ,{ SiCResourceManager.SiEStringResource.AppModeToolTip
                  , (Application.Current.FindResource("IDS_AppModeToolTip") as string)}
            ,{ SiCResourceManager.SiEStringResource.LicenseInfoWait
                  ,(Application.Current.FindResource("IDS_LCTLicenseInfoWait") as string)}
            ,{ SiCResourceManager.SiEStringResource.DongleInfoWait
                  ,(Application.Current.FindResource("IDS_LCTDongleInfoWait") as string)}
            ,{ SiCResourceManager.SiEStringResource.NotSet
                  ,(Application.Current.FindResource("IDS_LCTNotSet") as string)}
            ,{ SiCResourceManager.SiEStringResource.NoDongle
                  , (Application.Current.FindResource("IDS_LCTNoDongle") as string)}
            ,{ SiCResourceManager.SiEStringResource.OK
                  , (Application.Current.FindResource("IDS_OK") as string)}
            ,{ SiCResourceManager.SiEStringResource.Yes
                  , (Application.Current.FindResource("IDS_Yes") as string)}
            ,{ SiCResourceManager.SiEStringResource.No
                  , (Application.Current.FindResource("IDS_No") as string)}
            , { SiCResourceManager.SiEStringResource.Activation_ActInstLicSucc
                  , (Application.Current.FindResource("IDS_Activation_ActInstLicSucc") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_LicenseContainer
                  , (Application.Current.FindResource("IDS_Activation_LicenseContainer") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_CmActContainer
                  , (Application.Current.FindResource("IDS_Activation_CmActContainer") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_CmActInstructionText
                  , (Application.Current.FindResource("IDS_Activation_CmActInstructionText") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_CmDongleInstructionText
                  , (Application.Current.FindResource("IDS_Activation_CmDongleInstructionText") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_ChooseActivationMethod
                  , (Application.Current.FindResource("IDS_Activation_ChooseActivationMethod") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_Back
                  , (Application.Current.FindResource("IDS_Activation_Back") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_CreateCmActContainer
                  , (Application.Current.FindResource("IDS_Activation_CreateCmActContainer") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_NoCmActContainerFound
                  , (Application.Current.FindResource("IDS_Activation_NoCmActContainerFound") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_CmActContainerCheck
                  , (Application.Current.FindResource("IDS_Activation_CmActContainerCheck") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_CheckActCon
                  , (Application.Current.FindResource("IDS_Activation_CheckActCon") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_CheckActConSucc
                  , (Application.Current.FindResource("IDS_Activation_CheckActConSucc") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_CheckActConFailNoDon
                  , (Application.Current.FindResource("IDS_Activation_CheckActConFailNoDon") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_NoActConSelected
                  , (Application.Current.FindResource("IDS_Activation_NoActConSelected") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_VirtualLicenseDriveLabel
                  , (Application.Current.FindResource("IDS_Activation_VirtualLicenseDriveLabel") as string) }
            , { SiCResourceManager.SiEStringResource.Activation_USBLicenseDriveLabel
                  , (Application.Current.FindResource("IDS_Activation_USBLicenseDriveLabel") as string) }


            ,{ SiCResourceManager.SiEStringResource.IntroductionTextExtended
                  , (Application.Current.FindResource("IDS_IntroductionTextExtended") as string) }
            , {SiCResourceManager.SiEStringResource.IntroductionOEMTextExtended
                  , (Application.Current.FindResource("IDS_IntroductionOEMTextExtended") as string)}
        };

        /// <summary>
        /// Translates the given enum to a string.
        /// </summary>
        /// <param name="EnumString">Enum which should be translated.</param>
        /// <returns>String from the enum.</returns>
        private static string TranslateEnumtoString(SiCResourceManager.SiEStringResource EnumString)
        {
            // ContainsKey guards the indexer, which would throw KeyNotFoundException for a member
            // without an entry. For example, (SiEStringResource)500 is a legal cast but has no
            // entry, so it falls through to the empty string below.
            if (dictEnumtoString.ContainsKey(EnumString))
            {
                // The stored value can still be null, because as string yields null when the
                // resource under that key exists but is not a string. That null is passed on
                // unchanged, and GetResourceString handles it.
                return dictEnumtoString[EnumString];
            }
            // An absent entry gives "" rather than an exception, so an unmapped member shows up as
            // blank text in the UI instead of stopping the caller.
            return string.Empty;
        }

        /// <summary>
        /// Method to get Resource Strings; strongly recomend to use
        /// </summary>
        /// <param name="EnumString"> the Type of SiCResourceManager.SiEStringResource you want to translate</param>
        /// <returns>The resource string, or an empty string if none is found.</returns>
        public static string GetResourceString(SiCResourceManager.SiEStringResource EnumString)
        {
            // If this is the first use of the class, the dictionary is built during this call, and
            // any failure from the resource lookups reaches the caller as a
            // TypeInitializationException. Example: passing SiEStringResource.OK returns whatever
            // string was stored for the key "IDS_OK" when the dictionary was built.
            string name = SiCResourceManager.TranslateEnumtoString(EnumString);
            // Replaces the null that TranslateEnumtoString passes on for a non-string resource
            // with "". Callers can use the result without a null check, whether the entry was
            // missing or its resource had the wrong type.
            return name == null ? string.Empty : name;
        }


        /// <summary>
        /// Nested in the static class, so outside code names it
        /// SiCResourceManager.SiEStringResource. No values are assigned, so each member's
        /// underlying int is its position counted from 0. Inserting or removing a member in the
        /// middle shifts the number of every member below it, which matters to any code that stores
        /// or compares these values as integers. The order of entries in the dictionary has no
        /// effect on which string a member gets.
        /// </summary>
        public enum SiEStringResource
        {
            /// <summary>
            /// Value 0, key "IDS_Activation_UnknownError": the member name with "IDS_" in front,
            /// the pattern most members follow. A new member needs both a line here and a
            /// dictionary entry. Without an entry, GetResourceString returns "" for it. With an
            /// entry whose key is not in the resources, the dictionary cannot be built at all.
            /// </summary>
            Activation_UnknownError,
            Activation_TimespanError,
            Activation_MessageSecurityError,
            Activation_EndpointError,
            Activation_SecurityError,
            Activation_WaitingForAnswer,
            Activation_InstLicSucc,
            Activation_InstLicSuccTwoLines,
            Activation_InstLicErro,
            Activation_InstLicFail,
            Activation_Productactivation,
            Activation_Connection,
            Activation_Dongle,
            Activation_DongleInformations,
            Activation_Licensekey,
            Activation_Licenseinformation,
            Activation_Licensetype,
            Activation_Activation,
            Activation_Activate,
            Activation_Check,
            Activation_CheckCon,
            Activation_CheckConSucc,
            Activation_CheckConFailNoServ,
            Activation_CheckConFailNoINet,
            Activation_CheckDon,
            Activation_CheckDonSucc,
            Activation_CheckDonFailNoDon,
            Activation_NoDongleSelected,
            Activation_CheckLic,
            Activation_CheckLicSucc,
            Activation_CheckLicFailInvLic,
            Activation_CheckLicFailMaxReached,
            Activation_CheckLicFailNoWiBu,
            Activation_PressActivate,
            Activation_InstLicFailStatus,
            /// <summary>
            /// Value 35, key "IDS_FirmwareUpdate_Success". The four FirmwareUpdate_ members (35 to
            /// 38) sit between Activation_ members, so a shared prefix does not mark a contiguous
            /// range of values.
            /// </summary>
            FirmwareUpdate_Success,
            FirmwareUpdate_Failed,
            FirmwareUpdate_Needed,
            FirmwareUpdate_Warning,
            /// <summary>
            /// Value 39. It carries the Activation_ prefix but comes after the FirmwareUpdate_
            /// block. Further Activation_ members appear at 50, 52 and from 160 on, so no single
            /// range check covers every Activation_ member.
            /// </summary>
            Activation_Next,
            IntroductionText,
            ConnectionText,
            DongleText,
            DongleMaintenanceText,
            LicenseText,
            ActivationText,
            /// <summary>
            /// Value 46. Its key is "IDS_Text", the general pattern applied to the short name.
            /// </summary>
            Text,
            LicenseQuantity,
            UnitCounter,
            ExpirationTime,
            /// <summary>
            /// Value 50, key "IDS_Activation_Please_contact". The underscores inside the name are
            /// kept as they are in the key.
            /// </summary>
            Activation_Please_contact,
            /// <summary>
            /// Value 51. Its key is "IDS_Dongle_locked", not "IDS_" plus the member name, so a
            /// resource named "IDS_DongleLocked" would never be read for this member.
            /// </summary>
            DongleLocked,
            /// <summary>
            /// Value 52, key "IDS_Activation_AuthenticationError". It is a separate entry from
            /// Production_AuthenticationError at 142, so the two members can carry different texts.
            /// </summary>
            Activation_AuthenticationError,
            Finish,
            CancelDownload,
            Error,
            CancelCreateOrder,
            GetLog,
            GetOrders,
            Order,
            Orders,
            CreateOrder,
            /// <summary>
            /// Value 62. The four lowercase members (62 to 65) keep their exact spelling in the
            /// keys, for example "IDS_activated", next to capitalized members such as CreateOrder
            /// at 61.
            /// </summary>
            activated,
            deactivated,
            activate,
            deactivate,
            UnhandledException,
            DeleteOrders,
            DeleteOrdernum,
            DeleteOrdersCaption,
            DeletePrintCounterOrders,
            DeleteExportCounterOrders,
            DeletePrintCounterOrdersCaption,
            DeleteExportCounterOrdersCaption,
            PrintNow,
            PrintLicenses,
            ErrorLicense,
            NoTickets,
            created,
            FailedOrder,
            CheckLog,
            WIBUOrderDeleteNull,
            WIBUGetOrderNull,
            WIBUOrderUnknownUser,
            WIBUGetOrderUnknownUser,
            WIBUOrderFailed,
            ItemsAvailable,
            PpAvailable,
            PpSaved,
            PpCreated,
            PpDeleted,
            PpSearch,
            LoginWait,
            Login,
            WrongUser,
            AccessDenied,
            OrderCreated,
            OrderDeleted,
            OrderCreatedWIBU,
            NoLicensekey,
            /// <summary>
            /// Value 100, followed by NoSavePackages at 101 and NoPositions at 102. The dictionary
            /// lists NoPositions before NoSave and NoSavePackages much later. That only changes
            /// insertion order, not which string each member gets.
            /// </summary>
            NoSave,
            NoSavePackages,
            NoPositions,
            LicenseActivated,
            WIBUOrderTicketNotFound,
            WIBUTicketNull,
            WIBUTicketUnknownUser,
            WIBUTicketFailed,
            CannotActivate,
            MGReceived,
            MGPosReceived,
            MGSaved,
            WIBUDoOrderFailed,
            WIBUDoOrderQuantityNull,
            WIBUDoOrderUnknownUser,
            LogReceived,
            ArticleReceived,
            DoOrderFailed,
            DoDeleteOrderFailed,
            WIBUFirmFailed,
            WIBUActLicFailed,
            WIBUDoActTicketFailed,
            WIBUGetProdInfoFailed,
            WIBUGetProdNameFailed,
            OrdersReceived,
            OrderPrinted,
            PrintOrderFailed,
            OrderExported,
            ExportOrderFailed,
            EnterSerial,
            EnterOrderID,
            OrderIDonly10,
            EnterPP,
            OrderNumberEmpty,
            OrderNumberInvalid,
            Attention,
            SaveChanges,
            QuitAndSave,
            WIBUArticleTooLong,
            NameMissing,
            MissingQuantityArticle,
            Maintenance,
            /// <summary>
            /// Value 142, key "IDS_Production_AuthenticationError". It is looked up independently
            /// of the Activation_ authentication member at 52.
            /// </summary>
            Production_AuthenticationError,
            MGTypeProduction,
            MGTypeProductProductManagement,
            MGTypeDevelopment,
            ProductPackageType,
            Filter,
            /// <summary>
            /// Value 148, key "IDS_Production_EndpointNotFound". This is a different entry from
            /// Activation_EndpointError at 3.
            /// </summary>
            Production_EndpointNotFound,
            ErrorGroupDelete,
            CreateOrdersInProgress,
            ActualAppMode,
            AppModeToolTip,
            /// <summary>
            /// Value 153. This member and the next three (up to 156) read keys with "LCT" inserted
            /// after "IDS_", here "IDS_LCTLicenseInfoWait". Renaming a resource to follow the plain
            /// pattern would break these lookups.
            /// </summary>
            LicenseInfoWait,
            /// <summary>
            /// Value 154, key "IDS_LCTDongleInfoWait", following the same "LCT" form as the member
            /// above.
            /// </summary>
            DongleInfoWait,
            /// <summary>
            /// Value 155, key "IDS_LCTNotSet".
            /// </summary>
            NotSet,
            /// <summary>
            /// Value 156, key "IDS_LCTNoDongle". This differs from Activation_NoDongleSelected at
            /// 27, which uses the plain "IDS_" plus name form.
            /// </summary>
            NoDongle,
            /// <summary>
            /// Values 157 to 159 go to OK, Yes and No, read from "IDS_OK", "IDS_Yes" and "IDS_No".
            /// </summary>
            OK,
            Yes,
            No,
            /// <summary>
            /// Value 160. The Activation_ prefix resumes here after the general members and runs
            /// through 175, all using the plain "IDS_" plus name keys.
            /// </summary>
            Activation_ActInstLicSucc,
            Activation_LicenseContainer,
            Activation_CmActContainer,
            Activation_CmActInstructionText,
            Activation_CmDongleInstructionText,
            Activation_ChooseActivationMethod,
            Activation_Back,
            Activation_CreateCmActContainer,
            Activation_NoCmActContainerFound,
            Activation_CmActContainerCheck,
            Activation_CheckActCon,
            Activation_CheckActConSucc,
            Activation_CheckActConFailNoDon,
            Activation_NoActConSelected,
            /// <summary>
            /// Value 174, key "IDS_Activation_VirtualLicenseDriveLabel". The next member, at 175,
            /// reads "IDS_Activation_USBLicenseDriveLabel".
            /// </summary>
            Activation_VirtualLicenseDriveLabel,
            Activation_USBLicenseDriveLabel,
            /// <summary>
            /// Value 176, key "IDS_IntroductionTextExtended". Both this member and the next were
            /// appended after the Activation_ block, so their numbers did not shift any earlier
            /// member.
            /// </summary>
            IntroductionTextExtended,
            /// <summary>
            /// Value 177, so the enum has 178 members. An int above 177 or below 0 cast to this
            /// type has no dictionary entry and yields "" from GetResourceString.
            /// </summary>
            IntroductionOEMTextExtended
        }
    }

}
