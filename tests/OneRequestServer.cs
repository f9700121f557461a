using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Outlook.ProfileConfiguration.Tests
{
    /// <summary>
    /// Listens on a 127.0.0.1 prefix, records the first request and answers it with a fixed body.
    /// </summary>
    internal sealed class OneRequestServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Task<string[]> request;

        public OneRequestServer(string prefix, string reply)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            request = Task.Run(() =>
            {
                var context = listener.GetContext();
                var seen = new[]
                {
                    context.Request.HttpMethod, context.Request.RawUrl, context.Request.ContentType,
                    new StreamReader(context.Request.InputStream).ReadToEnd()
                };
                var body = Encoding.UTF8.GetBytes(reply);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
                return seen;
            });
        }

        /// <summary>Method, raw URL, content type and body of the request.</summary>
        public string[] Request => request.Result;

        public void Dispose() => listener.Close();
    }
}
