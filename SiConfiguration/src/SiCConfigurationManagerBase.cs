/*
 * Holds one shared settings object for the running program: it detects the product from the
 * executable name, points the registry helper and the JSON store at it, and then sets the UI
 * culture and language resources. Typed getters build a slash-separated path from a section, an
 * optional subpath and, if asked, parts of Version. They read the JSON store first and fall back
 * to the registry, copying most registry results back into JSON so later reads are served from
 * there. Setters write JSON, and for a few keys the registry. InitInstance must run first, and
 * Company must be set after Product, because both the JSON file folder and the resource names come
 * from Product. It also lists and migrates the settings folders of older versions found under the
 * JSON configuration folder.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using SiControls.Manager;

namespace SiConfiguration
{
	/// <summary>
	/// Together, the protected constructor and the lazy Instance property give one shared object.
	/// The static members always use that base instance.
	/// </summary>
	public class SiCConfigurationManagerBase
	{
		private string _version;

		private string product;

		private string _company;

		/// <summary>
		/// Computed once when the type loads, from the temp path plus two fixed folder names.
		/// GetMiniDumpsDirectory returns it, and nothing here creates the directory.
		/// </summary>
		private static readonly string MiniDumpsDirectory = Path.Combine(Path.GetTempPath(), "Evvovik Dental Systems GmbH", "MiniDumps");

		private static readonly string _registryKeyLicense = "LicenseAgreementAccepted";

		private static readonly string _qualityImprovementKey = "ParticipateSoftwareImprovement";

		private static readonly string _regionKey = "Region";

		/// <summary>
		/// %PRODUCT% is replaced in the Company setter with the name from dictProductTypeToName,
		/// giving the folder that becomes the JSON ConfigurationFilePath.
		/// </summary>
		private static readonly string _configFilePathFormat = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Valtara Evvovik\\CADCAM\\%PRODUCT%";

		/// <summary>
		/// Used in place of _configFilePathFormat when dictProductTypeToBooleanIsApp marks the
		/// product as an app, which adds an Apps level to the folder.
		/// </summary>
		private static readonly string _configFilePathFormatForApps = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Valtara Evvovik\\CADCAM\\Apps\\%PRODUCT%";

		private static readonly string _parametersFolderName = "Parameters";

		private static readonly string _guiFolderName = "GUI";

		/// <summary>
		/// A Directory.GetFiles search pattern, so the leading "*" matches any prefix before
		/// "config.Version.ui.json".
		/// </summary>
		private static readonly string _guiJSONFileName = "*config.Version.ui.json";

		/// <summary>
		/// For these keys GetConfigBool skips JSON and reads the registry, and SetConfigBool writes
		/// only the registry. GetConfigInt and GetConfigString also take their value from the
		/// registry for them, but they copy it into JSON afterwards.
		/// </summary>
		private readonly string[] _excludedKeys = new string[5]
		{
			"ParticipateSoftwareImprovement",
			"WebServiceURL",
			"InstallUpdatesIfNeeded",
			"FavoriteLabs",
			"LastLabProfile"
		};

		/// <summary>
		/// SetConfigInt and SetConfigString write these keys to the registry in addition to JSON.
		/// </summary>
		private readonly string[] _registryWriteKeys = new string[2] { "FavoriteLabs", "LastLabProfile" };

		/// <summary>
		/// Maps a product key to the name used as the XML settings section in GetSetting and,
		/// without "GUI", as the resource prefix in LoadLanguageResources.
		/// </summary>
		private Dictionary<string, string> dictProductTypeToString = new Dictionary<string, string>
		{
			{ "ePROD_Cerec", "SylaTiaGUI" },
			{ "ePROD_CerecConnect", "SylaTiaConnectGUI" },
			{ "ePROD_EvvovikConnect", "SylaTiaConnectGUI" },
			{ "ePROD_InLab", "SiInLabGUI" },
			{ "ePROD_CERECPremium_Deprecated", "SylaTiaPremiumGUI" },
			{ "ePROD_InLabStack", "SiInLabStackGUI" },
			{ "ePROD_CerecOrtho", "SylaTiaOrthoGUI" },
			{ "ePROD_PrepCheck", "prepCheckGUI" },
			{ "ePROD_OraCheck", "oraCheckGUI" }
		};

		/// <summary>
		/// Maps a product key to the registry product key that the Product setter hands to
		/// SiCRegistryHelper.
		/// </summary>
		private Dictionary<string, string> dictProductTypeToRegistry = new Dictionary<string, string>
		{
			{ "ePROD_Cerec", "CEREC" },
			{ "ePROD_CerecConnect", "Cerec Connect" },
			{ "ePROD_EvvovikConnect", "Cerec Connect" },
			{ "ePROD_InLab", "inLab" },
			{ "ePROD_CERECPremium_Deprecated", "SylaTiaPremiumGUI" },
			{ "ePROD_InLabStack", "inLab Stack" },
			{ "ePROD_CerecOrtho", "CEREC Ortho" },
			{ "ePROD_PrepCheck", "prepCheck" },
			{ "ePROD_OraCheck", "oraCheck" }
		};

		/// <summary>
		/// Maps a product key to the app name. Its keys are also the only values the Product setter
		/// accepts. The name feeds the .exe.config file name, the JSON folder, the launcher name
		/// and the prefix in GetOlderVersionsList.
		/// </summary>
		private Dictionary<string, string> dictProductTypeToName = new Dictionary<string, string>
		{
			{ "ePROD_Cerec", "CERECWin10" },
			{ "ePROD_CerecConnect", "ConnectWin10" },
			{ "ePROD_EvvovikConnect", "ConnectWin10" },
			{ "ePROD_InLab", "inLabWin10" },
			{ "ePROD_CERECPremium_Deprecated", "SylaTiaPremiumGUI" },
			{ "ePROD_InLabStack", "inLab CAMWin10" },
			{ "ePROD_CerecOrtho", "CEREC OrthoWin10" },
			{ "ePROD_PrepCheck", "prepCheck" },
			{ "ePROD_OraCheck", "oraCheck" }
		};

		/// <summary>
		/// Only consulted by the Company setter. A product missing here counts as not an app.
		/// </summary>
		private Dictionary<string, bool> dictProductTypeToBooleanIsApp = new Dictionary<string, bool>
		{
			{
				"ePROD_Cerec",
				false
			},
			{ "ePROD_CerecConnect", false },
			{
				"ePROD_EvvovikConnect",
				false
			},
			{ "ePROD_InLab", false },
			{ "ePROD_CERECPremium_Deprecated", false },
			{ "ePROD_InLabStack", false },
			{ "ePROD_CERECPremiumStack", false },
			{ "ePROD_CerecOrtho", false },
			{
				"ePROD_PrepCheck",
				true
			},
			{ "ePROD_OraCheck", true }
		};

		/// <summary>
		/// Section paths use "/" as separator. Root maps to "", so a Root key "K" becomes "/K".
		/// TranslateSectionToPath uses the enum name for any section not listed here.
		/// </summary>
		public static readonly Dictionary<SiEConfigSection, string> DictSectionToPath = new Dictionary<SiEConfigSection, string>
		{
			{ SiEConfigSection.RememberedAnswers, "RememberedAnswers" },
			{ SiEConfigSection.MainWindow, "UI/MainWindow" },
			{ SiEConfigSection.LiveView, "UI/LiveView" },
			{ SiEConfigSection.ToolAid, "UI/ToolAid" },
			{ SiEConfigSection.Usability, "UI/Usability" },
			{ SiEConfigSection.ConnectPortal, "ConnectPortal" },
			{ SiEConfigSection.SmileDesignView, "UI/SmileDesign" },
			{ SiEConfigSection.ModelAnalysisView, "UI/ModelAnalysis" },
			{ SiEConfigSection.Debug, "Debug" },
			{ SiEConfigSection.GridSettings, "UI/GridSettings" },
			{ SiEConfigSection.SidePanels, "UI/SidePanels" },
			{ SiEConfigSection.StepMenu, "UI/StepMenu" },
			{ SiEConfigSection.Help, "UI/Help" },
			{ SiEConfigSection.Root, "" },
			{ SiEConfigSection.Sounds, "UI/Sounds" }
		};

		public string Version
		{
			get
			{
				return _version;
			}
			set
			{
				// A null assignment is ignored, so the previous version is kept.
				if (value != null)
				{
					_version = value;
				}
			}
		}

		public string ReleaseState { get; private set; }

		public bool IsBeta { get; set; }

		public bool IsRC { get; set; }

		public bool IsMDR { get; set; }

		public string Product
		{
			get
			{
				return product;
			}
			set
			{
				// A null or unknown key is silently ignored. Product then keeps its old value, and
				// so does the registry helper's ProductKey.
				if (value != null && dictProductTypeToName.ContainsKey(value))
				{
					product = value;
					// Every later registry access through SiCRegistryHelper targets this product's
					// registry key.
					SiCRegistryHelper.ProductKey = dictProductTypeToRegistry[product];
				}
			}
		}

		public bool IsCerec => Product == "ePROD_Cerec";

		public bool IsCerecOrtho => Product == "ePROD_CerecOrtho";

		public bool IsCerecConnect
		{
			get
			{
				if (!(Product == "ePROD_CerecConnect"))
				{
					return Product == "ePROD_EvvovikConnect";
				}
				return true;
			}
		}

		public bool IsInLab => Product == "ePROD_InLab";

		public bool IsInLabStack => Product == "ePROD_InLabStack";

		public bool IsPrepCheck => Product == "ePROD_PrepCheck";

		public string ExecutablePath { get; set; }

		public bool IsDevVersion { get; set; }

		public bool UseVersionSpecificSettings { get; set; }

		public string Company
		{
			get
			{
				return _company;
			}
			set
			{
				_company = value;
				bool value2 = false;
				// The lookup goes through Instance rather than this object. Product must already
				// be set, because Dictionary.ContainsKey throws ArgumentNullException for a null
				// key.
				if (dictProductTypeToBooleanIsApp.ContainsKey(Instance.Product))
				{
					value2 = dictProductTypeToBooleanIsApp[Instance.Product];
				}
				// Example: an app-flagged product with app name "Foo" gets the path ending in
				// "Apps\Foo". Any other product gets the same base path without "Apps".
				string productName = Instance.TranslateProductTypeToAppName(Instance.Product);
				if (value2)
				{
					SiCJsonConfigHelper.Instance.ConfigurationFilePath = _configFilePathFormatForApps.Replace("%PRODUCT%", productName);
				}
				else
				{
					SiCJsonConfigHelper.Instance.ConfigurationFilePath = _configFilePathFormat.Replace("%PRODUCT%", productName);
				}
			}
		}

		public string LoggedUserUUID { get; set; }

		public static SiCConfigurationManagerBase Instance
		{
			get
			{
				// Created on first access and reused afterwards. The object is the base type, and
				// its Version, Product and other state are empty until InitInstance fills them.
				if (instance == null)
				{
					instance = new SiCConfigurationManagerBase();
				}
				return instance;
			}
		}

		private static SiCConfigurationManagerBase instance { get; set; }

		public static void InitInstance(string version, bool useVersionSpecificSettings = true, bool isDevVersion = false, string releaseState = "Beta")
		{
			// Removing ".vshost" lets the hosting-process executable map to the same product as
			// the real one.
			string executablePath = Process.GetCurrentProcess().MainModule.FileName.Replace(".vshost", "");
			Instance.ExecutablePath = executablePath;
			string[] parts = executablePath.Split('\\');
			// The file name is uppercased, then "SW4", "SW", ".EXE", "WIN10" and spaces are
			// removed in that order. "SW4" goes first so no stray "4" remains, and "SW" is removed
			// anywhere in the name. Example: "Abc Win10.exe" becomes "ABC WIN10.EXE", then "ABC
			// WIN10", then "ABC ", then "ABC".
			switch (parts[parts.Length - 1].ToUpper().Replace("SW4", "").Replace("SW", "")
				.Replace(".EXE", "")
				.Replace("WIN10", "")
				.Replace(" ", ""))
			{
			case "CEREC":
				Instance.Product = "ePROD_Cerec";
				break;
			case "CERECORTHO":
				Instance.Product = "ePROD_CerecOrtho";
				break;
			case "CONNECT":
				Instance.Product = "ePROD_EvvovikConnect";
				break;
			case "INLAB":
				Instance.Product = "ePROD_InLab";
				break;
			case "INLABCAM":
				Instance.Product = "ePROD_InLabStack";
				break;
			case "PREPCHECK":
				Instance.Product = "ePROD_PrepCheck";
				break;
			case "ORACHECK":
				Instance.Product = "ePROD_OraCheck";
				break;
			default:
				// By this point ExecutablePath is already set, but Product, Version and the JSON
				// store are not yet initialised.
				throw new ArgumentException("Error on initialization: Product unknown!");
			}
			SiCRegistryHelper.CompanyKey = "Evvovik Dental Systems";
			Instance.Version = version;
			Instance.UseVersionSpecificSettings = useVersionSpecificSettings;
			Instance.IsDevVersion = isDevVersion;
			// Version and UseVersionSpecificSettings are assigned before the JSON store loads.
			// IsBeta is assigned only afterwards, so it still holds its earlier value during the
			// load.
			Instance.ReadJsonConfigurations();
			Instance.ReleaseState = releaseState;
			// Any other state, including the default "Beta" and unknown strings, counts as beta.
			// Only "RC" sets IsRC.
			if (releaseState == "Release" || releaseState == "RC" || releaseState == "UpdateRelease")
			{
				Instance.IsBeta = false;
			}
			else
			{
				Instance.IsBeta = true;
			}
			Instance.IsRC = releaseState == "RC";
			// Runs before SiCLanguageManager.Init, so Init receives the culture that
			// InitStartupCulture may have just stored. Resources are loaded last because their
			// names come from Product.
			Instance.InitStartupCulture();
			SiCLanguageManager.Init(Instance.GetCulture());
			LoadLanguageResources();
		}

		public void Deinitialize()
		{
			// Same call as WriteJsonConfigurations, but without returning its result.
			SiCJsonConfigHelper.Instance.Deinitialize();
		}

		protected SiCConfigurationManagerBase()
		{
		}

		public bool GetConfigBool(SiEConfigScope scope, SiEConfigSection section, string key, bool defaultValue, bool useCache = true)
		{
			return GetConfigBool(scope, section, string.Empty, key, defaultValue, useCache);
		}

		/// <summary>
		/// Lookup order: JSON, unless the key is in _excludedKeys, then the registry with
		/// defaultValue mapped to 1 or 0. A registry result is written back to JSON as "True" or
		/// "False" for every key except the license key.
		/// </summary>
		public bool GetConfigBool(SiEConfigScope scope, SiEConfigSection section, string subPath, string key, bool defaultValue, bool useCache = true, bool isVersionSpecific = false, int versionDepth = 2, bool useBetaSubfolder = false, bool useCommonPath = false)
		{
			bool ret = defaultValue;
			// isVersionSpecific overrides the caller's scope with the Version scope for both the
			// JSON and the registry lookup.
			SiEConfigScope siEConfigScope = (isVersionSpecific ? SiEConfigScope.Version : scope);
			// The quality-improvement key is always read from the registry's common path, whatever
			// the caller passed.
			if (useCommonPath || key == _qualityImprovementKey)
			{
				useCommonPath = true;
			}
			string value = null;
			if (!_excludedKeys.Contains(key))
			{
				value = SiCJsonConfigHelper.Instance.GetConfigValue(GetFullRegistryPath(section, subPath, isVersionSpecific, versionDepth, useBetaSubfolder) + "/" + key, siEConfigScope);
			}
			if (value != null)
			{
				// Only "0" or "false" in any letter case gives false. "1", "True" and even "" give
				// true.
				ret = value != "0" && value.ToUpper() != "FALSE";
			}
			else
			{
				// Any non-zero registry integer counts as true. Version and the other non-System
				// scopes map to the registry's User scope.
				ret = SiCRegistryHelper.GetConfigInt(ConvertConfigScopeToRegistryScope(siEConfigScope), GetFullRegistryPath(section, subPath, isVersionSpecific, versionDepth, useBetaSubfolder), key, defaultValue ? 1 : 0, useCache, useCommonPath) != 0;
				// The license key is kept out of JSON here, so this path keeps reading it from the
				// registry. Excluded keys are written back too, but the JSON copy is never read
				// for them.
				if (key != _registryKeyLicense)
				{
					SiCJsonConfigHelper.Instance.SetConfigValue(GetFullRegistryPath(section, subPath, isVersionSpecific, versionDepth, useBetaSubfolder) + "/" + key, ret.ToString(), siEConfigScope);
				}
			}
			return ret;
		}

		public void SetConfigBool(SiEConfigScope scope, SiEConfigSection section, string key, bool value)
		{
			SetConfigBool(scope, section, string.Empty, key, value);
		}

		public void SetConfigBool(SiEConfigScope scope, SiEConfigSection section, string subPath, string key, bool value, bool isVersionSpecific = false, int versionDepth = 2, bool useBetaSubfolder = false, bool useCommonPath = false)
		{
			SiEConfigScope siEConfigScope = (isVersionSpecific ? SiEConfigScope.Version : scope);
			if (useCommonPath || key == _qualityImprovementKey)
			{
				useCommonPath = true;
			}
			// Excluded keys go only to the registry, always in User scope whatever scope was
			// passed, stored as 1 or 0.
			if (_excludedKeys.Contains(key))
			{
				SiCRegistryHelper.SetConfigInt(SiCRegistryHelper.SiERegistryScope.User, GetFullRegistryPath(section, subPath, isVersionSpecific, versionDepth, useBetaSubfolder), key, value ? 1 : 0, useCommonPath);
			}
			else
			{
				SiCJsonConfigHelper.Instance.SetConfigValue(GetFullRegistryPath(section, subPath, isVersionSpecific, versionDepth, useBetaSubfolder) + "/" + key, value.ToString(), siEConfigScope);
			}
		}

		/// <summary>
		/// True when the node at the section path is an array with at least one child, or a single
		/// value. A missing node (null) gives false. Only the JSON store is checked.
		/// </summary>
		public bool HasRegistryKeyAnyValue(SiEConfigScope scope, SiEConfigSection section, bool isVersionSpecific = false, int versionDepth = 2, bool useBetaSubfolder = false, bool useCommonPath = false)
		{
			SiEConfigScope scope2 = (isVersionSpecific ? SiEConfigScope.Version : scope);
			SiCConfigurationObject configObject = SiCJsonConfigHelper.Instance.GetConfigObject(GetFullRegistryPath(section, string.Empty, isVersionSpecific, versionDepth, useBetaSubfolder), scope2);
			if (!((configObject as SiCConfigurationArray)?.SubNodes.Count > 0))
			{
				return configObject is SiCConfigurationValue;
			}
			return true;
		}

		public bool HasRegistryKeyAnySetValues(SiEConfigScope scope, SiEConfigSection section, int compareValue, string[] exceptions, bool isVersionSpecific = false, int versionDepth = 2, bool useBetaSubfolder = false, bool useCommonPath = false)
		{
			bool ret = false;
			// compareValue 1 matches "1" or "True", 0 matches "0" or "False", and -1 matches "-1"
			// or "False".
			string stringCompareValue = ((compareValue > 0) ? bool.TrueString : bool.FalseString);
			SiCConfigurationObject configObject = SiCJsonConfigHelper.Instance.GetConfigObject(GetFullRegistryPath(section, string.Empty, isVersionSpecific, versionDepth, useBetaSubfolder), isVersionSpecific ? SiEConfigScope.Version : scope);
			List<SiCConfigurationObject> subNodes = (configObject as SiCConfigurationArray)?.SubNodes;
			if (subNodes != null)
			{
				// Only direct value children are tested, so nested arrays are ignored. A child
				// whose key is listed in exceptions never counts.
				ret = subNodes.OfType<SiCConfigurationValue>().Where((SiCConfigurationValue x) => !exceptions.Contains(x.Key) && (x.Value == compareValue.ToString() || x.Value == stringCompareValue)).FirstOrDefault() != null;
			}
			return ret;
		}

		public int GetConfigInt(SiEConfigScope scope, SiEConfigSection section, string key, int defaultValue, bool useCache = true)
		{
			return GetConfigInt(scope, section, string.Empty, key, defaultValue, useCache);
		}

		/// <summary>
		/// Unlike GetConfigBool, JSON is always queried and the exclusion is checked only
		/// afterwards. The path always uses version depth 2 with no beta subfolder.
		/// </summary>
		public int GetConfigInt(SiEConfigScope scope, SiEConfigSection section, string subPath, string key, int defaultValue, bool useCache = true, bool isVersionSpecific = false)
		{
			string value = null;
			SiEConfigScope siEConfigScope = (isVersionSpecific ? SiEConfigScope.Version : scope);
			value = SiCJsonConfigHelper.Instance.GetConfigValue(GetFullRegistryPath(section, subPath, isVersionSpecific, 2, false) + "/" + key, siEConfigScope);
			int ret = 0;
			if (value != null && !_excludedKeys.Contains(key))
			{
				// Non-numeric JSON text such as "True" fails TryParse and gives 0, not
				// defaultValue.
				int.TryParse(value, out ret);
			}
			else
			{
				// The registry result, which falls back to defaultValue, is stored in JSON even
				// for excluded keys. That makes JSON the source for the next read of a
				// non-excluded key.
				ret = SiCRegistryHelper.GetConfigInt(ConvertConfigScopeToRegistryScope(siEConfigScope), GetFullRegistryPath(section, subPath, isVersionSpecific, 2, false), key, defaultValue, useCache);
				SiCJsonConfigHelper.Instance.SetConfigValue(GetFullRegistryPath(section, subPath, isVersionSpecific, 2, false) + "/" + key, ret.ToString(), siEConfigScope);
			}
			return ret;
		}

		public void SetConfigInt(SiEConfigScope scope, SiEConfigSection section, string key, int value)
		{
			SetConfigInt(scope, section, string.Empty, key, value);
		}

		public void SetConfigInt(SiEConfigScope scope, SiEConfigSection section, string subPath, string key, int value, bool isVersionSpecific = false)
		{
			SiEConfigScope siEConfigScope = (isVersionSpecific ? SiEConfigScope.Version : scope);
			// The registry write passes false for the common-path flag. The JSON write below
			// happens for every key.
			if (_registryWriteKeys.Contains(key))
			{
				SiCRegistryHelper.SetConfigInt(ConvertConfigScopeToRegistryScope(siEConfigScope), GetFullRegistryPath(section, subPath, isVersionSpecific), key, value, false);
			}
			SiCJsonConfigHelper.Instance.SetConfigValue(GetFullRegistryPath(section, subPath, isVersionSpecific) + "/" + key, value.ToString(), siEConfigScope);
		}

		public string GetConfigString(SiEConfigScope scope, SiEConfigSection section, string key, string defaultValue, bool useCache = true)
		{
			return GetConfigString(scope, section, string.Empty, key, defaultValue, useCache);
		}

		public string GetConfigString(SiEConfigScope scope, SiEConfigSection section, string subPath, string key, string defaultValue, bool useCache = true, bool isVersionSpecific = false)
		{
			SiEConfigScope siEConfigScope = (isVersionSpecific ? SiEConfigScope.Version : scope);
			string jsonValue = SiCJsonConfigHelper.Instance.GetConfigValue(GetFullRegistryPath(section, subPath, isVersionSpecific) + "/" + key, siEConfigScope);
			// For a missing or excluded key, whatever the registry helper returns (it is given
			// defaultValue) is stored in JSON and returned.
			if (jsonValue == null || _excludedKeys.Contains(key))
			{
				jsonValue = SiCRegistryHelper.GetConfigString(ConvertConfigScopeToRegistryScope(siEConfigScope), GetFullRegistryPath(section, subPath, isVersionSpecific), key, defaultValue, useCache);
				SiCJsonConfigHelper.Instance.SetConfigValue(GetFullRegistryPath(section, subPath, isVersionSpecific) + "/" + key, jsonValue, siEConfigScope);
			}
			return jsonValue;
		}

		public void SetConfigString(SiEConfigScope scope, SiEConfigSection section, string key, string value)
		{
			SetConfigString(scope, section, string.Empty, key, value);
		}

		public void SetConfigString(SiEConfigScope scope, SiEConfigSection section, string subPath, string key, string value, bool isVersionSpecific = false)
		{
			SiEConfigScope siEConfigScope = (isVersionSpecific ? SiEConfigScope.Version : scope);
			if (_registryWriteKeys.Contains(key))
			{
				SiCRegistryHelper.SetConfigString(ConvertConfigScopeToRegistryScope(siEConfigScope), GetFullRegistryPath(section, subPath, isVersionSpecific), key, value, false);
			}
			SiCJsonConfigHelper.Instance.SetConfigValue(GetFullRegistryPath(section, subPath, isVersionSpecific) + "/" + key, value, siEConfigScope);
		}

		public void CleanConfigurationSection(SiEConfigScope scope, SiEConfigSection section)
		{
			// The path carries no subpath and no version parts, and the scope is passed on
			// unchanged.
			SiCJsonConfigHelper.Instance.DeleteConfigSection(GetFullRegistryPath(section, string.Empty), scope);
		}

		private string GetFullRegistryPath(SiEConfigSection section, string subPath, bool isVersionSpecific = false, int versionDepth = 2, bool useBetaSubfolder = false)
		{
			string sectionPath = TranslateSectionToPath(section);
			string fullPath = ((subPath == null || !(subPath != string.Empty)) ? $"{sectionPath}" : $"{sectionPath}/{subPath}");
			// Version parts are added only when the caller asks and UseVersionSpecificSettings is
			// on. Version must then be non-null, or Split throws.
			if (isVersionSpecific && UseVersionSpecificSettings)
			{
				string[] array = Version.Split('.');
				// A one-part version leaves the path without version parts.
				if (array != null && array.Length >= 2 && array[0] != null && array[1] != null)
				{
					string subPathWithBeta = ((IsBeta && useBetaSubfolder) ? ("Beta/" + subPath) : subPath);
					// Depth 3 needs at least three parts, and depth 4 or more needs at least four.
					// Otherwise, and for any depth below 3, the two-part form is used. With an
					// empty subPath the path ends in "/".
					if (3 == versionDepth && 3 <= array.Length)
					{
						fullPath = $"{sectionPath}/{array[0] + "." + array[1]}/{array[2]}/{subPathWithBeta ?? ""}";
					}
					else if (4 <= versionDepth && 4 <= array.Length)
					{
						fullPath = $"{sectionPath}/{array[0] + "." + array[1]}/{array[2]}/{array[3]}/{subPathWithBeta ?? ""}";
					}
					else
					{
						fullPath = $"{sectionPath}/{array[0] + "." + array[1]}/{subPathWithBeta ?? ""}";
					}
				}
			}
			return fullPath;
		}

		public void ReadJsonConfigurations(bool isUserSpecific = false)
		{
			// Loads the JSON store. InitInstance calls it after Version and Product are known.
			SiCJsonConfigHelper.Instance.InitJsonConfiguration(isUserSpecific);
		}

		public bool WriteJsonConfigurations()
		{
			return SiCJsonConfigHelper.Instance.Deinitialize();
		}

		public string GetMiniDumpsDirectory()
		{
			return MiniDumpsDirectory;
		}

		/// <summary>
		/// Where the value is looked up depends on the name: the license key sits under
		/// "&lt;Version&gt;/" in Installation scope, Region in System scope and everything else in
		/// App scope. "Conformity" is always re-read from the XML even when JSON holds a value.
		/// </summary>
		public string GetSetting(string name)
		{
			string value;
			if (name == _registryKeyLicense)
			{
				value = SiCJsonConfigHelper.Instance.GetConfigValue(Version + "/" + name, SiEConfigScope.Installation);
			}
			else if (name == _regionKey)
			{
				value = SiCJsonConfigHelper.Instance.GetConfigValue(name, SiEConfigScope.System);
			}
			else
			{
				value = SiCJsonConfigHelper.Instance.GetConfigValue(name, SiEConfigScope.App);
			}
			if (value == null || name == "Conformity")
			{
				if (name == _registryKeyLicense)
				{
					// The license fallback reads the registry MainWindow path in User scope, and
					// any value above 0 gives "True". The result is not written to JSON here.
					value = (SiCRegistryHelper.GetConfigInt(SiCRegistryHelper.SiERegistryScope.User, GetFullRegistryPath(SiEConfigSection.MainWindow, string.Empty), _registryKeyLicense, 0) > 0).ToString();
					if (value.ToUpper() == "TRUE")
					{
						// After an accepted license, an empty region and culture are filled with
						// the fixed defaults shown.
						if (string.IsNullOrWhiteSpace(Instance.GetRegion()))
						{
							Instance.SetRegion(276);
						}
						if (string.IsNullOrWhiteSpace(GetCulture()))
						{
							Instance.SetCulture("en-US");
						}
					}
				}
				else
				{
					// For other names the result is an empty string, never null. A missing file or
					// bad XML is swallowed and also leaves it empty. For ePROD_Cerec the file is
					// "CERECWin10.exe.config", searched under "SylaTiaGUI.Properties.Settings".
					value = string.Empty;
					string xmlApplicationName = TranslateProductTypeToString(Product);
					string filepath = AppDomain.CurrentDomain.BaseDirectory + "\\" + TranslateProductTypeToAppName(Product) + ".exe.config";
					if (string.IsNullOrEmpty(name))
					{
						return value;
					}
					try
					{
						XmlDocument xmlDoc = new XmlDocument();
						xmlDoc.Load(filepath);
						string basePath = "/configuration/applicationSettings/{{ApplicationName}}.Properties.Settings/setting[@name='{{SettingName}}']/value".Replace("{{ApplicationName}}", xmlApplicationName).Replace("{{SettingName}}", name);
						XmlNode selectSingleNode = xmlDoc.SelectSingleNode(basePath);
						if (selectSingleNode != null)
						{
							value = selectSingleNode.InnerText;
							// The XML value is cached in JSON through the same routing, so later
							// reads of this name skip the XML, except for Conformity.
							SetAppSettingsTag(name, value);
						}
					}
					catch (Exception)
					{
					}
				}
			}
			return value;
		}

		/// <summary>
		/// Scans the folders beside the executing assembly whose names are culture names. A folder
		/// named exactly like the OS culture is returned directly. Otherwise the first collected
		/// culture with the same two-letter language wins. Example: OS "de-AT" with folders "de-DE"
		/// and "en-US" gives de-DE. Returns null when nothing matches.
		/// </summary>
		private CultureInfo GetCorrectCulture(string osCultureString)
		{
			string loc = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			List<CultureInfo> neutralCultures = new List<CultureInfo>();
			// Built before the null check. An unknown culture name throws
			// CultureNotFoundException.
			CultureInfo osCulture = new CultureInfo(osCultureString);
			if (loc == null)
			{
				return null;
			}
			string[] directories = Directory.GetDirectories(loc);
			foreach (string directory in directories)
			{
				string directoryName = Path.GetFileName(directory);
				CultureInfo supportedCulture = CultureInfo.GetCultures(CultureTypes.AllCultures).FirstOrDefault((CultureInfo culture) => string.Equals(culture.Name, directoryName, StringComparison.CurrentCultureIgnoreCase));
				if (supportedCulture != null)
				{
					if (directoryName.Equals(osCultureString))
					{
						return supportedCulture;
					}
					// Despite the list's name, only specific cultures are collected, so a neutral
					// folder such as "de" is never a fallback.
					if (!supportedCulture.IsNeutralCulture)
					{
						neutralCultures.Add(supportedCulture);
					}
				}
			}
			return (from culture in neutralCultures
				where culture.TwoLetterISOLanguageName.Equals(osCulture.TwoLetterISOLanguageName)
				select culture).FirstOrDefault();
		}

		private static void LoadLanguageResources()
		{
			// "SylaTiaGUI" gives the prefix "SylaTia". Product must already be set.
			string resourceFilePrefix = Instance.TranslateProductTypeToString(Instance.Product).Replace("GUI", "");
			// Registers the product-prefixed dictionaries, then the common ones, each with a core
			// variant, first for normal and then for Sys resources.
			SiCLanguageManager.AddResourceDictionary($"{resourceFilePrefix}Resources", $"{resourceFilePrefix}Resources");
			SiCLanguageManager.AddResourceDictionary($"{resourceFilePrefix}Resources", $"{resourceFilePrefix}CoreResources");
			SiCLanguageManager.AddResourceDictionary("SiCommonResources", "SiCommonResources");
			SiCLanguageManager.AddResourceDictionary("SiCommonResources", "SiCommonCoreResources");
			SiCLanguageManager.AddResourceDictionary($"{resourceFilePrefix}SysResources", $"{resourceFilePrefix}SysResources");
			SiCLanguageManager.AddResourceDictionary($"{resourceFilePrefix}SysResources", $"{resourceFilePrefix}SysCoreResources");
			SiCLanguageManager.AddResourceDictionary("SiCommonSysResources", "SiCommonSysResources");
			SiCLanguageManager.AddResourceDictionary("SiCommonSysResources", "SiCommonSysCoreResources");
		}

		public void InitStartupCulture()
		{
			string currentCultureString = CultureInfo.CurrentCulture.Name;
			string evvovikAheadCulture = GetCulture();
			// True when the OS culture name and the stored culture differ, ignoring case.
			bool cultureMatch = !currentCultureString.Equals(evvovikAheadCulture, StringComparison.InvariantCultureIgnoreCase);
			bool licenseAccepted = GetLicenseAgreementAccepted();
			// For dev builds, the license flag from the MainWindow section also counts, with true
			// as default. A dev build with no stored flag therefore keeps its stored culture.
			if (!licenseAccepted && IsDevVersion && cultureMatch)
			{
				licenseAccepted = GetConfigBool(SiEConfigScope.User, SiEConfigSection.MainWindow, _registryKeyLicense, defaultValue: true);
			}
			// The OS culture is adopted only before the license is accepted. After acceptance the
			// stored culture is kept even when the OS culture differs.
			if (!licenseAccepted && cultureMatch)
			{
				CultureInfo correctCulture = GetCorrectCulture(currentCultureString);
				if (correctCulture != null)
				{
					SetCulture(correctCulture.Name);
				}
			}
		}

		public bool SetCulture(string culture)
		{
			if (string.IsNullOrEmpty(culture))
			{
				return false;
			}
			// The name is stored before the CultureInfo is built, so an unknown name is persisted
			// and then throws CultureNotFoundException.
			if (!SetAppSettingsTag("Culture", culture))
			{
				return false;
			}
			SiCLanguageManager.CurrentCulture = new CultureInfo(culture);
			return true;
		}

		public string GetCulture()
		{
			return GetSetting("Culture");
		}

		public string GetConformity()
		{
			string setting = GetSetting("Conformity");
			if (string.IsNullOrWhiteSpace(setting))
			{
				// Empty or whitespace falls back to "MDD". GetSetting reads this name from the XML
				// every time.
				return "MDD";
			}
			return setting;
		}

		/// <summary>
		/// The routing mirrors GetSetting, so a value written here is found there under the same
		/// scope and path.
		/// </summary>
		private bool SetAppSettingsTag(string settingsName, string value)
		{
			if (settingsName == _registryKeyLicense)
			{
				return SiCJsonConfigHelper.Instance.SetConfigValue(Version + "/" + settingsName, value, SiEConfigScope.Installation);
			}
			if (settingsName == _regionKey)
			{
				return SiCJsonConfigHelper.Instance.SetConfigValue(settingsName, value, SiEConfigScope.System);
			}
			return SiCJsonConfigHelper.Instance.SetConfigValue(settingsName, value, SiEConfigScope.App);
		}

		public bool SetRegion(int region)
		{
			// The int is stored as decimal text, and the result mirrors the JSON write.
			if (!SetAppSettingsTag(_regionKey, region.ToString()))
			{
				return false;
			}
			return true;
		}

		public string GetRegion()
		{
			return GetSetting("Region");
		}

		public bool GetLicenseAgreementAccepted()
		{
			// The product matched by IsPrepCheck reports acceptance without reading any setting.
			if (IsPrepCheck)
			{
				return true;
			}
			string license = GetSetting(_registryKeyLicense);
			if (license != null)
			{
				// The comparison ignores case, so both "True" from bool.ToString and "true" count.
				return license.ToLower() == "true";
			}
			return false;
		}

		public bool SetLicenseAgreementAccepted(bool accepted)
		{
			// Stores "True" or "False" only in JSON, under the current Version. The registry is
			// not touched.
			if (!SetAppSettingsTag(_registryKeyLicense, accepted.ToString()))
			{
				return false;
			}
			return true;
		}

		public void ClearUserSpecificConfigCache()
		{
			SiCJsonConfigHelper.Instance.ClearUserSpecificConfigCache();
		}

		private SiCRegistryHelper.SiERegistryScope ConvertConfigScopeToRegistryScope(SiEConfigScope scope)
		{
			// Only System maps to the registry System scope. User, Version and every other scope
			// map to User.
			switch (scope)
			{
			default:
				return SiCRegistryHelper.SiERegistryScope.User;
			case SiEConfigScope.System:
				return SiCRegistryHelper.SiERegistryScope.System;
			case SiEConfigScope.User:
				return SiCRegistryHelper.SiERegistryScope.User;
			}
		}

		public string TranslateSectionToPath(SiEConfigSection section)
		{
			if (DictSectionToPath.ContainsKey(section))
			{
				return DictSectionToPath[section];
			}
			return section.ToString();
		}

		/// <summary>
		/// A null or unknown key is returned unchanged, so null stays null.
		/// </summary>
		private string TranslateProductTypeToString(string productType)
		{
			if (productType != null && dictProductTypeToString.ContainsKey(productType))
			{
				return dictProductTypeToString[productType];
			}
			return productType;
		}

		private string TranslateProductTypeToAppName(string productType)
		{
			if (productType != null && dictProductTypeToName.ContainsKey(productType))
			{
				return dictProductTypeToName[productType];
			}
			return productType;
		}

		/// <summary>
		/// Example: app name "Ab CdWin10" becomes "AbCdSW.exe". An unknown key is returned
		/// unchanged, without ".exe".
		/// </summary>
		public string TranslateProductTypeToLauncherName(string productType)
		{
			string launcherName = productType;
			if (productType != null && dictProductTypeToName.ContainsKey(productType))
			{
				launcherName = dictProductTypeToName[productType].Replace("Win10", "").Replace(" ", "") + "SW.exe";
			}
			return launcherName;
		}

		private bool IsDirectoryForOlderVersion(string directory, string currentVersion)
		{
			if (string.IsNullOrEmpty(directory))
			{
				return false;
			}
			string directoryName = Path.GetFileName(directory);
			// Only three-part folder names are compared. With current "5.2.1", "5.1.9" is older,
			// "5.2.1" is not, and "4" passes the regex but is rejected by the length check. The
			// folder also needs a Parameters folder or a GUI\*config.Version.ui.json.
			if (Regex.IsMatch(directoryName, "^(\\d+\\.)?(\\d+\\.)?(\\d+)$"))
			{
				// The regex guarantees digits here, but a run of digits beyond the int range
				// throws OverflowException. currentVersion must be three numeric parts, or its
				// parse throws.
				int[] directoryVersion = Array.ConvertAll(directoryName.Split('.'), int.Parse);
				int[] currentVersionParts = Array.ConvertAll(currentVersion.Split('.'), int.Parse);
				if (directoryVersion.Length == 3 && currentVersionParts.Length == 3 && (directoryVersion[0] < currentVersionParts[0] || (directoryVersion[0] == currentVersionParts[0] && directoryVersion[1] < currentVersionParts[1]) || (directoryVersion[0] == currentVersionParts[0] && directoryVersion[1] == currentVersionParts[1] && directoryVersion[2] < currentVersionParts[2])))
				{
					// Folder names are compared case-sensitively against "Parameters" and "GUI".
					Dictionary<string, string> dictionary = Directory.GetDirectories(directory).ToDictionary((string path) => Path.GetFileName(path), (string path) => path);
					if (dictionary.ContainsKey(_parametersFolderName))
					{
						return true;
					}
					if (dictionary.ContainsKey(_guiFolderName) && Directory.GetFiles(dictionary[_guiFolderName], _guiJSONFileName).FirstOrDefault() != null)
					{
						return true;
					}
				}
			}
			return false;
		}

		private string GetThreeDigitVersion(string version)
		{
			if (string.IsNullOrEmpty(version))
			{
				return null;
			}
			List<string> versionParts = version.Split('.').ToList();
			while (versionParts.Count < 3)
			{
				versionParts.Add("0");
			}
			return versionParts[0] + "." + versionParts[1] + "." + versionParts[2];
		}

		public List<string> GetOlderVersionsList()
		{
			List<string> olderVersionsList = new List<string>();
			string currentVersion = GetThreeDigitVersion(Version);
			// The JSON configuration folder must exist, otherwise Directory.GetDirectories throws.
			olderVersionsList = (from directory in Directory.GetDirectories(SiCJsonConfigHelper.Instance.ConfigurationFilePath)
				where IsDirectoryForOlderVersion(directory, currentVersion)
				select Path.GetFileName(directory)).ToList();
			// Each entry becomes "<app name without Win10> <version>", for example "Foo 5.1.9".
			// CreatePathForVersion can turn such an entry back into a path.
			string appNameWithoutWin10 = TranslateProductTypeToAppName(Product).Replace("Win10", "");
			if (appNameWithoutWin10 != null)
			{
				for (int i = 0; i < olderVersionsList.Count; i++)
				{
					olderVersionsList[i] = appNameWithoutWin10 + " " + olderVersionsList[i];
				}
			}
			return olderVersionsList;
		}

		private string CreatePathForVersion(string version, string lastDirectoryName = null)
		{
			string threeDigitVersion = Regex.Match(version, "\\d+\\.\\d+\\.\\d+").Value;
			if (!string.IsNullOrEmpty(threeDigitVersion))
			{
				if (string.IsNullOrEmpty(lastDirectoryName))
				{
					return Path.Combine(SiCJsonConfigHelper.Instance.ConfigurationFilePath, threeDigitVersion);
				}
				return Path.Combine(SiCJsonConfigHelper.Instance.ConfigurationFilePath, threeDigitVersion, lastDirectoryName);
			}
			return null;
		}

		/// <summary>
		/// Copies the "default" subtree of the old version's Parameters folder into the current
		/// one, overwriting files. It then copies the GUI JSON file and reloads the Version scope.
		/// Version must be set, because CreatePathForVersion throws on null.
		/// </summary>
		public void CopyOldVersionParameter(string oldVersion)
		{
			string oldVersionParametersPath = CreatePathForVersion(oldVersion, _parametersFolderName);
			string threeDigitVersion = GetThreeDigitVersion(Version);
			string currentVersionParametersPath = CreatePathForVersion(threeDigitVersion, _parametersFolderName);
			if (oldVersionParametersPath != null && Directory.Exists(oldVersionParametersPath) && currentVersionParametersPath != null)
			{
				if (!Directory.Exists(currentVersionParametersPath))
				{
					Directory.CreateDirectory(currentVersionParametersPath);
				}
				string[] directories = Directory.GetDirectories(oldVersionParametersPath, "*", SearchOption.AllDirectories);
				foreach (string directory in directories)
				{
					// StartsWith also accepts sibling folders whose names begin with "default",
					// such as "default2".
					if (directory.StartsWith(Path.Combine(oldVersionParametersPath, "default")))
					{
						Directory.CreateDirectory(directory.Replace(oldVersionParametersPath, currentVersionParametersPath));
					}
				}
				string[] files = Directory.GetFiles(oldVersionParametersPath, "*.*", SearchOption.AllDirectories);
				foreach (string file in files)
				{
					// When old and current paths are the same, Replace leaves the path unchanged
					// and the file is skipped instead of being copied onto itself.
					if (file.StartsWith(Path.Combine(oldVersionParametersPath, "default")) && !(file == file.Replace(oldVersionParametersPath, currentVersionParametersPath)))
					{
						File.Copy(file, file.Replace(oldVersionParametersPath, currentVersionParametersPath), overwrite: true);
					}
				}
			}
			string oldVersionUIPath = CreatePathForVersion(oldVersion);
			// oldVersion must contain x.y.z and its folder must exist, otherwise
			// Directory.GetDirectories throws.
			string oldVersionGuiFolder = Directory.GetDirectories(oldVersionUIPath).FirstOrDefault((string directory) => Path.GetFileName(directory) == _guiFolderName);
			if (oldVersionGuiFolder != null)
			{
				string originalJsonFilePath = Directory.GetFiles(oldVersionGuiFolder, _guiJSONFileName).FirstOrDefault();
				if (originalJsonFilePath != null)
				{
					string newVersionUIPath = CreatePathForVersion(threeDigitVersion);
					// CreateDirectory also creates any missing parent folders and does nothing if
					// the folder exists.
					Directory.CreateDirectory(oldVersionGuiFolder.Replace(oldVersionUIPath, newVersionUIPath));
					File.Copy(originalJsonFilePath, originalJsonFilePath.Replace(oldVersionUIPath, newVersionUIPath), overwrite: true);
					// Reloads so the in-memory Version scope reflects the copied file. The
					// Parameters copy above triggers no reload.
					SiCJsonConfigHelper.Instance.ReadJsonConfiguration(SiEConfigScope.Version);
				}
			}
		}
	}
}
