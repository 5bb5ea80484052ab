using System;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using sollevio_webserver.grpc.ConnectionManager;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WebServer.Tests.SollevioWebServer
{
    /// <summary>
    /// Each test starts its own site and disposes it at the end, so no state is shared between
    /// tests.
    /// </summary>
    public class SollevioWebServerTests
    {
        /// <summary>
        /// The type check matters: casting a number token to string would also give its text.
        /// </summary>
        private static bool Is(JToken token, string text) => token.Type == JTokenType.String && (string)token == text;

        [Fact]
        public async Task DeviceInfoIsReadFromTheDevice()
        {
            await using var site = new SollevioSite();

            var info = await site.GetJsonAsync("/api/GenericDevice");

            Assert.Equal("SOLLEVIO", (string)info["name"]);
            Assert.Equal(1, (int)info["machineState"]);   // MS_IDLE
            Assert.Equal(0, (int)info["sessionState"]);   // SS_FREE
        }

        [Fact]
        public async Task SessionIsLockedForOneClientAndFreed()
        {
            await using var site = new SollevioSite();

            // Client a locks, b is refused while a holds the lock, then a frees it.
            var locked = JToken.Parse(await (await site.PostJsonAsync("/api/Session", "{\"sessionOrder\":0,\"uuid\":\"a\"}")).Content.ReadAsStringAsync());
            var taken = JToken.Parse(await (await site.PostJsonAsync("/api/Session", "{\"sessionOrder\":0,\"uuid\":\"b\"}")).Content.ReadAsStringAsync());
            var freed = JToken.Parse(await (await site.PostJsonAsync("/api/Session", "{\"sessionOrder\":1,\"uuid\":\"a\"}")).Content.ReadAsStringAsync());

            Assert.Equal((0, 1), ((int)locked["protocolResult"], (int)locked["sessionState"]));   // PR_OKAY, SS_LOCKED
            Assert.Equal((2, 1), ((int)taken["protocolResult"], (int)taken["sessionState"]));     // PR_SESSION_IN_USE
            Assert.Equal((0, 0), ((int)freed["protocolResult"], (int)freed["sessionState"]));     // SS_FREE
        }

        [Fact]
        public async Task ProcessStreamStartedByRestRelaysDeviceRepliesToProcessClients()
        {
            await using var site = new SollevioSite();
            var process = await site.ConnectAsync("/processHub", ("process", 2));

            // Body 0 starts the stream and 1 stops it; the reply text is "1" after the start and
            // "0" after the stop.
            var started = await site.PostJsonAsync("/api/Process/StartStream", "0");
            await process.InvokeWhenStreamOpenAsync("ProcessDataRequest", new { packetNumber = 7 });
            var reply = (await process.NextAsync("process", m => Is(m[0], "process")))[1];
            var stopped = await site.PostJsonAsync("/api/Process/StartStream", "1");

            Assert.Equal("1", await started.Content.ReadAsStringAsync());
            Assert.Equal(7, (int)reply["packetNumber"]);
            // One packet is outstanding, so one slot fewer than PacketSlots is free.
            Assert.Equal(SollevioSite.PacketSlots - 1, (int)reply["numOfFreePacketSlots"]);
            Assert.Equal("0", await stopped.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task ProcessHubStartsTheStreamWithTheControllersNumbering()
        {
            await using var site = new SollevioSite();
            var process = await site.ConnectAsync("/processHub", ("process", 2));

            // Order 0 over the hub starts the stream, as order 0 does in the REST call.
            await process.Connection.InvokeAsync("StartProcessDataStream", 0);
            await process.InvokeWhenStreamOpenAsync("ProcessDataRequest", new { packetNumber = 1 });

            var reply = (await process.NextAsync("process", m => Is(m[0], "process")))[1];
            Assert.Equal(SollevioSite.PacketSlots - 1, (int)reply["numOfFreePacketSlots"]);
        }

        [Fact]
        public async Task MachineInfoIsPushedCachedForLateClientsAndHubMessagesReachAll()
        {
            await using var site = new SollevioSite();
            var first = await site.ConnectAsync("/machineInfoHub", ("machineInfo", 2), ("updatePage", 1));
            await first.NextAsync("machineInfo", m => m[1].Type == JTokenType.Object && (string)m[1]["name"] == "SOLLEVIO");

            await site.PostJsonAsync("/api/Session", "{\"sessionOrder\":0,\"uuid\":\"a\"}");
            // Waiting until first sees the lock ensures the cached state is updated before late
            // connects.
            await first.NextAsync("machineInfo", m => m[1].Type == JTokenType.Object && (int)m[1]["sessionInfo"] == 1);
            var late = await site.ConnectAsync("/machineInfoHub", ("machineInfo", 2), ("updatePage", 1));
            // The late client gets the last state on connect, without a new push from the device.
            var cached = (await late.NextAsync("machineInfo", m => Is(m[0], "machineInfo")))[1];
            await late.Connection.InvokeAsync("JoinGroup", "service");
            await late.Connection.InvokeAsync("UpdatePageFromClient", "settings");

            Assert.Equal(1, (int)cached["sessionInfo"]);   // SS_LOCKED, as the device last told
            foreach (var client in new[] { first, late })
            {
                // Only late joined the group, yet both clients get the acknowledgement and the
                // page update.
                await client.NextAsync("machineInfo", m => Is(m[0], "JoinGroup") && Is(m[1], "done"));
                await client.NextAsync("updatePage", m => Is(m[0], "settings"));
            }
        }

        [Fact]
        public async Task HmiShowsTheDevicePageAndSendsBrowserRequests()
        {
            await using var site = new SollevioSite();
            var hmi = await site.ConnectAsync("/hmiHub", ("hmi", 2));
            await hmi.NextAsync("hmi", m => m[1].Type == JTokenType.Object && (int)m[1]["hmiPage"]["workflow"] == 0);

            await hmi.InvokeWhenStreamOpenAsync("HmiRequest", new { pageActionRequest = 4, hmiPage = new { workflow = 4, step = 2 }, id = 9 });
            var opened = (await hmi.NextAsync("hmi", m => m[1].Type == JTokenType.Object && (int)m[1]["hmiPage"]["workflow"] == 4))[1];
            // Going back returns to workflow 0, checked after the assertion below.
            await hmi.Connection.InvokeAsync("HmiRequest", new { pageActionRequest = 3 });   // PAR_BACK

            Assert.Equal(2, (int)opened["hmiPage"]["step"]);
            await hmi.NextAsync("hmi", m => m[1].Type == JTokenType.Object && (int)m[1]["hmiPage"]["workflow"] == 0);
        }

        [Fact]
        public async Task DevHubAnnouncesJoinAndLeave()
        {
            await using var site = new SollevioSite();
            var first = await site.ConnectAsync("/devHub", ("machineConfig", 2));
            // Each client also receives its own join announcement. The text starts with a space.
            await first.NextAsync("machineConfig", m => Is(m[1], " joined"));

            var second = await site.ConnectAsync("/devHub", ("machineConfig", 2));
            // The earlier client sees the second client's join as well.
            await first.NextAsync("machineConfig", m => Is(m[1], " joined"));
            await second.Connection.StopAsync();

            await first.NextAsync("machineConfig", m => Is(m[1], " left"));
        }

        [Fact]
        public async Task DeviceDownFailsRestCallsAndStreamsRestartOnTheNextConnect()
        {
            await using var site = new SollevioSite(deviceUp: false);

            // The raw client is used so that the 500 status can be read.
            var info = await site.Web.CreateClient().GetAsync("/api/GenericDevice");
            var session = await site.PostJsonAsync("/api/Session", "{\"sessionOrder\":0,\"uuid\":\"a\"}");
            var first = await site.ConnectAsync("/machineInfoHub", ("machineInfo", 2));
            await first.NextAsync("machineInfo", m => Is(m[0], "machineInfo"));   // the cached state: none yet
            var manager = site.Web.Services.GetRequiredService<GrpcConnectionManager>();
            // Polls for at most 100 × 100 ms = 10 s.
            for (var waited = 0; manager.isMachineInfoRpcRunning && waited < 100; waited++)
                await Task.Delay(100);   // until the stream worker has failed and ended
            // Read before the device starts, so the device coming up cannot affect the result.
            var workerEnded = !manager.isMachineInfoRpcRunning;
            site.StartDevice();

            Assert.Equal(HttpStatusCode.InternalServerError, info.StatusCode);
            Assert.Equal(HttpStatusCode.InternalServerError, session.StatusCode);
            Assert.True(workerEnded);
            // Up to 8 attempts of 2 s each. Attempts 1 to 7 swallow the timeout; the filter lets
            // the eighth one fail the test.
            for (var attempt = 1; ; attempt++)
            {
                // Each attempt uses a new connection, because the stream restarts when a client
                // connects.
                var client = await site.ConnectAsync("/machineInfoHub", ("machineInfo", 2));
                try
                {
                    await client.NextAsync("machineInfo", m => m[1].Type == JTokenType.Object && (string)m[1]["name"] == "SOLLEVIO", seconds: 2);
                    break;
                }
                catch (OperationCanceledException) when (attempt < 8) { }   // the channel waits out its reconnect backoff
            }
        }
    }
}
