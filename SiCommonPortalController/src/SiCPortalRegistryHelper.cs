using Microsoft.Win32;
using SiCommonPortalInterface;
using System;

namespace SiCommonPortalController
{
    /// <summary>
    /// The portal's registry store: values live under HKLM (System) or HKCU (User), in the key
    /// basePath + path, where basePath is the product's settings branch and '/' separates the keys.
    /// Bool values are kept as DWORD 0 or 1. A value that is missing or can't be read gives the
    /// default; a failed write is logged.
    /// </summary>
    public static class SiCPortalRegistryHelper
    {
        public enum SiERegistryScope
        {
            System, // HKEY_LOCAL_MACHINE
            User, // HKEY_CURRENT_USER
        }

        /// <summary>
        /// Prefix of every key path. It is joined to path with no separator added, so it must end
        /// with one. For example, "Soft/App/" + "Portal" gives Soft\App\Portal.
        /// </summary>
        public static string basePath = string.Empty;

        public static int GetConfigInt(SiEPortalConfigScope scope, string path, string key, int defaultValue)
        {
            // Only a DWORD value comes back as int. A QWORD or string value, a missing value or a
            // missing key all give defaultValue.
            return getValue(toRegistryScope(scope), path, key) is int value ? value : defaultValue;
        }

        public static void SetConfigInt(SiEPortalConfigScope scope, string path, string key, int value)
        {
            setValue(toRegistryScope(scope), path, key, value, RegistryValueKind.DWord);
        }

        public static string GetConfigString(SiEPortalConfigScope scope, string path, string key, string defaultValue)
        {
            return GetConfigString(toRegistryScope(scope), path, key, defaultValue);
        }

        public static string GetConfigString(SiERegistryScope scope, string path, string key, string defaultValue)
        {
            // A value stored as another kind, such as a DWORD, is not converted; defaultValue
            // comes back instead.
            return getValue(scope, path, key) is string value ? value : defaultValue;
        }

        public static void SetConfigString(SiEPortalConfigScope scope, string path, string key, string value)
        {
            setValue(toRegistryScope(scope), path, key, value, RegistryValueKind.String);
        }

        public static bool GetConfigBool(SiEPortalConfigScope scope, string path, string key, bool defaultValue)
        {
            // Any nonzero DWORD reads as true. The default is passed in as 1 or 0, so a missing
            // value yields defaultValue unchanged.
            return GetConfigInt(scope, path, key, defaultValue ? 1 : 0) != 0;
        }

        public static void SetConfigBool(SiEPortalConfigScope scope, string path, string key, bool value)
        {
            SetConfigInt(scope, path, key, value ? 1 : 0);
        }

        private static SiERegistryScope toRegistryScope(SiEPortalConfigScope scope)
        {
            // Any value other than System maps to User.
            return scope == SiEPortalConfigScope.System ? SiERegistryScope.System : SiERegistryScope.User;
        }

        private static RegistryKey openKey(SiERegistryScope scope, string path, bool forWriting)
        {
            RegistryKey root = scope == SiERegistryScope.System ? Registry.LocalMachine : Registry.CurrentUser;
            // Callers may write '/' or '\' in basePath and path; both end up as '\'.
            string keyPath = (basePath + path).Replace('/', '\\');
            // Writing creates any missing keys along the path; reading gives null for an absent
            // key.
            return forWriting ? root.CreateSubKey(keyPath) : root.OpenSubKey(keyPath);
        }

        private static object getValue(SiERegistryScope scope, string path, string key)
        {
            try
            {
                using (RegistryKey registryKey = openKey(scope, path, false))
                {
                    // An absent key gives null, the same as an absent value, so callers fall back
                    // to their default.
                    return registryKey?.GetValue(key);
                }
            }
            catch (Exception e)
            {
                // Read errors, such as denied access, are logged and treated as an absent value.
                SiCPortalLogger.Instance.Warn($"Could not read '{key}' from '{basePath + path}'", e);
                return null;
            }
        }

        private static void setValue(SiERegistryScope scope, string path, string key, object value, RegistryValueKind kind)
        {
            try
            {
                using (RegistryKey registryKey = openKey(scope, path, true))
                {
                    registryKey.SetValue(key, value, kind);
                }
            }
            catch (Exception e)
            {
                // A failed write is only logged; the caller gets no error and no result.
                SiCPortalLogger.Instance.Warn($"Could not write '{key}' to '{basePath + path}'", e);
            }
        }
    }
}
