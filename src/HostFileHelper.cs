/*
 * Points a host name at a given IP address in the Windows hosts file. A timestamped copy of the
 * file is saved in a folder on the system drive root first. Every line naming the host outside a
 * comment is then dropped, and one new mapping is appended.
 */
#region using

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

#endregion

namespace Outlook.ProfileConfiguration
{
    public static class HostFileHelper
    {
        #region methods

        public static void AddOrReplaceHostFileEntry(string hostName, IPAddress redirectedIpAddress)
        {
            // If the backup throws, for example because a copy with the same second-resolution
            // name already exists, the hosts file is left untouched.
            BackupHostFile();

            var hostPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System),
                @"drivers\etc\hosts");

            var lines = File.ReadAllLines(hostPath);
            var newLines = new List<string>();

            foreach (var line in lines)
            {
                var containsHost = false;

                // Repeated spaces or tabs produce empty tokens; these never match a non-empty host
                // name.
                var parts = line.Split(new[] { ' ', '\t' });

                if (parts.Length > 0 && parts[0] != "#")
                {
                    foreach (var part in parts)
                    {
                        if (part.StartsWith("#")) break;
                        if (part.Equals(hostName, StringComparison.InvariantCultureIgnoreCase))
                            containsHost = true;
                    }
                }

                if (!containsHost) newLines.Add(line);
            }

            // The new entry goes last, as "address host", after all kept lines.
            newLines.Add(String.Format("{0} {1}", redirectedIpAddress, hostName));
            File.WriteAllLines(hostPath, newLines.ToArray());
        }

        private static void BackupHostFile()
        {
            var hostPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System),
                @"drivers\etc\hosts");
            // The root of the system directory, such as "C:\", holds the Backup_HostFile folder.
            var hostRoot = Path.GetPathRoot(Environment.SystemDirectory);
            var bakDirPath = Path.Combine(hostRoot, @"Backup_HostFile");

            if (!Directory.Exists(bakDirPath)) Directory.CreateDirectory(bakDirPath);

            File.Copy(
                hostPath,
                Path.Combine(bakDirPath,
                             GetBackupHostFileName()));
        }

        private static string GetBackupHostFileName()
        {
            var time = DateTime.UtcNow;
            // UTC fields are not zero-padded, so month 3 and hour 9 appear as "3" and "9".
            return String.Format("Host_Backup_{0}_{1}_{2}_{3}_{4}_{5}", time.Year, time.Month, time.Day, time.Hour,
                                 time.Minute, time.Second);
        }

        #endregion
    }
}
