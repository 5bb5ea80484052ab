using System;
using System.Text;

namespace SiCommonPortalInterface
{
    public class SiCPortalEnvironmentData
    {
    }

    /// <summary>
    /// The result of a client's login; two logins with the same user and outcome are equal.
    /// </summary>
    public class SiCPortalUserLoginData
    {
        public string Username { get; set; }
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }

        public string createCredentialsBlob()
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(Username ?? string.Empty));
        }

        public override bool Equals(object obj)
        {
            return obj is SiCPortalUserLoginData other && other.Username == Username && other.Success == Success && other.ErrorMessage == ErrorMessage;
        }

        public override int GetHashCode()
        {
            return (Username ?? string.Empty).GetHashCode() ^ Success.GetHashCode();
        }
    }

    public class SiCPortalLoggedIn
    {
        public bool bSuccess;
        public string sErrorMessage;
        public string sCredentialsBlob;
    }

    public class SiCPortalLoggedOut
    {
        public bool bSuccess;
    }

    public class SiCPortalCommonContextData
    {
        public string DataJson { get; set; }
    }

    public class SiCPortalUserContextData
    {
    }

    /// <summary>
    /// A message a client asks the host to show; the host writes the user's answer to eResult.
    /// </summary>
    public class SiSPortalMessageBoxData
    {
        public enum EPortalMessageBoxType { Ok, OkCancel, YesNo, YesNoDefaultNo, YesNoCancel, WindowsSystemError }

        public enum EPortalMessageBoxResult { Ok, Cancel, Yes, No }

        public EPortalMessageBoxType eType;
        public EPortalMessageBoxResult eResult;
        public string sText;
        public string sCaption;
    }

    public class SiCPortalWorkIndicatorMsgData
    {
    }

    public class SiCPortalStepMenuItem
    {
    }

    public class SiCPortalCaseInfoData
    {
        public string Ordernumber { get; set; }
    }

    /// <summary>
    /// The host-side manager of portal clients (SiCommonPortalController.SiCPortalController).
    /// </summary>
    public interface SiIPortalController
    {
    }
}
