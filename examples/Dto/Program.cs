using System;
using Dto;
using PInvoke;

namespace DtoExample
{
    /// <summary>
    /// The caller's part of the Dto / PInvoke library: a channel whose "native side" answers in-process,
    /// a filter with a handler, one CDto sent and received, and one WebService request.
    /// Usage: Dto.Example.exe [url of a JSON reply that holds a CDtoStatus]
    /// </summary>
    internal class EchoChannel : PInvokeChannel
    {
        private PInvokeChannelDelegate _nativeSide;

        public EchoChannel() : base(typeof(CDtoError), typeof(EchoChannel))
        {
        }

        public override bool PInvokeChannelBind(string serviceAgentName, PInvokeChannelDelegate pfn)
        {
            _nativeSide = pfn;
            return true;
        }

        // Where a real channel calls its native DLL, this "native side" answers with the same XML
        // under an empty type, so the filter reads the type from the XML.
        public override bool PInvokeChannelMessage(string serviceAgentName, string type, string message)
        {
            Console.WriteLine("native side got {0} for {1}", type, serviceAgentName);
            return _nativeSide("", message);
        }
    }

    internal class ErrorFilter : PInvokeFilter
    {
        public ErrorFilter(PInvokeChannel invokeChannel) : base(invokeChannel)
        {
            Register(OnMessage);
        }

        private static void OnMessage(object priority, HandlerEventArgs e)
        {
            var error = e.Value as CDtoError;
            Console.WriteLine("handler ({0}) received {1}: Id={2}, ErrorText={3}", priority, e.Value,
                error == null ? 0 : error.Id, error == null ? "" : error.ErrorText);
        }
    }

    internal static class Program
    {
        private static int Main(string[] args)
        {
            var filter = new ErrorFilter(new EchoChannel());
            filter.Send(new CDtoError { Id = 42, ErrorText = "Fräser nicht gefunden" });

            if (args.Length == 0)
            {
                return 0;
            }

            string error;
            var webService = new WebService<CDtoStatus>();
            if (!webService.GetWebResponseData(args[0], "application/json", null, "GET", out error))
            {
                Console.WriteLine("request failed: " + error);
                return 1;
            }

            var status = webService.GetData();
            Console.WriteLine("status: Starting={0}, Stopping={1}", status != null && status.IsStarting, status != null && status.IsStopping);
            return 0;
        }
    }
}
