/*
 * Decides whether a folder path may be used. It rejects null, paths under the Windows or program
 * files folders, the system drive root, any root directory and any path DirectoryInfo rejects. The
 * validation rule and the visibility converter both call it and share its translated error text.
 */
using SiControls.Manager;
using System;
using System.IO;

namespace SiConfiguration.Validation
{
    class SiCFolderPathValidationHelper
    {
        public static bool IsFolderPathValid(string path)
        {
            if (path == null)
            {
                return false;
            }

            bool retValue = true;

            // Case-insensitive prefix checks through ToUpper, so letter case never lets a path
            // under these folders pass.
            if (path.ToUpper().StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Windows).ToUpper()) ||
                path.ToUpper().StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles).ToUpper()) ||
                path.ToUpper().StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86).ToUpper()) ||
                path.ToUpper() == Path.GetPathRoot(Environment.SystemDirectory).ToUpper())
            {
                retValue = false;
            }

            try
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                // A root such as "D:\" has no parent and fails at once; a path DirectoryInfo
                // cannot parse throws and is invalid too.
                if (dir.Parent == null)
                    return false;
            }
            catch
            {
                retValue = false;
            }

            return retValue;
        }

        public static string GetInvalidPathText()
        {
            return SiCLanguageManager.TranslateString("IDS_eDT_FirstStart_Path_Error", "Invalid Path");
        }
    }
}
