#region using

using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using Microsoft.Win32;
using Outlook.ProfileConfiguration.Properties;

#endregion

namespace Outlook.ProfileConfiguration
{
    /// <summary>
    /// Looks a mailbox up and writes the Outlook profile for it.
    /// </summary>
    public class Profile
    {
        private const string ProfilesKey = @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";

        #region operations

        /// <summary>
        /// Asks the web service what kind of mailbox the address has.
        /// </summary>
        public static MailboxInformation GetMailboxInfo(string emailAddress)
        {
            string reply;
            try
            {
                reply = SimpleWeb.Get(new Uri(String.Format(ConfigurationSettings.GetMailboxInfoUrl, Uri.EscapeDataString(emailAddress))));
            }
            catch (WebException)
            {
                throw new ApplicationException(Message.NoWebService);
            }

            return new JavaScriptSerializer().Deserialize<MailboxInformation>(reply);
        }

        /// <summary>
        /// Writes a PRF file for the mailbox and has Outlook import it at its next start.
        /// </summary>
        public void CreateProfile(MailboxInformation mailboxInfo, string profileName)
        {
            if (OutlookHelper.IsOutlookRunning())
                throw new ApplicationException(Message.PleaseCloseOutlook);

            int version = OutlookHelper.GetOutlookVersion();
            if (version != 12 && version != 14)
                throw new ApplicationException(Message.OutlookVersionNotSupported);

            using (var profile = Registry.CurrentUser.OpenSubKey(ProfilesKey + @"\" + profileName))
            {
                if (profile != null)
                    throw new ApplicationException(Message.RenameProfile);
            }

            if (ConfigurationSettings.FlushOutlookCache)
            {
                try
                {
                    OutlookHelper.FlushOutlookCache();
                }
                catch (IOException)
                {
                    throw new ApplicationException(Message.FileInUseNK2);
                }
            }

            if (ConfigurationSettings.ReplaceHostFileAutoDiscover)
            {
                try
                {
                    HostFileHelper.AddOrReplaceHostFileEntry(ConfigurationSettings.AutoDiscoverHostName, ConfigurationSettings.AutoDiscoverIpAddress);
                }
                catch (UnauthorizedAccessException)
                {
                    throw new ApplicationException(Message.ApplicationAsAdministrator);
                }
            }

            var directory = OutlookHelper.GetOutlookFolder(Environment.SpecialFolder.ApplicationData);
            Directory.CreateDirectory(directory);
            var prfPath = Path.Combine(directory, profileName + ".prf");
            File.WriteAllText(prfPath, GetPrf(mailboxInfo, profileName), Encoding.Unicode);

            using (var setup = Registry.CurrentUser.CreateSubKey(String.Format(@"Software\Microsoft\Office\{0}.0\Outlook\Setup", version)))
            {
                setup.SetValue("ImportPRF", prfPath);
                setup.DeleteValue("First-Run", false);
                setup.DeleteValue("FirstRun", false);
            }
        }

        /// <summary>
        /// The PRF text: an Exchange service, or an Internet e-mail account of the chosen protocol.
        /// </summary>
        private static string GetPrf(MailboxInformation mailboxInfo, string profileName)
        {
            var prf = new StringBuilder();
            prf.AppendLine("[General]").AppendLine("Custom=1").AppendLine("ProfileName=" + profileName)
               .AppendLine("DefaultProfile=Yes").AppendLine("OverwriteProfile=Append").AppendLine();

            if (mailboxInfo.GetMailboxType() == MailType.ExchangeMail)
            {
                prf.AppendLine("[Service List]").AppendLine("Service1=Microsoft Exchange Server").AppendLine()
                   .AppendLine("[Service1]").AppendLine("HomeServer=" + mailboxInfo.HomeServer)
                   .AppendLine("MailboxName=" + (String.IsNullOrEmpty(mailboxInfo.SmtpAddress) ? mailboxInfo.EmailAddress : mailboxInfo.SmtpAddress))
                   .AppendLine()
                   .AppendLine("[Microsoft Exchange Server]").AppendLine("ServiceName=MSEMS")
                   .AppendLine("MDBGUID=5494A1C0297F101BA58708002B2A2517")
                   .AppendLine("MailboxName=PT_STRING8,0x6607").AppendLine("HomeServer=PT_STRING8,0x6608");
            }
            else
            {
                var protocol = mailboxInfo.PopProtocol == "IMAP" ? "IMAP" : "POP3";
                prf.AppendLine("[Internet Account List]").AppendLine("Account1=I_Mail").AppendLine()
                   .AppendLine("[Account1]").AppendLine("AccountName=" + mailboxInfo.EmailAddress)
                   .AppendLine("EmailAddress=" + mailboxInfo.EmailAddress)
                   .AppendLine(protocol + "Server=" + mailboxInfo.HomeServer)
                   .AppendLine(protocol + "UserName=" + mailboxInfo.EmailAddress)
                   .AppendLine("SMTPServer=" + mailboxInfo.HomeServer).AppendLine()
                   .AppendLine("[I_Mail]").AppendLine("AccountType=" + protocol)
                   .AppendLine("AccountName=PT_UNICODE,0x0002").AppendLine("EmailAddress=PT_UNICODE,0x000C")
                   .AppendLine(protocol + "Server=PT_UNICODE,0x0100").AppendLine(protocol + "UserName=PT_UNICODE,0x0101")
                   .AppendLine("SMTPServer=PT_UNICODE,0x0200");
            }

            return prf.ToString();
        }

        #endregion
    }
}
