/*
 * Starts the WPF application. It merges the shared resource dictionaries, initialises the
 * configuration manager with a version read from the entry executable, and picks a theme from the
 * manager's product flags, then creates an invisible main window. If the license agreement is not
 * yet accepted, a first-start dialog is shown over a screen-sized owner window, and StartApp is
 * raised from its Closed handler once the dialog completed. Otherwise StartApp is raised directly
 * from OnStartup, so subscribers must be attached before startup.
 */
using Microsoft.Win32;
using SiConfiguration.Consts;  // Needed for PlasticSCM only
using SiControls;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using WPF = System.Windows.Forms;

namespace SiConfiguration
{
    public class SiCLauncherApp : Application
    {
        #region private Fields
        /// <summary>
        /// Set only when the license agreement is not yet accepted; Dialog_OnClose reads its
        /// completion flag and view model back.
        /// </summary>
        private SiCFirstStartDialogWindow dialog;
        #endregion

        #region public properties

        /// <summary>
        /// Raised at most once per startup, either in OnStartup or after the dialog closed
        /// completed; callers check for null first.
        /// </summary>
        public event EventHandler StartApp;

        public ImageSource Icon { get; set; }
        public string ReleaseState { get; set; }
        #endregion

        #region protected methods
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            LoadResources();

            // CAUTION: Very tricky combination of action order!!!
            //
            //  If we show the main window first, we copy the window type into the section theme order. 
            //  But the settings are not loaded yet, so we copy the default coding that is used for
            //  every window becomes the installed one for this customer.
            //
            //  Therefor we first have to configure the settings to prepare the themes, then we
            //  can show the main window. Now copying section theme order into window does not harm.

            InitConfiguration();

            // Zero-sized, borderless and not activated, so it stays invisible while still serving
            // as dialog owner and as the window whose closing ends the application.
            Window mainWindow = new Window();
            mainWindow.Width = 0;
            mainWindow.Height = 0;
            mainWindow.WindowStyle = WindowStyle.None;
            mainWindow.ShowActivated = false;
			mainWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            MainWindow = mainWindow;            // switches shutdown mode to OnMainWindowClose!
            
            // Showing and at once hiding creates the native handle that SetMainWindowToScreenSize
            // needs through WindowInteropHelper; before a first Show that handle is zero.
            mainWindow.Show();
            mainWindow.Hide();

            Mouse.OverrideCursor = null;

