using SiConfiguration;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace SylaTiaLauncher
{
    internal class Starter
    {
        private const string SW_C = "/CEREC";
        private static SplashScreen splashScreen;
        private static string asmName;
        private static List<string> additionalArgs;
        private static SiCLauncherApp app;

        private const string IMG_C = "Resources/ApplicationSplashScreen.png";
        private const string IMG_C_125 = "Resources/ApplicationSplashScreen_125.png";
        private const string IMG_C_150 = "Resources/ApplicationSplashScreen_150.png";
        private const string IMG_C_175 = "Resources/ApplicationSplashScreen_175.png";
        private const string IMG_FACELIFT_C = "Resources/ApplicationSplashScreen_Fluent.png";
        private const string IMG_FACELIFT_C_125 = "Resources/ApplicationSplashScreen_125_Fluent.png";
        private const string IMG_FACELIFT_C_150 = "Resources/ApplicationSplashScreen_150_Fluent.png";
        private const string IMG_FACELIFT_C_175 = "Resources/ApplicationSplashScreen_175_Fluent.png";
        private static readonly PermissionSet domainRules = new PermissionSet(PermissionState.Unrestricted);
        private static readonly Evidence domainEvidence = null;
        private static readonly StrongName[] strongNames = null;
        // Launching CEREC Software line (Version) for Release build in Configuration project
        private static string _releaseState = (Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyConfigurationAttribute), true).FirstOrDefault() as AssemblyConfigurationAttribute).Configuration;
        //Launching CEREC Software line (Version) for Facelift build in CEREC application program
        public static bool m_isFaceLiftActive = true;

        public static AppDomain ApplicationDomain { get; private set; }
        public static bool IsProcess = false;
        public static bool IsDomain = false;

        [STAThread]
        static void Main(string[] Args)
        {
            string img;
            int windowsScaling = GetWindowsScaling();
            if(m_isFaceLiftActive)
            {
                // Only exact values 125, 150 and 175 pick a scaled image, so 110 or 200 falls back
                // to the base image.
                switch(windowsScaling)
                {
                    case 125:
                        img = IMG_FACELIFT_C_125;
                        break;
                    case 150:
                        img = IMG_FACELIFT_C_150;
                        break;
                    case 175:
                        img = IMG_FACELIFT_C_175;
                        break;
                    default:
                        img = IMG_FACELIFT_C;
                        break;
                }
            }
            else
            { 
                switch(windowsScaling)
                {
                    case 125:
                        img = IMG_C_125;
                        break;
                    case 150:
                        img = IMG_C_150;
                        break;
                    case 175:
                        img = IMG_C_175;
                        break;
                    default:
                        img = IMG_C;
                        break;
                }
            }
            // The splash is only created here; it is first shown when the main program is started.
            splashScreen = new SplashScreen(img);  
            Mouse.OverrideCursor = Cursors.Wait;
            bool isPreload = false;
            
            additionalArgs = new List<string>();
            if (Args != null && Args.Length > 0)
            {
                additionalArgs.AddRange(Args);
            }

            // Only a leading "/preload" counts: the loop stops at the first other argument, so "x
            // /preload" does not preload.
            for (int i = 0; i != Args.Length; ++i)
            {
                if (!Args[i].Equals("/preload", StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
                isPreload = true;
            }

            // In preload mode the launcher exits without showing any window or starting the main
            // program.
            if (isPreload)
            {
                return;
            }

            asmName = Path.GetDirectoryName(typeof(Starter).Assembly.Location) + "\\CERECWin10.exe";
            app = new SiCLauncherApp();
            app.ReleaseState = _releaseState;
            app.Icon = new BitmapImage(new Uri("pack://application:,,,/Resources/CerecApplication.ico"));
            // The main program starts only when this event fires.
            app.StartApp += new EventHandler(OnDialogClosed);
            app.Run();
        }

        private static void OnDialogClosed(object sender, EventArgs e)
        {
            // If the agreement was not accepted, nothing is started and the launcher stays as it
            // is.
            if (SiCConfigurationManagerBase.Instance.GetLicenseAgreementAccepted())
            {
                SiCConfigurationManagerBase.Instance.Deinitialize();
                RunAsProcess(splashScreen, asmName, additionalArgs.ToArray());
            }
        }

        public static int GetWindowsScaling()
        {
            // Pixel width over WPF device-independent width, times 100, truncated; for example
            // 1920 pixels over 1536 units gives 125.
            int dpi = (int)(100 * System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / SystemParameters.PrimaryScreenWidth);
            return dpi;
        }
        private static void RunAsDomainPart(SplashScreen sp, string asmName, string[] additionalArgs)
        {
            sp.Show(false, false);
            ApplicationDomain = AppDomain.CreateDomain(SW_C, domainEvidence, AppDomain.CurrentDomain.SetupInformation, domainRules, strongNames);
            IsDomain = true;
            if (ApplicationDomain != null)
            {
                Mouse.OverrideCursor = Cursors.Wait;
                if (additionalArgs.Length == 0)
                {
                    ApplicationDomain.ExecuteAssembly(asmName);
                }
                else
                {
                    ApplicationDomain.ExecuteAssembly(asmName, additionalArgs);
                }
                AppDomain.Unload(ApplicationDomain);

                Mouse.OverrideCursor = null;
            }

            Mouse.OverrideCursor = null;
        }
        private static void RunAsProcess(SplashScreen sp, string asmName, string[] additionalArgs)
        {
            sp.Show(false, false);
            StringBuilder strBld = new StringBuilder();
            bool isSpace = false;
            foreach (string arg in additionalArgs)
            {
                if (isSpace)
                {
                    strBld.Append(' ');
                }
                // Put quotes in case string has spaces
                strBld.Append("\"" + arg + "\"");
                isSpace = true;
            }
            // Separates the user arguments from the launcher identifier, and only when there was
            // at least one argument.
            if (isSpace)
            {
                strBld.Append(' ');
            }

            Process p = Process.GetCurrentProcess();
            TimeSpan timeSpan = DateTime.Now - p.StartTime;

            // Appended last, after the passed arguments, as process id, ticks since this process
            // started, and start time in binary form; for example "/LauncherID:4242:35000000:..."
            // after 3.5 seconds.
            strBld.Append("/LauncherID:" + p.Id + ":" + timeSpan.Ticks + ":" + p.StartTime.ToBinary());

            ProcessStartInfo psi = new ProcessStartInfo(asmName, strBld.ToString());

            Process appProcess = new Process();
            appProcess.StartInfo = psi;
            IsProcess = true;
            // Without this the Exited event is never raised, and the launcher would not close when
            // the main program ends.
            appProcess.EnableRaisingEvents = true;
            appProcess.Exited += new EventHandler(appProcess_Exited);
            try
            {
                //Starting CEREC software real application
                appProcess.Start();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private static void appProcess_Exited(object sender, EventArgs e)
        {
            if (Application.Current != null)
            {
                // Exited can arrive off the UI thread, so shutdown is queued on the dispatcher
                // instead of called directly.
                Application.Current.Dispatcher.BeginInvokeShutdown(DispatcherPriority.Normal);
            }
        }
    }
}
