#region using

using System;

#endregion

namespace Outlook.ProfileConfiguration
{
    /// <summary>
    /// Provides access to the mailbox information.
    /// </summary>
    public class MailboxInformation
    {
        #region operations

        /// <summary>
        /// Gets or sets the email address.
        /// </summary>
        /// <value>The email address.</value>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets the type of the mailbox.
        /// </summary>
        /// <value>The type of the mailbox.</value>
        public string MailboxType { get; set; }

        /// <summary>
        /// Gets or sets the webmail URL.
        /// </summary>
        /// <value>The webmail URL.</value>
        public string WebmailUrl { get; set; }

        /// <summary>
        /// Gets or sets the SMTP address.
        /// </summary>
        /// <value>The SMTP address.</value>
        public string SmtpAddress { get; set; }

        /// <summary>
        /// Gets or sets the home server.
        /// </summary>
        /// <value>The home server.</value>
        public string HomeServer { get; set; }

        /// <summary>
        /// Maps the looked-up type text to a mail kind; the empty, forward and resource types have
        /// no mailbox to configure and throw with the NoEmail message.
        /// </summary>
        public MailType GetMailboxType()
        {
            switch (this.MailboxType)
            {
                case "":
                case "Forward":
                case "Resource":
                    throw new ApplicationException(Outlook.ProfileConfiguration.Properties.Message.NoEmail);
                case "Pop":
                case "FullPop":
                    return MailType.PopMail;
                // Any unlisted type, including a null type, is treated as Exchange.
                default:
                    return MailType.ExchangeMail;
            }
        }

        public string PopProtocol { get; set; }

        #endregion

    }
}
