using System;
using System.Collections.Generic;
using Xunit;

namespace Outlook.ProfileConfiguration.Tests
{
    public class SimpleWebTests
    {
        private const string Prefix = "http://127.0.0.1:18086/";

        [Fact]
        public void GetSendsParametersInTheQuery()
        {
            using (var server = new OneRequestServer(Prefix, "got"))
            {
                var reply = SimpleWeb.Get(Prefix + "find", new Dictionary<string, string> { { "a", "1" }, { "b", "x" } });

                Assert.Equal("got", reply);
                Assert.Equal(new[] { "GET", "/find?a=1&b=x" }, new[] { server.Request[0], server.Request[1] });
            }
        }

        [Fact]
        public void PostSendsAFormBody()
        {
            using (var server = new OneRequestServer(Prefix, "posted"))
            {
                var reply = SimpleWeb.Post(new Uri(Prefix + "save"), new Dictionary<string, string> { { "name", "é" } });

                Assert.Equal("posted", reply);
                Assert.Equal(new[] { "POST", "/save", "application/x-www-form-urlencoded", "name=é" }, server.Request);
            }
        }
    }
}
