namespace Outlook.ProfileConfiguration
{
    /// <summary>
    /// Kind of mail account a mailbox is configured as.
    /// </summary>
    public enum MailType
    {
        ExchangeMail,
        PopMail
    }
}
