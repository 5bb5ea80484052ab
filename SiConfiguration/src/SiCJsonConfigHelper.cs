/*
 * Keeps one configuration tree per scope in memory, loads each from a per-scope JSON file and
 * writes them back. InitJsonConfiguration reads scopes through ReadScopeSafely and
 * ReadJsonConfiguration, which open files via GetScopeStream and TranslateScopeToConfigFileName
 * and fall back to an empty "root" array when a file is empty or unparsable. Values are read and
 * changed by slash-separated paths such as "Window/Size/Width" through GetConfigObject,
 * GetConfigValue and SetConfigValue. A cache keyed "scope/path" holds the same value objects as
 * the trees, so a write through the cache changes the tree. Deinitialize writes the five scopes
 * back unless a file was found locked while reading.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using SiControls.Diagnostics;
using System.Diagnostics;
using System.Windows;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace SiConfiguration
{
    public class SiCJsonConfigHelper
    {
        /// <summary>
        /// One tree per scope; ReadJsonConfiguration, NewJsonConfiguration and
        /// CreateNewConfigObject add entries, and the root is created as an array keyed "root".
        /// </summary>
        private Dictionary<SiEConfigScope, SiCConfigurationObject> jsonConfiguration = new Dictionary<SiEConfigScope, SiCConfigurationObject>();
        /// <summary>
        /// Keyed as scope + "/" + path, e.g. "User/Window/Width"; entries are the same
        /// SiCConfigurationValue objects held in the trees, so changing one changes the other.
        /// </summary>
        private ConcurrentDictionary<string, SiCConfigurationValue> configurationCache = new ConcurrentDictionary<string, SiCConfigurationValue>();
        private static SiCJsonConfigHelper _instance;
        private static readonly string _globalPrefix = "global-";
        /// <summary>
        /// Scopes whose file names carry the logged user's UUID or the "global-" prefix, and whose
        /// data ClearUserSpecificConfigCache drops.
        /// </summary>
        private static readonly List<SiEConfigScope> _userSpecificScopes = new List<SiEConfigScope> { SiEConfigScope.User, SiEConfigScope.Version, SiEConfigScope.App };

        public static SiCJsonConfigHelper Instance
        {
            // Created on first access and reused afterwards.
            get
            {
                // if there is no instance available, create a new one
                if (_instance == null)
                {
                    _instance = new SiCJsonConfigHelper();
                }

                return _instance;
            }
        }

        public bool Deinitialize()
        {
            // IsLocked is set by GetScopeStream when another process held a file during reading;
            // then nothing is written and false is returned.
            if (!IsLocked)
            {
                try
                {
                    // Each scope must already be in jsonConfiguration: WriteJsonConfiguration
                    // indexes it directly, so a missing scope throws, the catch logs it, the
                    // remaining scopes in this list are not written and false is returned.
                    WriteJsonConfiguration(SiEConfigScope.User);
                    WriteJsonConfiguration(SiEConfigScope.System);
                    WriteJsonConfiguration(SiEConfigScope.App);
                    WriteJsonConfiguration(SiEConfigScope.Version);
                    WriteJsonConfiguration(SiEConfigScope.Installation);
                    GC.Collect(0);

                    return true;
                }
                catch (Exception)
                {
                    SiCLogger.Error("Error while writing configuration files.");
                }
            }
            return false;
        }

        public string ConfigurationFilePath { get; set; }

        public bool IsLocked { get; set; }

        public string TranslateScopeToConfigFileName(SiEConfigScope scope)
        {
            string filename = null;

            string globalUserPrefix = string.Empty;
            if (scope == SiEConfigScope.Version || scope == SiEConfigScope.App)
            {
                // Version must have at least three dot-separated parts; with fewer, version[2]
                // throws IndexOutOfRangeException.
                string[] version = SiCConfigurationManagerBase.Instance.Version.Split('.');
                // version config is user-specific, so re-load it each time user logs in/out
                globalUserPrefix = !string.IsNullOrEmpty(SiCConfigurationManagerBase.Instance.LoggedUserUUID) ?
                            SiCConfigurationManagerBase.Instance.LoggedUserUUID + "-" :
                            _globalPrefix;

                filename = string.Format(@"{0}.{1}.{2}\GUI\{3}config.{4}.ui.json", version[0], version[1], version[2], globalUserPrefix, scope);
            }
            else if (scope == SiEConfigScope.Installation)
            {
                string[] version = SiCConfigurationManagerBase.Instance.Version.Split('.');
                // The returned value is placed in the file name between "config." and the scope
                // name.
                string changeset = Consts.PlasticSCM.GetChangeset();

                filename = string.Format(@"{0}.{1}.{2}\GUI\config.{3}.{4}.ui.json", version[0], version[1], version[2], changeset, scope);
            }
            else
            {
                // add UUID for user-specific configurations
                if (!string.IsNullOrEmpty(SiCConfigurationManagerBase.Instance.LoggedUserUUID) && _userSpecificScopes.Contains(scope))
                {
                    globalUserPrefix = SiCConfigurationManagerBase.Instance.LoggedUserUUID + "-";
                }
                else if (_userSpecificScopes.Contains(scope))
                {
                    globalUserPrefix = _globalPrefix;
                }
                filename = string.Format(@"Common\GUI\{0}config.{1}.ui.json", globalUserPrefix, scope);
            }

            return filename;
        }

        /// <summary>
        /// read each configuration scope into the dictionary
        /// </summary>
        public void InitJsonConfiguration(bool isUserSpecific = false)
        {
            try
            {
                // With isUserSpecific true only User, App and Version are reread, e.g. after the
                // logged user changes their file names; System and Installation keep their loaded
                // trees.
                if (!isUserSpecific)
                {
                    ReadScopeSafely(SiEConfigScope.System);
                    ReadScopeSafely(SiEConfigScope.Installation);
                }
                ReadScopeSafely(SiEConfigScope.User);
                ReadScopeSafely(SiEConfigScope.App);
                ReadScopeSafely(SiEConfigScope.Version);
            }
            catch (IOException)
            {
                SiCLogger.Error("Could not read configuration files.");
            }
            catch (UnauthorizedAccessException)
            {
                SiCLogger.Error("Configuration file path is not allowed to access. Please assure correct permission.");
            }
        }

        /// <summary>
        /// Reads one scope so that a failure does not keep the other scopes from loading.
        /// </summary>
        private void ReadScopeSafely(SiEConfigScope scope)
        {
            // Exceptions other than these two reach the caller.
            try
            {
                ReadJsonConfiguration(scope);
            }
            catch (IOException)
            {
                SiCLogger.Error("Could not read configuration file for scope " + scope + ".");
            }
            catch (UnauthorizedAccessException)
            {
                SiCLogger.Error("Configuration file path is not allowed to access. Please assure correct permission.");
            }
        }

        /// <summary>
        /// Gives a scope whose file is empty or unparsable an empty root; the caller must have
        /// removed any existing entry first, because Dictionary.Add throws on a duplicate key.
        /// </summary>
        private void NewJsonConfiguration(SiEConfigScope scope)
        {
            var jsonObj = new SiCConfigurationArray();
            jsonObj.Key = "root";
            jsonConfiguration.Add(scope, jsonObj);
        }

        /// <summary>
        /// read the JSON file
        /// </summary>
        /// <param name="scope">configuration scope</param>
        public void ReadJsonConfiguration(SiEConfigScope scope)
        {
            // Opening may set IsLocked and, for an empty App or Version file, returns a
            // development test file instead.
            using (var filestream = GetScopeStream(scope, true))
            {
                // load the configuration as a json file
                List<Type> knownTypes = new List<Type>();
                knownTypes.Add(typeof(SiCConfigurationArray));
                knownTypes.Add(typeof(SiCConfigurationValue));
                // The known types let the serializer create SiCConfigurationArray and
                // SiCConfigurationValue nodes for the declared base type.
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(SiCConfigurationObject), knownTypes);

                // The old tree and its cached values are dropped first, so the Add calls below never hit an existing key.
                if (jsonConfiguration.ContainsKey(scope))
                {
                    jsonConfiguration.Remove(scope);
                    // Cached entries point into the old tree, so keeping them would return values
                    // from a tree no longer used; keys start with the scope name, e.g. "User/", so
                    // only this scope's entries go. ToList copies the keys before removing them.
                    foreach (var key in configurationCache.Keys.Where(key => key.StartsWith(scope + "/")).ToList())
                    {
                        configurationCache.TryRemove(key, out _);
                    }
                }

                // A new or empty file of length 0 gets an empty root without a parse attempt.
                if (filestream.Length > 0)
                {
                    try
                    {
                        filestream.Position = 0;
                        SiCConfigurationObject data = (SiCConfigurationObject)serializer.ReadObject(filestream);
                        jsonConfiguration.Add(scope, data);
                    }
                    catch (SerializationException)
                    {
                        // Malformed content is replaced by an empty root in memory only; the file
                        // keeps its content until this scope is written again.
                        NewJsonConfiguration(scope);
                    }
                    catch (XmlException)
                    {
                        NewJsonConfiguration(scope);
                    }
                }
                else
                {
                    NewJsonConfiguration(scope);
                }
                filestream.Dispose();
                filestream.Close();
            }
        }

        /// <summary>
        /// Serializes the scope's whole tree as indented UTF-8 JSON with a two-space indent,
        /// replacing the file's previous content.
        /// </summary>
        private void WriteJsonConfiguration(SiEConfigScope scope)
        {
            string fileFullPath = ConfigurationFilePath + "\\" + TranslateScopeToConfigFileName(scope);
            // Creates or empties the file before the stream opens; FileMode.Create below also
            // truncates an existing file.
            File.WriteAllText(fileFullPath, string.Empty);
            // open a stream filestream
            using (FileStream filestream = new FileStream(fileFullPath, FileMode.Create, FileAccess.Write))
            using (XmlDictionaryWriter writer = JsonReaderWriterFactory.CreateJsonWriter(filestream, Encoding.UTF8, true, true, "  "))
            {
                // serialize into the stream
                List<Type> knownTypes = new List<Type>();
                knownTypes.Add(typeof(SiCConfigurationArray));
                knownTypes.Add(typeof(SiCConfigurationValue));
                DataContractJsonSerializerSettings settings = new DataContractJsonSerializerSettings();
                settings.UseSimpleDictionaryFormat = true;
                settings.KnownTypes = knownTypes;

                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(SiCConfigurationObject), settings);
                // Throws KeyNotFoundException if the scope was never loaded or created;
                // Deinitialize catches it.
                var config = jsonConfiguration[scope];
                serializer.WriteObject(writer, config);
                writer.Flush();
                writer.Dispose();
                writer.Close();
                GC.Collect();
            }
        }

        /// <summary>
        /// retrieve the Json object at the given path
        /// </summary>
        /// <param name="path">the configuration key path</param>
        /// <param name="scope">configuration scope</param>
        /// <returns>Json object of the config node</returns>
        public SiCConfigurationObject GetConfigObject(string path, SiEConfigScope scope = SiEConfigScope.User)
        {
            // Walks the tree one segment per level: each segment before the last must name an
            // array child, and the last is looked up among that array's children.
            // "Window/Size/Width" descends root, Window, Size and returns the child keyed Width; a
            // missing segment gives null. An empty path returns the root, an unloaded scope
            // returns null, and path must not be null because Split is called on it.
            SiCConfigurationObject result = null;
            string[] nodes = path.Split('/');

            if (jsonConfiguration.ContainsKey(scope))
            {
                var jsonData = jsonConfiguration[scope];

                if (string.IsNullOrEmpty(path))
                {
                    result = jsonData;
                }
                else
                {
                    for (int i = 0; i < nodes.Length; i++)
                    {
                        string element = nodes[i];

                        if (i < nodes.Length - 1) // search for configuration path
                        {
                            // A value node cannot have children, so a path that continues past one
                            // returns null.
                            if (!(jsonData is SiCConfigurationArray))
                            {
                                break;
                            }

                            var config = (SiCConfigurationArray)jsonData;
                            // FirstOrDefault takes the first child with a matching key, so a later
                            // child with the same key is never found.
                            jsonData = config.SubNodes.Where(x => x.Key == element).FirstOrDefault();
                            if (jsonData != null)
                            {
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else // get configuration value
                        {
                            if (jsonData is SiCConfigurationArray)
                            {
                                var config = (SiCConfigurationArray)jsonData;
                                var value = (jsonData is SiCConfigurationArray) ? config.SubNodes.Where(x => x.Key == element).FirstOrDefault() : null;

                                if (value != null)
                                {
                                    result = value;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Walks or builds the chain of arrays for every segment but the last, then appends config
        /// under the last segment, overwriting config.Key. It appends without checking for an
        /// existing child of that name, so callers must first confirm the path is absent. On an
        /// empty root, "A/B/C" creates arrays A and B and adds config as C; the root must be an
        /// array.
        /// </summary>
        private SiCConfigurationObject CreateNewConfigObject(string path, SiCConfigurationObject config, SiEConfigScope scope = SiEConfigScope.User)
        {
            SiCConfigurationObject result = null;
            string[] nodes = path.Split('/');

            if (!jsonConfiguration.ContainsKey(scope))
            {
                // A scope that was never loaded gets an empty root, so values can still be set in
                // it.
                jsonConfiguration.Add(scope, new SiCConfigurationArray() { Key = "root" });
            }

            var jsonData = jsonConfiguration[scope] as SiCConfigurationArray;

            for (int i = 0; i < nodes.Length; i++)
            {
                string element = nodes[i];

                if (i == nodes.Length - 1)
                {

                    config.Key = element;
                    jsonData.SubNodes.Add(config);
                    result = config;
                }
                else
                {
                    var existingConfig = jsonData.SubNodes.Where(x => x.Key == element).FirstOrDefault();

                    // object type is value -> exception
                    if(existingConfig is SiCConfigurationValue)
                    {
                        // A value node cannot hold children, so extending a path through one
                        // throws instead of replacing the value.
                        throw new ArgumentException(string.Format("Trying to add subkey to key-value-pair. Path={0}, Scope={1}. Problem in {2}.", path, scope, element));
                    }

                    // object type is array
                    var configArray = existingConfig as SiCConfigurationArray;
                    // A missing intermediate level is created as an empty array, and the walk
                    // continues inside it.
                    if (configArray == null)
                    {
                        configArray = new SiCConfigurationArray() { Key = element };
                        jsonData.SubNodes.Add(configArray);
                        jsonData = configArray;
                    }
                    else
                    {
                        jsonData = configArray;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// retrieve the String-Value of a config-Key
        /// </summary>
        /// <param name="path">config file path within Json config file</param>
        /// <param name="scope">Scope of config</param>
        /// <returns>string value or null if configEntry does not exist</returns>
        public string GetConfigValue(string path, SiEConfigScope scope)
        {
            string value = null;

            // Only value nodes are cached; a path naming an array or nothing returns null, adds no
            // entry and is looked up in the tree again on every call.
            if (configurationCache.ContainsKey(scope + "/" + path))
            {
                value = configurationCache[scope + "/" + path].Value;
            }
            else
            {
                SiCConfigurationValue result = GetConfigObject(path, scope) as SiCConfigurationValue;
                if (result != null)
                {
                    configurationCache.TryAdd(scope + "/" + path, result);
                    value = result.Value;
                }
            }

            return value;
        }

        /// <summary>
        /// sets a string value for given key. If no key exists a new one will be created.
        /// </summary>
        /// <param name="path">config file path within Json config file</param>
        /// <param name="value">new value</param>
        /// <param name="scope">Scope of config</param>
        /// <returns>false on error (setting config value failed); true else</returns>
        public bool SetConfigValue(string path, string value, SiEConfigScope scope)
        {
            // A cache hit changes the shared value object, which is the node in the tree, so the
            // change reaches the file on the next write.
            if (configurationCache.ContainsKey(scope + "/" + path))
            {
                configurationCache[scope + "/" + path].Value = value;
                return true;
            }

            // check if configuration exists in json data
            SiCConfigurationValue result = GetConfigObject(path, scope) as SiCConfigurationValue;

            if (result != null) // configuration exists
            {
                // The TryAdd result becomes the return value, while the value is assigned whatever
                // it returns.
                var ret = configurationCache.TryAdd(scope + "/" + path, result);
                result.Value = value;

                return ret;
            }
            else // configuration does not exist yet -> create new one
            {
                SiCConfigurationValue configObj = new SiCConfigurationValue();
                // The last segment becomes the key, e.g. "Window/Width" gives Width;
                // CreateNewConfigObject sets the same key again.
                string elementName = path.Split('/')[path.Split('/').Length-1];
                configObj.Key = elementName;
                configObj.Value = value;
                // Also reached when the path names an array, in which case a value with the same
                // key is added beside that array; a value node in an intermediate segment makes
                // this throw ArgumentException, which propagates from here.
                CreateNewConfigObject(path, configObj, scope);

                return configurationCache.TryAdd(scope + "/" + path, configObj);
            }
        }

        public bool DeleteConfigSection(string path, SiEConfigScope scope)
        {
            bool result = false;
            bool listResult = false;
            string elementName;
            string parentPath;

            // Splits at the last slash: "A/B/C" deletes child C of section A/B; a path without a
            // slash deletes a child of the root, since an empty parent path returns the root.
            if ((path).Contains("/"))
            {
                elementName = path.Substring(path.LastIndexOf('/') + 1);
                parentPath = path.Substring(0, path.LastIndexOf('/'));
            }
            else
            {
                elementName = path;
                parentPath = "";
            }

            var list = GetConfigObject(parentPath, scope) as SiCConfigurationArray;
            if (list != null)
            {
                // Only the first child with that key is removed; if none matches, Remove receives
                // null and returns false.
                listResult = list.SubNodes.Remove(list.SubNodes.Where(x => x.Key == elementName).FirstOrDefault());
            }

            // remove all children affected configurations from cache
            foreach (var item in configurationCache.Where(x => x.Key.StartsWith(scope + "/" + path)).Select(x => x.Key).ToArray())
            {
                configurationCache.TryRemove(item, out _);
            }

            result = listResult;
            return result;
        }

        /// <summary>
        /// Opens the scope's file read-write, or read-only with sharing when SiCFileUtil reports
        /// locking processes; in that case IsLocked is set, which makes Deinitialize skip writing.
        /// </summary>
        private FileStream GetScopeStream(SiEConfigScope scope, bool isReading = false)
        {
            var jsonfilename = ConfigurationFilePath + "\\" + TranslateScopeToConfigFileName(scope);
            // The directory is everything before the last backslash, e.g. ...\2.5.1\GUI, and is
            // created when missing so that the file can be opened.
            if (!Directory.Exists(jsonfilename.Substring(0, jsonfilename.LastIndexOf(@"\"))))
            {
                Directory.CreateDirectory(jsonfilename.Substring(0, jsonfilename.LastIndexOf(@"\")));
            }

            FileStream ret = null;

            List<Process> lockingProcessList = new List<Process>();
            lockingProcessList = SiCFileUtil.GetLockingProcessList(jsonfilename);
            if (lockingProcessList.Count <= 0)
            {
                // OpenOrCreate creates an empty file when none exists, which ReadJsonConfiguration
                // treats as an empty root.
                ret = new FileStream(jsonfilename, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            }
            else
            {
                IsLocked = true;
                Console.WriteLine(jsonfilename + " is in use by another process.");
                // FileShare.ReadWrite allows opening while the other process keeps the file open
                // with write access.
                ret = new FileStream(jsonfilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }

            if (isReading)
            {
                if (scope == SiEConfigScope.Version || scope == SiEConfigScope.App)
                {
                    // An empty App or Version file is swapped for the matching DevData test file,
                    // e.g. config.App.ui.json, when that file exists; the caller then reads the
                    // test file instead.
                    if (ret.Length <= 0)
                    {
                        var testFile = testFilePath.Replace("%SCOPE%", scope.ToString());
                        if (File.Exists(testFile))
                        {
                            ret.Dispose();
                            ret.Close();
                            ret = new FileStream(testFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        }

                    }
                }
            }

            return ret;

        }

        /// <summary>
        /// Resolved once, relative to the executable's directory, when the type is first used;
        /// GetScopeStream replaces %SCOPE% with the scope name.
        /// </summary>
        private static readonly string testFilePath = Path.GetDirectoryName(SiCConfigurationManagerBase.Instance.ExecutablePath) + @"\..\DevData\Config\config.%SCOPE%.ui.json";

        /// <summary>
        /// This is needed when handling user-specific configuration stuff.
        /// </summary>
        public void ClearUserSpecificConfigCache()
        {
            // Removing the User, App and Version trees means their files, whose names depend on
            // the logged user, are read again by the next InitJsonConfiguration call; until then,
            // lookups in these scopes return null.
            foreach (var key in jsonConfiguration.Keys.Where(key => _userSpecificScopes.Contains(key)).ToList())
            {
                jsonConfiguration.Remove(key);
            }
            // Keys are matched when they contain the scope name anywhere, so a key of another
            // scope whose path includes "User", "App" or "Version" is removed too, which only
            // costs a later tree lookup.
            foreach (var key in configurationCache.Keys.Where(key => _userSpecificScopes.Any(scope => key.Contains(scope.ToString()))).ToList())
            {
                configurationCache.TryRemove(key, out _);
            }
        }
    }
}
