using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using BurApi;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using MillingUnitDevice;
using Newtonsoft.Json.Linq;

// The programs share static state (the Hub service's HttpClient, the console that the log test reads): the tests
// run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WebServer.Tests.SollevioWebServer
{
    /// <summary>A web server from its own Program against a device stand-in, with the SignalR clients it connected.</summary>
    abstract class DeviceSite<TProgram> : IAsyncDisposable where TProgram : class
    {
        public MillingUnit Device;
        public WebApplicationFactory<TProgram> Web { get; protected set; }
        private readonly List<HubConnection> hubs = new List<HubConnection>();

        /// <summary>Connects a SignalR client that records the named messages (name, argument count).</summary>
        public async Task<HubClient> ConnectAsync(string path, params (string Name, int Arguments)[] messages)
        {
            var client = HubClient.Create(Web.Server, path, messages);
            hubs.Add(client.Connection);
            await client.Connection.StartAsync();
            return client;
        }

        public async ValueTask DisposeAsync()
        {
            foreach (var hub in hubs)
                await hub.DisposeAsync();
            await Web.DisposeAsync();
            if (Device != null)
                await Device.StopAsync();
        }
    }

    /// <summary>The web server from its own Program, its device addresses pointed at a device stand-in on this machine,
    /// its Hub server on a free port, its bur REST API at the replacement.</summary>
    sealed class SollevioSite : DeviceSite<Program>
    {
        /// <summary>One bur REST API replacement (its sample burs.json) for the run: the program's static HttpClient keeps
        /// the first address it is given.</summary>
        public static readonly BurServer Burs = StartBurs();
        public const int PacketSlots = 4;
        public readonly int DevicePort = FreePort();

        public SollevioSite(bool deviceUp = true)
        {
            if (deviceUp)
                StartDevice();
            var address = "127.0.0.1:" + DevicePort;
            var burApiUrl = Burs.Url;   // started here: inside the program's start the factory would take its host
            Web = new WebApplicationFactory<Program>().WithWebHostBuilder(web => web.ConfigureAppConfiguration((_, config) =>
                config.AddInMemoryCollection(new Dictionary<string, string>
                {
                    ["Grpc:GenericDeviceAddress"] = address,
                    ["Grpc:SessionAddress"] = address,
                    ["Grpc:ConnectionManagerAddress"] = address,
                    ["Hub:Port"] = "0",
                    ["Hub:BurApiUrl"] = burApiUrl,
                })));
        }

        public void StartDevice()
        {
            Device = new MillingUnit(DevicePort, "SOLLEVIO", PacketSlots);
            Device.Start();
        }

        /// <summary>The port of the program's Hub server (starts the program).</summary>
        public int HubPort => Web.Services.GetRequiredService<global::Grpc.Core.Server>().Ports.Single().BoundPort;

        public Task<HttpResponseMessage> PostJsonAsync(string path, string json) =>
            Web.CreateClient().PostAsync(path, new StringContent(json, Encoding.UTF8, "application/json"));

        public async Task<JToken> GetJsonAsync(string path) => JToken.Parse(await Web.CreateClient().GetStringAsync(path));

        private static BurServer StartBurs()
        {
            var burs = new BurServer(Path.Combine(AppContext.BaseDirectory, "burs.json"), 0);
            burs.StartAsync().GetAwaiter().GetResult();
            return burs;
        }

        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    sealed class HubClient
    {
        public readonly HubConnection Connection;
        private readonly Channel<(string Name, JToken[] Arguments)> received = Channel.CreateUnbounded<(string, JToken[])>();

        public HubClient(HubConnection connection, (string Name, int Arguments)[] messages)
        {
            Connection = connection;
            foreach (var (name, count) in messages)
                connection.On(name, Enumerable.Repeat(typeof(JToken), count).ToArray(), arguments =>
                {
                    received.Writer.TryWrite((name, arguments.Cast<JToken>().ToArray()));
                    return Task.CompletedTask;
                });
        }

        /// <summary>A client of a hub of the test server (Json.NET protocol); Connection.StartAsync connects it.</summary>
        public static HubClient Create(TestServer server, string path, (string Name, int Arguments)[] messages) =>
            new HubClient(new HubConnectionBuilder()
                .WithUrl(new Uri(server.BaseAddress, path), options =>
                {
                    options.Transports = HttpTransportType.LongPolling;
                    options.HttpMessageHandlerFactory = _ => server.CreateHandler();
                })
                .AddNewtonsoftJsonProtocol()
                .Build(), messages);

        /// <summary>The next message by that name that matches, skipping the others; fails after the wait (ten seconds).</summary>
        public async Task<JToken[]> NextAsync(string name, Func<JToken[], bool> match, int seconds = 10)
        {
            using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(seconds));
            while (true)
            {
                var message = await received.Reader.ReadAsync(timeout.Token);
                if (message.Name == name && match(message.Arguments))
                    return message.Arguments;
            }
        }

        /// <summary>Invokes a hub method that writes to a device stream, until the stream is open.</summary>
        public async Task InvokeWhenStreamOpenAsync(string method, object argument)
        {
            for (var attempt = 0; ; attempt++)
            {
                try
                {
                    await Connection.InvokeAsync(method, argument);
                    return;
                }
                catch (HubException) when (attempt < 50)
                {
                    await Task.Delay(100);
                }
            }
        }
    }
}
