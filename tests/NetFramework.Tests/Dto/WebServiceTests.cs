using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Dto;
using PInvoke;
using Xunit;

namespace NetFramework.Tests.Dto
{
    public class WebServiceTests
    {
        // Answers one request on 127.0.0.1 with the given status, content type and body.
        private static string Serve(int status, string contentType, string body, out Task served)
        {
            // Port 0 makes the OS pick a free port. The TcpListener is stopped so that
            // HttpListener can take that port.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            var prefix = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            served = Task.Run(() =>
            {
                // Only one request is served before the listener closes, so each test needs its
                // own Serve call.
                var context = listener.GetContext();
                var bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = contentType;
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                listener.Close();
            });
            return prefix + "status";
        }

        [Fact]
        public void JsonReplyBecomesT()
        {
            Task served;
            var url = Serve(200, "application/json", "{\"IsStarting\":true,\"IsStopping\":false}", out served);
            var webService = new WebService<CDtoStatus>();
            string error;

            // The method is given in lowercase here and in uppercase in the other test. The
            // request goes through either way.
            Assert.True(webService.GetWebResponseData(url, "application/json", null, "get", out error), error);
            Assert.True(webService.GetData().IsStarting);
            // Waiting on the serving task raises any exception it had.
            served.Wait();
        }

        [Fact]
        public void NonSuccessReplyReturnsFalseWithErrorText()
        {
            Task served;
            var url = Serve(404, "text/plain", "nicht gefunden", out served);
            var webService = new WebService<CDtoStatus>();
            string error;

            Assert.False(webService.GetWebResponseData(url, "application/json", null, "GET", out error));
            Assert.Contains("404", error);
            Assert.Contains(url, error);
            // After a failed call, GetData must stay null.
            Assert.Null(webService.GetData());
            served.Wait();
        }
    }
}
