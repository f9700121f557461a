// Stand-in for the company's mailbox information web service, which can't be had here.
// Usage: mono MailboxService.exe <prefix, e.g. http://127.0.0.1:8085/> <mailboxes.json>
// GET /Api/GetMailboxInfo/{address} answers the record of the data file whose EmailAddress
// equals the address (case-insensitively), or a record with an empty MailboxType.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

static class MailboxService
{
    const string Path = "/Api/GetMailboxInfo/";

    static void Main(string[] args)
    {
        var serializer = new JavaScriptSerializer();
        var mailboxes = serializer.Deserialize<List<Dictionary<string, string>>>(File.ReadAllText(args[1]));
        var listener = new HttpListener();
        listener.Prefixes.Add(args[0]);
        listener.Start();
        Console.WriteLine("Listening on " + args[0]);

        while (true)
        {
            var context = listener.GetContext();
            var path = context.Request.Url.AbsolutePath;
            if (context.Request.HttpMethod != "GET" || !path.StartsWith(Path))
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                continue;
            }

            var address = Uri.UnescapeDataString(path.Substring(Path.Length));
            var mailbox = mailboxes.FirstOrDefault(m => string.Equals(m["EmailAddress"], address, StringComparison.OrdinalIgnoreCase))
                ?? new Dictionary<string, string> { { "EmailAddress", address }, { "MailboxType", "" } };
            var body = Encoding.UTF8.GetBytes(serializer.Serialize(mailbox));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
            Console.WriteLine(address + " -> " + mailbox["MailboxType"]);
        }
    }
}