            if (!SiCConfigurationManagerBase.Instance.GetLicenseAgreementAccepted())
            {
                this.SetMainWindowToScreenSize();
                // SystemEvents is static, so this handler keeps the app referenced until
                // Dialog_OnClose removes it again.
                SystemEvents.DisplaySettingsChanged += this.SystemEvents_DisplaySettingsChanged;

                this.dialog = new SiCFirstStartDialogWindow();
                this.dialog.Owner = this.MainWindow;
                this.dialog.Icon = this.Icon;
                this.dialog.Closed += this.Dialog_OnClose;
                this.dialog.Show();
            }
            else
            {
                if (StartApp != null)
                    StartApp(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Unhooks both handlers, then, only if the dialog reports completion, optionally copies
        /// older parameters and raises StartApp; closing without completion raises nothing.
        /// </summary>
        private void Dialog_OnClose(object sender, EventArgs e)
        {
            this.dialog.Closed -= this.Dialog_OnClose;
            SystemEvents.DisplaySettingsChanged -= SystemEvents_DisplaySettingsChanged;

            SiCDialogFirstStartViewModel viewModel = this.dialog.DataContext as SiCDialogFirstStartViewModel;

            if (this.dialog.IsCompleted)
            {
                // Copying runs before StartApp so the starting app already sees the transferred
                // parameters; it needs the view model, the transfer option checked and a non-empty
                // version.
                if (viewModel != null && viewModel.IsParametersTransferChecked && !string.IsNullOrEmpty(viewModel.SelectedOlderVersion))
                {
                    SiCConfigurationManagerBase.Instance.CopyOldVersionParameter(viewModel.SelectedOlderVersion);
                }

                if (this.StartApp != null)
                    this.StartApp(this, EventArgs.Empty);
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Some settings are required prior to the main window is shown.
        /// </summary>
        private void InitConfiguration()
        {
            // determine the build version of the embedded app
            string path = System.Reflection.Assembly.GetEntryAssembly().Location;
            // Fixed name substitutions turn the entry assembly path into the executable whose
            // product version is read; Replace changes every occurrence, and on Windows 10 each
            // ".exe" becomes "Win10.exe".
            path = path
                .Replace(".vshost", "")
                .Replace("SW.exe", ".exe") //videodemoCERECOrtho -> Terminal Services 
                .Replace("CERECOrtho.exe", "CEREC Ortho.exe")
                .Replace("LabCAM.exe", "Lab CAM.exe");
            if (IsWindows10())
            {
                path = path.Replace(".exe", "Win10.exe");
            }
            string version = "0.0.0.0";
            try
            {
                version = System.Diagnostics.FileVersionInfo.GetVersionInfo(path).ProductVersion;
            }
            catch
            {
                // just ignore that error
            }
            
            if (version.EndsWith(".0"))
            {
                version = version.Remove(version.Length - 1) + PlasticSCM.GetChangeset();
            }

            SiCConfigurationManagerBase.InitInstance(version, true, false, ReleaseState);

            // The first three flags select the light grey separation style, with a light signature
            // color theme added for the third; the next two select dark; anything else gets
            // standard.
            if (SiCConfigurationManagerBase.Instance.IsCerec || SiCConfigurationManagerBase.Instance.IsCerecConnect || SiCConfigurationManagerBase.Instance.IsCerecOrtho)
            {
                SiCThemeSettings.SelectTheme(EColorSchemes.LightGreySeparation, EControlStyle.LightGreySeparation, true);
                
                if(SiCConfigurationManagerBase.Instance.IsCerecOrtho)
                {
                    SiCThemeSettings.CurrentBrightSignatureColorTheme = EBrightSignatureColorTheme.LightTheme;
                }
            }
            else if (SiCConfigurationManagerBase.Instance.IsInLab || SiCConfigurationManagerBase.Instance.IsInLabStack)
            {
                SiCThemeSettings.SelectTheme(EColorSchemes.Dark, EControlStyle.Dark, true);
            }
            else
            {
                SiCThemeSettings.SelectTheme(EColorSchemes.Standard, EControlStyle.Standard, true);
            }         
        }

        /// <summary>Loads resources(including the theme if necassary) into resource dictionary</summary>
        private static void LoadResources()
        {
            // Appended in this order, so for duplicate keys the second dictionary wins, as WPF
            // searches the last merged dictionary first.
            Uri uriResource = new Uri("/SiCommonResources;component/SiCommonResources.xaml", UriKind.Relative);
            Application.Current.Resources.MergedDictionaries.Add(Application.LoadComponent(uriResource) as ResourceDictionary);
            uriResource = new Uri("/SiCommonResources;component/SiCommonCoreResources.xaml", UriKind.Relative);
            Application.Current.Resources.MergedDictionaries.Add(Application.LoadComponent(uriResource) as ResourceDictionary);
        }

        public static bool IsWindows10()
        {
            RegistryKey reg_key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
            if (reg_key == null)
            {
                return false;
            }
            return (reg_key.GetValue("ProductName").ToString().StartsWith("Windows 10"));
        }

        /// <summary>
        /// Fits the main window to the bounds of the screen holding its handle and moves it to 0,0;
        /// also rerun on each display settings change.
        /// </summary>
        private void SetMainWindowToScreenSize()
        {
            WPF.Screen screen = WPF.Screen.FromHandle(new WindowInteropHelper(this.MainWindow).Handle);
            this.MainWindow.Width = screen.Bounds.Width;
            this.MainWindow.Height = screen.Bounds.Height;
            this.MainWindow.Left = 0;
            this.MainWindow.Top = 0;
        }

        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            this.SetMainWindowToScreenSize();
        }

        #endregion
    }
}
