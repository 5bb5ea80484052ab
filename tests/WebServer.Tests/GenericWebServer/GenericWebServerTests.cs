extern alias generic;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using generic::generic_webserver.grpc.ConnectionManager;
using generic::generic_webserver.Hubs;
using GrpcGenericLogger;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using MillingUnitDevice;
using Newtonsoft.Json.Linq;
using WebServer.Tests.SollevioWebServer;
using Xunit;

namespace WebServer.Tests.GenericWebServer
{
    public class GenericWebServerTests
    {
        /// <summary>The HMI reply as the hub sends it: ("hmi", its JSON text).</summary>
        private static JToken Hmi(JToken[] message) => JToken.Parse((string)message[1]);

        /// <summary>
        /// A page is a JSON object. Before any page is cached, the reply is JSON null, as the
        /// device-down test shows.
        /// </summary>
        private static bool IsPage(JToken[] message) => Hmi(message).Type == JTokenType.Object;

        [Fact]
        public async Task HmiShowsTheDevicePageAsJsonSendsRequestsAndCachesTheLastPage()
        {
            await using var site = new GenericSite();
            var hmi = await site.ConnectAsync("/hmiHub");
            // Replies that are not pages are skipped until the first real page arrives.
            var shown = Hmi(await hmi.NextAsync("hmi", IsPage));

            // The id of 9 lets the reply to this request be told apart from other pages.
            await hmi.Connection.InvokeAsync("Request", new { pageActionRequest = 2, hmiPage = new { workflow = 4, step = 2 }, id = 9 });   // PAR_BUTTON_PRESSED
            var opened = Hmi(await hmi.NextAsync("hmi", m => IsPage(m) && (int)Hmi(m)["id"] == 9));
            // A client that connects later must be sent the cached page first, without making a
            // request of its own.
            var late = await site.ConnectAsync("/hmiHub");
            var cached = Hmi(await late.NextAsync("hmi", _ => true));

            Assert.Equal(1, (int)shown["hmiHeader"]["machineState"]);   // MS_IDLE
            Assert.Equal(0, (int)shown["hmiPage"]["workflow"]);
            Assert.Equal((4, 2), ((int)opened["hmiPage"]["workflow"], (int)opened["hmiPage"]["step"]));
            Assert.Equal(opened.ToString(), cached.ToString());
        }

        [Fact]
        public async Task LogHubOpensTheDeviceLogStreamAndItsRepliesArePrinted()
        {
            var console = Console.Out;
            var printed = new StringWriter();
            // Console is process-wide, and the server prints from other threads, hence the
            // synchronized writer. The writer is restored in finally.
            Console.SetOut(TextWriter.Synchronized(printed));
            try
            {
                await using var site = new GenericSite();
                await site.ConnectAsync("/logHub");
                var handler = site.Web.Services.GetRequiredService<IOptions<HubCallerClientsHandler>>().Value;
                // The device's log stream and the handler's call are both awaited, because the hub
                // opens them asynchronously.
                await Until(() => site.Device.State.LogStreams == 1 && handler.logCall != null);

                await handler.logCall.RequestStream.WriteAsync(new LogRequest());

                // An empty LogRequest reply is printed as "{ }" on a line of its own.
                await Until(() => printed.ToString().Contains(Environment.NewLine + "{ }" + Environment.NewLine));
                Assert.Equal(1, site.Device.State.LogRequests);
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public async Task DeviceDownEndsTheHmiWorkerAndTheNextConnectStartsItAgain()
        {
            // The device starts down, so the first client gets no cached page and the HMI worker
            // ends.
            await using var site = new GenericSite(deviceUp: false);
            var first = await site.ConnectAsync("/hmiHub");
            var nothingCached = Hmi(await first.NextAsync("hmi", _ => true));
            var manager = site.Web.Services.GetRequiredService<GrpcConnectionManager>();
            // The device is started only after the worker has stopped, so what the test proves is
            // the restart on the next connect.
            await Until(() => !manager.isHmiRpcRunning);
            site.StartDevice();

            Assert.Equal(JTokenType.Null, nothingCached.Type);
            // The loop makes at most 8 tries of 2 seconds each, about 16 seconds, before a
            // cancellation is let through.
            for (var attempt = 1; ; attempt++)
            {
                var client = await site.ConnectAsync("/hmiHub");
                try
                {
                    await client.NextAsync("hmi", IsPage, seconds: 2);
                    break;
                }
                catch (OperationCanceledException) when (attempt < 8) { }   // the channel waits out its reconnect backoff
            }
        }

        /// <summary>Waits until the condition holds; fails after ten seconds.</summary>
        private static async Task Until(Func<bool> condition)
        {
            // 100 checks 100 ms apart make the ten seconds.
            for (var waited = 0; !condition(); waited++)
            {
                Assert.True(waited < 100, "condition not met in time");
                await Task.Delay(100);
            }
        }
    }

    /// <summary>generic_webserver from its own Program, its device addresses pointed at a device stand-in on this machine.</summary>
    sealed class GenericSite : DeviceSite<generic::Program>
    {
        /// <summary>
        /// Both ports are picked before startup because the device and the web app's config both
        /// need them.
        /// </summary>
        private readonly int devicePort = SollevioSite.FreePort(), loggerPort = SollevioSite.FreePort();

        public GenericSite(bool deviceUp = true)
        {
            // With deviceUp false, the web host still points at the device's ports, and
            // StartDevice can bring the device up there later.
            if (deviceUp)
                StartDevice();
            // In-memory settings added last override the app's own Grpc addresses.
            Web = new WebApplicationFactory<generic::Program>().WithWebHostBuilder(web => web.ConfigureAppConfiguration((_, config) =>
                config.AddInMemoryCollection(new Dictionary<string, string>
                {
                    ["Grpc:HmiAddress"] = "127.0.0.1:" + devicePort,
                    ["Grpc:LoggerAddress"] = "127.0.0.1:" + loggerPort,
                })));
        }

        public void StartDevice()
        {
            // Each call makes a new device on the same two ports.
            Device = new MillingUnit(devicePort, "GENERIC", logPort: loggerPort);
            Device.Start();
        }

        /// <summary>Connects a SignalR client that records the "hmi" messages.</summary>
        public Task<HubClient> ConnectAsync(string path) => ConnectAsync(path, ("hmi", 2));
    }
}
