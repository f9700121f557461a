using System;
using Xunit;

namespace Outlook.ProfileConfiguration.Tests
{
    public class MailboxTests
    {
        [Theory]
        [InlineData("jane@example.com", true)]
        [InlineData("", false)]
        [InlineData("not-an-address", false)]
        [InlineData("jane@example", false)]
        [InlineData("jane doe@example.com", false)]
        public void ValidateEmailAddressNeedsLocalPartAndDottedDomain(string address, bool valid)
        {
            Assert.Equal(valid, OutlookHelper.ValidateEmailAddress(address));
        }

        [Theory]
        [InlineData("Exchange", MailType.ExchangeMail)]
        [InlineData(null, MailType.ExchangeMail)]
        [InlineData("Pop", MailType.PopMail)]
        [InlineData("FullPop", MailType.PopMail)]
        public void GetMailboxTypeMapsTheServiceType(string type, MailType expected)
        {
            Assert.Equal(expected, new MailboxInformation { MailboxType = type }.GetMailboxType());
        }

        [Theory]
        [InlineData("")]
        [InlineData("Forward")]
        [InlineData("Resource")]
        public void GetMailboxTypeRefusesMailboxlessTypes(string type)
        {
            var error = Assert.Throws<ApplicationException>(() => new MailboxInformation { MailboxType = type }.GetMailboxType());
            Assert.Equal(Properties.Message.NoEmail, error.Message);
        }

        [Fact]
        public void GetMailboxInfoReadsTheServiceReply()
        {
            var reply = "{\"EmailAddress\":\"jane@example.com\",\"MailboxType\":\"Exchange\",\"WebmailUrl\":\"https://web\",\"SmtpAddress\":\"j@example.com\",\"HomeServer\":\"exch01\"}";
            using (var server = new OneRequestServer("http://127.0.0.1:18085/", reply))
            {
                var info = Profile.GetMailboxInfo("jane@example.com");

                Assert.Equal("/Api/GetMailboxInfo/jane%40example.com", server.Request[1]);
                Assert.Equal(new[] { "jane@example.com", "Exchange", "https://web", "j@example.com", "exch01" },
                    new[] { info.EmailAddress, info.MailboxType, info.WebmailUrl, info.SmtpAddress, info.HomeServer });
            }
        }

        [Fact]
        public void GetMailboxInfoWithoutServiceGivesNoWebService()
        {
            var error = Assert.Throws<ApplicationException>(() => Profile.GetMailboxInfo("jane@example.com"));
            Assert.Equal(Properties.Message.NoWebService, error.Message);
        }
    }
}
