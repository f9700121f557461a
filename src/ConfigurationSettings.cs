using System;
using System.Drawing;
using System.Net;

namespace Outlook.ProfileConfiguration
{
    /// <summary>
    /// Build-time settings for one deployment; they are read-only and cannot be changed while
    /// running.
    /// </summary>
    static class ConfigurationSettings
    {
        /// <summary>
        /// Format string whose {0} is filled with the mailbox identifier for the lookup request.
        /// </summary>
        internal static readonly String GetMailboxInfoUrl = Environment.GetEnvironmentVariable("MAILBOX_INFO_URL") ?? @"https://admin.example/Api/GetMailboxInfo/{0}";

        /// <summary>
        /// Remove cache from Exchange and Outlook.
        /// </summary>
        internal static readonly bool FlushOutlookCache = false;

        #region Exchange 2007 -> Exchange 2010 Auto Discover

        /// <summary>
        /// Replace host file entry to disable Exchange 2007's old EAS autodiscover feature.
        /// </summary>
        internal static readonly bool ReplaceHostFileAutoDiscover = false;

        /// <summary>
        /// Host name to replace to disable Exchange 2007's autodiscover feature.
        /// </summary>
        internal static readonly string AutoDiscoverHostName = string.Empty;

        /// <summary>
        /// Ip address to redirect to disable Exchange 2007's autodiscover feature.
        /// </summary>
        internal static readonly IPAddress AutoDiscoverIpAddress = null;

        #endregion


        /// <summary>
        /// Company name to show in the dialog and assigned to the application.
        /// </summary>
        internal static readonly string CompanyName = String.Empty;

        /// <summary>
        /// Logo to show in the dialog.
        /// </summary>
        internal static readonly Bitmap Logo = Properties.Resources.outlookLogo;
        
        /// <summary>
        /// Icon to be used to show in the dialog and assigned to the application.
        /// </summary>
        internal static readonly Icon Icon = Properties.Resources.icon;
    }
}
