using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Outlook.ProfileConfiguration.Tests
{
    /// <summary>
    /// Runs against Mono's registry with Outlook 2010 registered; the registry values and files that
    /// a test touches are put back as they were.
    /// </summary>
    public class ProfileTests : IDisposable
    {
        private const string CurVer = @"HKEY_CLASSES_ROOT\Outlook.Application\CurVer";
        private const string Setup = @"HKEY_CURRENT_USER\Software\Microsoft\Office\14.0\Outlook\Setup";
        private const string Profiles = @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles\";
        private readonly object curVer = Registry.GetValue(CurVer, "", null);
        private readonly object importPrf = Registry.GetValue(Setup, "ImportPRF", null);
        private readonly object firstRun = Registry.GetValue(Setup, "FirstRun", null);

        public ProfileTests()
        {
            Registry.SetValue(CurVer, "", "Outlook.Application.14");
        }

        public void Dispose()
        {
            Restore(CurVer, "", curVer);
            Restore(Setup, "ImportPRF", importPrf);
            Restore(Setup, "FirstRun", firstRun);
        }

        [Fact]
        public void ExchangeProfileIsWrittenForImport()
        {
            Registry.SetValue(Setup, "FirstRun", 1);
            var mailbox = new MailboxInformation { EmailAddress = "jane@example.com", MailboxType = "Exchange", SmtpAddress = "j@example.com", HomeServer = "exch01" };

            var prf = Create(mailbox, "Test Exchange");

            Assert.Contains("ProfileName=Test Exchange\nDefaultProfile=Yes", prf);
            Assert.Contains("Service1=Microsoft Exchange Server", prf);
            Assert.Contains("HomeServer=exch01\nMailboxName=j@example.com", prf);
            Assert.Null(Registry.GetValue(Setup, "FirstRun", null));
        }

        [Fact]
        public void PopProfileUsesTheChosenProtocol()
        {
            var mailbox = new MailboxInformation { EmailAddress = "john@example.com", MailboxType = "Pop", HomeServer = "pop.example.com", PopProtocol = "Pop3" };
            var prf = Create(mailbox, "Test Pop");
            Assert.Contains("POP3Server=pop.example.com\nPOP3UserName=john@example.com\nSMTPServer=pop.example.com", prf);
            Assert.Contains("EmailAddress=john@example.com", prf);

            mailbox.PopProtocol = "IMAP";
            prf = Create(mailbox, "Test Pop");
            Assert.Contains("AccountType=IMAP", prf);
            Assert.Contains("IMAPServer=pop.example.com\nIMAPUserName=john@example.com", prf);
        }

        [Fact]
        public void ExistingProfileNameMustBeRenamed()
        {
            Registry.CurrentUser.CreateSubKey(Profiles + "Test Taken").Close();
            try
            {
                var error = Assert.Throws<ApplicationException>(() => Create(new MailboxInformation { MailboxType = "Exchange" }, "Test Taken"));
                Assert.Equal(Properties.Message.RenameProfile, error.Message);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKey(Profiles + "Test Taken");
            }
        }

        [Fact]
        public void MissingOutlookIsNotSupported()
        {
            Restore(CurVer, "", null);
            var error = Assert.Throws<ApplicationException>(() => Create(new MailboxInformation { MailboxType = "Exchange" }, "Test None"));
            Assert.Equal(Properties.Message.OutlookVersionNotSupported, error.Message);
        }

        [Fact]
        public void FlushDeletesNicknameAndOfflineFiles()
        {
            var nk2 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Outlook", "Test.nk2");
            var ost = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Outlook", "Test.ost");
            foreach (var file in new[] { nk2, ost })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, "cache");
            }

            OutlookHelper.FlushOutlookCache();

            Assert.False(File.Exists(nk2));
            Assert.False(File.Exists(ost));
        }

        /// <summary>
        /// Creates the profile and returns the text of the PRF file that ImportPRF names, which it deletes.
        /// </summary>
        private static string Create(MailboxInformation mailbox, string profileName)
        {
            new Profile().CreateProfile(mailbox, profileName);
            var prfPath = (string)Registry.GetValue(Setup, "ImportPRF", null);
            var prf = File.ReadAllText(prfPath).Replace(Environment.NewLine, "\n");
            File.Delete(prfPath);
            return prf;
        }

        private static void Restore(string key, string name, object value)
        {
            if (value != null)
                Registry.SetValue(key, name, value);
            else
                using (var opened = RegistryKey.OpenBaseKey(key.StartsWith("HKEY_CLASSES_ROOT") ? RegistryHive.ClassesRoot : RegistryHive.CurrentUser, RegistryView.Default)
                    .OpenSubKey(key.Substring(key.IndexOf('\\') + 1), true))
                    opened?.DeleteValue(name, false);
        }
    }
}
