#region using

using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;

#endregion

namespace Outlook.ProfileConfiguration
{
    /// <summary>
    /// Checks and actions on the installed Outlook.
    /// </summary>
    public static class OutlookHelper
    {
        #region methods

        /// <summary>
        /// True for a local part, an "@" and a domain that holds a dot.
        /// </summary>
        public static bool ValidateEmailAddress(string emailAddress)
        {
            return Regex.IsMatch(emailAddress, @"^[^@\s]+@[^@\s]+\.[^@\s.]+$");
        }

        /// <summary>
        /// True while a process named OUTLOOK runs.
        /// </summary>
        public static bool IsOutlookRunning()
        {
            return Process.GetProcessesByName("OUTLOOK").Length > 0;
        }

        /// <summary>
        /// Major version of the installed Outlook, read from its CurVer ProgId
        /// (e.g. "Outlook.Application.14"); 0 when no Outlook is registered.
        /// </summary>
        public static int GetOutlookVersion()
        {
            var curVer = Registry.GetValue(@"HKEY_CLASSES_ROOT\Outlook.Application\CurVer", String.Empty, null) as string;
            int version;
            if (curVer == null || !Int32.TryParse(curVer.Substring(curVer.LastIndexOf('.') + 1), out version))
            {
                return 0;
            }

            return version;
        }

        /// <summary>
        /// Deletes the nickname caches (*.nk2) and Exchange's offline files (*.ost); a file in
        /// use throws an IOException.
        /// </summary>
        public static void FlushOutlookCache()
        {
            DeleteFiles(Environment.SpecialFolder.ApplicationData, "*.nk2");
            DeleteFiles(Environment.SpecialFolder.LocalApplicationData, "*.ost");
        }

        /// <summary>
        /// Outlook's folder under the given special folder.
        /// </summary>
        internal static string GetOutlookFolder(Environment.SpecialFolder folder)
        {
            return Path.Combine(Environment.GetFolderPath(folder), "Microsoft", "Outlook");
        }

        private static void DeleteFiles(Environment.SpecialFolder folder, string pattern)
        {
            var directory = GetOutlookFolder(folder);
            if (!Directory.Exists(directory)) return;

            foreach (var file in Directory.GetFiles(directory, pattern))
            {
                File.Delete(file);
            }
        }

        #endregion
    }
}
