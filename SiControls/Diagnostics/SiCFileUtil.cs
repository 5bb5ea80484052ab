using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace SiControls.Diagnostics
{
    public static class SiCFileUtil
    {
        /// <summary>
        /// The processes that hold the file open: the Restart Manager's list on Windows, the
        /// owners of an open descriptor under /proc elsewhere. Empty when no process holds it.
        /// </summary>
        public static List<Process> GetLockingProcessList(string path)
        {
            // Win32NT covers every NT-based Windows. Any other platform is searched through /proc,
            // which only Linux-like systems provide.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return GetRestartManagerList(path);
            }
            // The path is given forward slashes and made absolute to match the targets of /proc fd
            // links. For example, data\a.txt in /home/u gives /home/u/data/a.txt.
            return GetProcList(Path.GetFullPath(path.Replace('\\', '/')));
        }

        private static List<Process> GetRestartManagerList(string path)
        {
            List<Process> processes = new List<Process>();
            // A session that fails to start gives the same empty list as a file nobody holds.
            if (RmStartSession(out uint session, 0, new StringBuilder(CCH_RM_SESSION_KEY)) != 0)
            {
                return processes;
            }
            try
            {
                uint needed, count = 0, rebootReasons = 0;
                // The first RmGetList call passes no buffer and count 0, so ERROR_MORE_DATA is the
                // expected reply and sets needed. Any other result, including 0 when nothing holds
                // the file, returns the empty list.
                if (RmRegisterResources(session, 1, new[] { path }, 0, null, 0, null) != 0
                    || RmGetList(session, out needed, ref count, null, ref rebootReasons) != ERROR_MORE_DATA)
                {
                    return processes;
                }
                RM_PROCESS_INFO[] infos = new RM_PROCESS_INFO[needed];
                // count tells RmGetList the array length; on return it holds the number of entries
                // filled.
                count = needed;
                // If another process takes the file between the two calls, this call fails with
                // ERROR_MORE_DATA again and the list stays empty.
                if (RmGetList(session, out needed, ref count, infos, ref rebootReasons) == 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        AddProcess(processes, infos[i].Process.dwProcessId);
                    }
                }
            }
            finally
            {
                // Ends the session on every path, the early returns included.
                RmEndSession(session);
            }
            return processes;
        }

        private static List<Process> GetProcList(string fullPath)
        {
            List<Process> processes = new List<Process>();
            // One 4096-byte buffer serves every readlink call. Only the returned length is
            // decoded, since readlink does not add a terminator. A longer target is cut off and
            // then never matches.
            byte[] target = new byte[4096];
            foreach (string processFolder in Directory.GetDirectories("/proc"))
            {
                // Only numeric folders belong to processes; entries such as self or sys are
                // skipped.
                if (!int.TryParse(Path.GetFileName(processFolder), out int processId))
                {
                    continue;
                }
                string[] descriptors;
                try
                {
                    // The process may end, or deny access to its fd folder, after the listing; it
                    // is then skipped.
                    descriptors = Directory.GetFileSystemEntries(processFolder + "/fd");
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    continue;
                }
                foreach (string descriptor in descriptors)
                {
                    int length = readlink(descriptor, target, target.Length);
                    if (length > 0 && Encoding.UTF8.GetString(target, 0, length) == fullPath)
                    {
                        AddProcess(processes, processId);
                        // One match is enough, so a process that holds the file several times is
                        // added only once.
                        break;
                    }
                }
            }
            return processes;
        }

        private static void AddProcess(List<Process> processes, int processId)
        {
            try
            {
                // GetProcessById throws ArgumentException when no process with that id is running.
                processes.Add(Process.GetProcessById(processId));
            }
            catch (ArgumentException)
            {
                // The process has ended meanwhile.
            }
        }

        /// <summary>
        /// Length of the session key buffer in characters, as the Restart Manager API defines it.
        /// </summary>
        private const int CCH_RM_SESSION_KEY = 33;
        private const int ERROR_MORE_DATA = 234;

        [StructLayout(LayoutKind.Sequential)]
        private struct RM_UNIQUE_PROCESS
        {
            public int dwProcessId;
            public System.Runtime.InteropServices.ComTypes.FILETIME ProcessStartTime;
        }

        /// <summary>
        /// Field order and string sizes must match the native struct, or the array that RmGetList
        /// fills is read wrongly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct RM_PROCESS_INFO
        {
            public RM_UNIQUE_PROCESS Process;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string strAppName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string strServiceShortName;
            public int ApplicationType;
            public uint AppStatus;
            public uint TSSessionId;
            [MarshalAs(UnmanagedType.Bool)]
            public bool bRestartable;
        }

        [DllImport("rstrtmgr.dll", CharSet = CharSet.Unicode)]
        private static extern int RmStartSession(out uint pSessionHandle, int dwSessionFlags, StringBuilder strSessionKey);

        [DllImport("rstrtmgr.dll")]
        private static extern int RmEndSession(uint pSessionHandle);

        [DllImport("rstrtmgr.dll", CharSet = CharSet.Unicode)]
        private static extern int RmRegisterResources(uint pSessionHandle, uint nFiles, string[] rgsFilenames, uint nApplications, RM_UNIQUE_PROCESS[] rgApplications, uint nServices, string[] rgsServiceNames);

        [DllImport("rstrtmgr.dll")]
        private static extern int RmGetList(uint dwSessionHandle, out uint pnProcInfoNeeded, ref uint pnProcInfo, [In, Out] RM_PROCESS_INFO[] rgAffectedApps, ref uint lpdwRebootReasons);

        /// <summary>
        /// Returns the number of bytes written, or -1 on error; the buffer is not null-terminated.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buffer, int size);
    }
}
