using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;

namespace SiControls.Manager
{
    /// <summary>
    /// Holds the program's UI culture and its language resource dictionaries. Each dictionary is
    /// merged into the application's resources, and merged anew when the culture changes, so the
    /// version localized for the new culture (a satellite assembly) takes its place.
    /// </summary>
    public static class SiCLanguageManager
    {
        /// <summary>
        /// The language of the neutral resources, available without a satellite folder.
        /// </summary>
        private const string _neutralCulture = "en-US";

        private static readonly List<KeyValuePair<string, string>> _dictionaries = new List<KeyValuePair<string, string>>();

        private static CultureInfo _currentCulture = CultureInfo.CurrentUICulture;

        public static event EventHandler<CultureChangeEventArgs> CultureChanged;

        public static CultureInfo CurrentCulture
        {
            get
            {
                return _currentCulture;
            }
            set
            {
                if (value == null || value.Equals(_currentCulture))
                {
                    return;
                }
                _currentCulture = value;
                Thread.CurrentThread.CurrentCulture = value;
                Thread.CurrentThread.CurrentUICulture = value;
                foreach (KeyValuePair<string, string> dictionary in _dictionaries)
                {
                    SiCResourceLoader.Merge(dictionary.Key, dictionary.Value);
                }
                CultureChanged?.Invoke(null, new CultureChangeEventArgs(value));
            }
        }

        /// <summary>
        /// The neutral language and each culture with a satellite folder beside the program.
        /// </summary>
        public static IEnumerable<CultureInfo> AvailabileCultures
        {
            get
            {
                List<string> folders = Directory.GetDirectories(AppDomain.CurrentDomain.BaseDirectory).Select(Path.GetFileName).ToList();
                return CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                    .Where(c => c.Name == _neutralCulture || folders.Contains(c.Name, StringComparer.OrdinalIgnoreCase)).ToList();
            }
        }

        /// <summary>
        /// An empty culture name keeps the culture the program runs in.
        /// </summary>
        public static void Init(string culture)
        {
            if (!string.IsNullOrEmpty(culture))
            {
                CurrentCulture = new CultureInfo(culture);
            }
        }

        /// <summary>
        /// Merges "/assemblyName;component/dictionaryName.xaml" now and after each culture change.
        /// </summary>
        public static void AddResourceDictionary(string assemblyName, string dictionaryName)
        {
            _dictionaries.Add(new KeyValuePair<string, string>(assemblyName, dictionaryName));
            SiCResourceLoader.Merge(assemblyName, dictionaryName);
        }

        /// <summary>
        /// The string the application's resources hold under key, or fallback.
        /// </summary>
        public static string TranslateString(string key, string fallback)
        {
            return (Application.Current?.TryFindResource(key) as string) ?? fallback;
        }
    }

    public class CultureChangeEventArgs : EventArgs
    {
        public CultureChangeEventArgs(CultureInfo newCultureInfo)
        {
            NewCultureInfo = newCultureInfo;
        }

        public CultureInfo NewCultureInfo { get; }
    }

    /// <summary>
    /// Kept apart from SiCLanguageManager so that its culture members run where no WPF is loaded.
    /// </summary>
    internal static class SiCResourceLoader
    {
        private static readonly Dictionary<string, ResourceDictionary> _merged = new Dictionary<string, ResourceDictionary>();

        internal static void Merge(string assemblyName, string dictionaryName)
        {
            Application application = Application.Current;
            if (application == null)
            {
                return;
            }
            ResourceDictionary dictionary;
            try
            {
                dictionary = (ResourceDictionary)Application.LoadComponent(new Uri($"/{assemblyName};component/{dictionaryName}.xaml", UriKind.Relative));
            }
            catch (IOException)
            {
                // The program ships no such assembly or dictionary.
                return;
            }
            string key = assemblyName + "/" + dictionaryName;
            if (_merged.TryGetValue(key, out ResourceDictionary previous))
            {
                application.Resources.MergedDictionaries.Remove(previous);
            }
            application.Resources.MergedDictionaries.Add(dictionary);
            _merged[key] = dictionary;
        }
    }
}
