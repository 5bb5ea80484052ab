/*
 * Reads and writes integer and string settings in the Windows registry under HKEY_LOCAL_MACHINE or
 * HKEY_CURRENT_USER, below a product path or a common path built from CompanyKey and ProductKey.
 * Reads open keys through GetKey without creating anything, while writes request write access and
 * creation. Both pass through static caches keyed by an MD5 hash of scope, path and name. Every
 * read and write fills the cache and nothing here clears it, so cached reads do not see registry
 * changes made elsewhere. DeleteConfigKey and GetDataDriveLetter work on the registry directly,
 * without the caches.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace SiConfiguration
{
    public static class SiCRegistryHelper
    {
        #region Public Types

        public enum SiERegistryScope
        {
            System, // HKEY_LOCAL_MACHINE, e.g. Software/... which will be redirected to Wow6432Node if the Application was compiled as x86
            User, // HKEY_CURRENT_USER, e.g. Software/...
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Company "X" and product "P" give "Software/X/CADCAM/P/Settings/" and
        /// "Software/X/CADCAM/Common/Settings/"; both stay null until a key setter runs, and null
        /// concatenates as an empty string.
        /// </summary>
        private static string _productPath;
        private static string _commonPath;

        private static string _companyKey;
        /// <summary>
        /// Either setter rebuilds both paths from the current pair, so once both keys are set the
        /// paths are complete whatever the order. Setting the company also stores it on the
        /// configuration manager, with one specific name, compared in upper case, mapped to a fixed
        /// replacement.
        /// </summary>
        public static string CompanyKey
        {
            get
            {
                return _companyKey;
            }
            set
            {
                _companyKey = value;
                _productPath = "Software/" + CompanyKey + "/CADCAM/" + ProductKey + "/Settings/";
                _commonPath = "Software/" + CompanyKey + "/CADCAM/Common/Settings/";

                // Special rule - correct company name for use in settings
                SiCConfigurationManagerBase.Instance.Company = (value.ToUpper() == "EVVOVIK DENTAL SYSTEMS") ? "Valtara Evvovik" : value;
            }
        }

        private static string _productKey;
        public static string ProductKey
        {
            get
            {
                return _productKey;
            }
            set
            {
                _productKey = value;
                _productPath = "Software/" + CompanyKey + "/CADCAM/" + ProductKey + "/Settings/";
                _commonPath = "Software/" + CompanyKey + "/CADCAM/Common/Settings/";
            }
        }

        #endregion

        #region Public Methods

        /// <summary>Get Integer value from configuration registry using a local caching system to speed up retrieval</summary>
        public static int GetConfigInt(SiERegistryScope scope, string path, string name, int defaultValue, bool useCache = true, bool useCommonPath = false)
        {
            int value = defaultValue;
            string regPath = useCommonPath ? _commonPath : _productPath;

            // With useCache true a cached value returns without touching the registry; with false
            // the lookup is skipped, but the value read below still replaces the cache entry.
            if (useCache && GetCachedInt(scope, regPath + path, name, ref value)) { return value; }

            // Open Registry
            RegistryKey reg = GetKey(ConvertScopeToRegistryKey(scope), regPath + path, false, false);

            if (reg != null)
            {
                // GetValue yields defaultValue for a missing name and null after a swallowed
                // exception; a value that is not a DWORD, e.g. the string "5", fails the int?
                // cast, so all three cases end in defaultValue.
                value = (GetValue(reg, name, defaultValue) as int?) ?? defaultValue;
                reg.Close();
            }
            // Cached even when the key is missing, so later cached reads return this default
            // without opening the registry until a setter stores a new value.
            SetCachedInt(scope, regPath + path, name, value);
            return value;
        }

        public static void SetConfigInt(SiERegistryScope scope, string path, string name, int value, bool useCommonPath = false)
        {
            string regPath = useCommonPath ? _commonPath : _productPath;

            // Open Registry
            RegistryKey reg = GetKey(ConvertScopeToRegistryKey(scope), regPath + path, true, true);

            if (reg != null)
            {
                SetValue(reg, name, value, RegistryValueKind.DWord);
                reg.Close();
            }

            // The cache takes the new value even if the key could not be opened or SetValue
            // swallowed an error, so cached reads in this process report it either way.
            SetCachedInt(scope, regPath + path, name, value);
        }

        /// <summary>
        /// Same cache and lookup flow as GetConfigInt; a missing key or value yields defaultValue,
        /// and that result is cached too.
        /// </summary>
        public static string GetConfigString(SiERegistryScope scope, string path, string name, string defaultValue, bool useCache = true, bool useCommonPath = false)
        {
            string result = defaultValue;
            string regPath = useCommonPath ? _commonPath : _productPath;

            if (useCache && GetCachedString(scope, regPath + path, name, ref result)) { return result; }

            RegistryKey reg = GetKey(ConvertScopeToRegistryKey(scope), regPath + path, false, false);

            if (reg != null)
            {
                result = (string)GetValue(reg, name, defaultValue);
                reg.Close();
            }

            SetCachedString(scope, regPath + path, name, result);
            return result;
        }

        public static void SetConfigString(SiERegistryScope scope, string path, string name, string value, bool useCommonPath = false)
        {
            string regPath = useCommonPath ? _commonPath : _productPath;

            RegistryKey reg = GetKey(ConvertScopeToRegistryKey(scope), regPath + path, true, true);

            if (reg != null)
            {
                SetValue(reg, name, value, RegistryValueKind.String);
                reg.Close();
            }
            SetCachedString(scope, regPath + path, name, value);
        }

        public static bool HasRegistryKeyAnyValue(SiERegistryScope scope, string path, bool useCommonPath = false)
        {
            bool anySetting = false;
            string regPath = useCommonPath ? _commonPath : _productPath;

            RegistryKey reg = GetKey(ConvertScopeToRegistryKey(scope), regPath + path, false, false);
            // Comparing with UInt32.MinValue means true as soon as the key holds at least one
            // value.
            if (reg != null && reg.ValueCount > UInt32.MinValue)
            {
                anySetting = true;
            }

            return anySetting;
        }

        /// <summary>
        /// True if at least one value name in the key at path, outside excludedKeyNames, reads as
        /// compareValue. Each value is fetched through the configuration manager's GetConfigInt
        /// from the User scope, Usability section, with default 1, and the loop goes on after a
        /// match.
        /// </summary>
        public static bool HasRegistryKeyAnySetValues(SiERegistryScope scope, string path, int compareValue, string[] excludedKeyNames, bool useCommonPath = false)
        {
            bool hasSetValues = false;
            string regPath = useCommonPath ? _commonPath : _productPath;

            RegistryKey reg = GetKey(ConvertScopeToRegistryKey(scope), regPath + path, false, false);
            if (reg != null)
            {
                string[] keys = reg.GetValueNames();

                foreach (var key in keys)
                {
                    if (!excludedKeyNames.Contains(key))
                    {
                        int value = SiCConfigurationManagerBase.Instance.GetConfigInt(SiEConfigScope.User, SiEConfigSection.Usability, key, 1);
                        if (value == compareValue)
                        {
                            hasSetValues = true;
                        }
                    }
                }
            }

            return hasSetValues;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Separate per type, so an int and a string with the same scope, path and name do not
        /// overwrite each other.
        /// </summary>
        private static Dictionary<string, int> _intValCache = new Dictionary<string, int>();
        private static Dictionary<string, string> _stringValCache = new Dictionary<string, string>();

        private static bool GetCachedInt(SiERegistryScope scope, string path, string name, ref int value)
        {
            string key = GetKeyForValue(scope, path, name);
            if (_intValCache.ContainsKey(key))
            {
                value = _intValCache[key];
                return true;
            }
            return false;
        }

        private static void SetCachedInt(SiERegistryScope scope, string path, string name, int value)
        {
            string key = GetKeyForValue(scope, path, name);
            // Removing then adding overwrites any earlier entry for the key.
            if (_intValCache.ContainsKey(key)) { _intValCache.Remove(key); }
            if (!_intValCache.ContainsKey(key))
            {
                _intValCache.Add(key, value);
            }
        }

        private static bool GetCachedString(SiERegistryScope scope, string path, string name, ref string value)
        {
            string key = GetKeyForValue(scope, path, name);
            if (_stringValCache.ContainsKey(key))
            {
                value = _stringValCache[key];
                return true;
            }
            return false;
        }

        private static void SetCachedString(SiERegistryScope scope, string path, string name, string value)
        {
            string key = GetKeyForValue(scope, path, name);
            if (_stringValCache.ContainsKey(key)) { _stringValCache.Remove(key); }
            if (!_stringValCache.ContainsKey(key))
            {
                _stringValCache.Add(key, value);
            }
        }

        private static string GetKeyForValue(SiERegistryScope scope, string path, string name)
        {
            // The scope enters as its number, e.g. User gives "1" followed by path and name, and
            // the result is hashed to 32 lowercase hex characters.
            return SiCMD5Helper.GetMd5Hash((int)scope + path + name);
        }
        
        /// <summary>
        /// Splits key at its last '/': "Grid/Columns" gives path "Grid/" and subkey "Columns",
        /// while a key without '/' is deleted directly below the base path. The parent is opened
        /// for writing but not created, the tree is deleted only if the subkey opens, and cached
        /// values are left as they are.
        /// </summary>
        public static void DeleteConfigKey(SiERegistryScope scope, string key, bool useCommonPath = false)
        {
            string path = string.Empty;
            string subkey = key;
            string regPath = useCommonPath ? _commonPath : _productPath;

            RegistryKey reg;

            if (key.Contains("/"))
            {
                int position = key.LastIndexOfAny(new char[] { '/' });
                path = key.Substring(0, position + 1);
                subkey = key.Substring(position + 1);
            }

            reg = GetKey(ConvertScopeToRegistryKey(scope), regPath + path, true, false);

            if (reg != null)
            {
                RegistryKey subreg = reg.OpenSubKey(subkey);
                if (subreg != null)
                {
                    subreg.Close();
                    reg.DeleteSubKeyTree(subkey);
                }
                reg.Close();
            }
        }

        /// <summary>
        /// Only System and User map to a hive; any other value gives null.
        /// </summary>
        private static RegistryKey ConvertScopeToRegistryKey(SiERegistryScope scope)
        {
            switch (scope)
            {
                case SiERegistryScope.System:
                    return Registry.LocalMachine;
                case SiERegistryScope.User:
                    return Registry.CurrentUser;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns defaultValue for a missing name, but null when rk is null or reading throws,
        /// since the exception is swallowed.
        /// </summary>
        private static object GetValue(RegistryKey rk, string name, object defaultValue, RegistryValueOptions options = RegistryValueOptions.None)
        {
            object value = null;
            if (rk != null)
            {
                try
                {
                    value = rk.GetValue(name, defaultValue, options);
                }
                catch (Exception)
                {
                }
            }
            return value;
        }

        /// <summary>
        /// Write errors are swallowed, so a failed write leaves no trace.
        /// </summary>
        private static void SetValue(RegistryKey rk, string name, object value, RegistryValueKind valueKind)
        {
            if (rk != null)
            {
                try
                {
                    rk.SetValue(name, value, valueKind);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// First tries the whole path in one OpenSubKey call. If that returns null, it walks the
        /// '/'-separated segments one by one, creating each missing one when createIfNotExists is
        /// set. It returns null as soon as a segment cannot be opened or created, and otherwise
        /// returns the last segment's key.
        /// </summary>
        private static RegistryKey GetKey(RegistryKey baseKey, string path, bool writeAccess, bool createIfNotExists)
        {
            RegistryKey reg = baseKey.OpenSubKey(path, writeAccess);
            if (reg != null) { return reg; }

            string[] subkeys = path.Split(new char[] { '/' });
            RegistryKey rk = baseKey;

            // iterate over subkeys
            foreach (string key in subkeys)
            {
                reg = rk.OpenSubKey(key, writeAccess);

                // create key on request and if not exisiting
                if (reg == null && createIfNotExists) { reg = CreateKey(rk, key, writeAccess); }

                // stop if for any reason (access permission, creation issues) we didn't get a sub key
                if (reg == null) { return null; }

                rk = reg;
            }
            return reg;
        }

        /// <summary>
        /// Called by GetKey with one segment at a time; opens or creates each level, with
        /// ReadWriteSubTree checking when write access is asked for, and returns the deepest key or
        /// null.
        /// </summary>
        private static RegistryKey CreateKey(RegistryKey baseKey, string path, bool writeAccess)
        {
            string[] subkeys = path.Split(new char[] { '/' });
            RegistryKey rk = baseKey;

            // iterate over subkeys
            foreach (string key in subkeys)
            {
                RegistryKey reg = rk.OpenSubKey(key, writeAccess);
                if (reg == null)
                    reg = rk.CreateSubKey(key, writeAccess ? RegistryKeyPermissionCheck.ReadWriteSubTree : RegistryKeyPermissionCheck.Default);
                if (reg == null) { return null; }
                rk = reg;
            }
            return rk;
        }

        private static readonly string setupBaseKey = @"SOFTWARE\Valtara Evvovik\CADCAM\Setup";

        /// <summary>
        /// Reads DataDriveLetter from the setup key in the 64-bit view of HKEY_LOCAL_MACHINE,
        /// whatever the process bitness. Returns an empty string if the key is missing, the value
        /// is empty or whitespace, or the resulting root does not exist.
        /// </summary>
        public static string GetDataDriveLetter()
        {
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            {
                using (RegistryKey installedApplicationsRoot = baseKey.OpenSubKey(setupBaseKey, RegistryKeyPermissionCheck.ReadSubTree))
                {
                    if (installedApplicationsRoot == null)
                    {
                        return string.Empty;
                    }

                    string latestDataDriveDir = installedApplicationsRoot
                        .GetValue("DataDriveLetter", string.Empty)
                        .ToString();

                    if (!string.IsNullOrWhiteSpace(latestDataDriveDir))    // although should not happen
                    {
                        // Only the first character is kept and turned into a drive root: "D" and
                        // "D:\Data" both become "D:\".
                        latestDataDriveDir = string.Concat(latestDataDriveDir[0], Path.VolumeSeparatorChar, Path.DirectorySeparatorChar);

                        DirectoryInfo dir = new DirectoryInfo(latestDataDriveDir);
                        if (!dir.Exists)
                        {
                            latestDataDriveDir = string.Empty;
                        }
                    }
                    return latestDataDriveDir;
                }
            }
        }
        #endregion
    }
}
