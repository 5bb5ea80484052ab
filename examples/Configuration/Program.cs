using System;
using SiConfiguration;

namespace Configuration
{
    /// <summary>
    /// Sets a value in each scope that the configuration writes, writes the scope files into the
    /// given folder, reads them anew and prints what each file holds for the value.
    /// </summary>
    internal static class Program
    {
        private static readonly SiEConfigScope[] Scopes = { SiEConfigScope.System, SiEConfigScope.User, SiEConfigScope.App, SiEConfigScope.Version, SiEConfigScope.Installation };

        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: Configuration.exe <configuration folder>");
                return 1;
            }
            // As InitInstance does for the product it finds from a Windows process path.
            SiCConfigurationManagerBase manager = SiCConfigurationManagerBase.Instance;
            manager.Product = "ePROD_Cerec";
            SiCRegistryHelper.CompanyKey = "Evvovik Dental Systems";
            manager.Version = "5.2.2";
            SiCJsonConfigHelper.Instance.ConfigurationFilePath = args[0];
            manager.ReadJsonConfigurations();

            foreach (SiEConfigScope scope in Scopes)
            {
                manager.SetConfigString(scope, SiEConfigSection.MainWindow, "Example", "set in " + scope);
            }
            if (!manager.WriteJsonConfigurations())
            {
                Console.WriteLine("the configuration files could not be written");
                return 1;
            }

            manager.ReadJsonConfigurations();
            foreach (SiEConfigScope scope in Scopes)
            {
                Console.WriteLine("{0,-12} {1,-45} Example = {2}", scope, SiCJsonConfigHelper.Instance.TranslateScopeToConfigFileName(scope),
                    manager.GetConfigString(scope, SiEConfigSection.MainWindow, "Example", "(missing)"));
            }
            return 0;
        }
    }
}
