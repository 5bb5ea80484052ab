using SiCommonPortalInterface;
using System;
using System.IO;
using System.Reflection;

namespace SiCommonPortalController
{
    /// <summary>
    /// Loads the portal client assembly from its folder, once, until UsedAssembly is cleared. The
    /// file's bytes are loaded, not the file, so the file is not locked and can be updated or
    /// deleted while the client runs. Ortho products take the Ortho build
    /// ("Evvovik.PortalClient@Ortho.dll") when the folder holds one.
    /// </summary>
    public class SiCPortalAssemblyManager
    {
        public enum LoadAssemblyStates { Success, ErrorUnknown, ErrorFileNotFound }

        /// <summary>
        /// Full name of the class in the client assembly that implements SiIPortalInterface.
        /// </summary>
        public static string PortalManagerHubName = "Evvovik.PortalClient.PortalManagerHub";

        private readonly string assemblyPath;
        private readonly string orthoAssemblyPath;
        private readonly bool isOrtho;

        public Assembly UsedAssembly { get; set; }

        public SiCPortalAssemblyManager(string folder, string assemblyName, bool isOrtho)
        {
            assemblyPath = Path.Combine(folder, assemblyName);
            orthoAssemblyPath = Path.Combine(folder, Path.GetFileNameWithoutExtension(assemblyName) + "@Ortho" + Path.GetExtension(assemblyName));
            this.isOrtho = isOrtho;
        }

        public LoadAssemblyStates LoadAssembly(SiCPortalControlData controlData)
        {
            if (UsedAssembly != null)
            {
                return LoadAssemblyStates.Success;
            }
            string path = isOrtho && File.Exists(orthoAssemblyPath) ? orthoAssemblyPath : assemblyPath;
            if (!File.Exists(path))
            {
                SiCPortalLogger.Instance.Error($"PortalClient assembly not found: '{path}'");
                return LoadAssemblyStates.ErrorFileNotFound;
            }
            try
            {
                UsedAssembly = Assembly.Load(File.ReadAllBytes(path));
                return LoadAssemblyStates.Success;
            }
            catch (Exception e)
            {
                SiCPortalLogger.Instance.Error($"PortalClient assembly could not be loaded: '{path}'", e);
                return LoadAssemblyStates.ErrorUnknown;
            }
        }

        public override string ToString()
        {
            return assemblyPath;
        }
    }
}
