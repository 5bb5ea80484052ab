// Replacement for the bur REST API: an HTTP server on 127.0.0.1 answering GET api/v2/Bur/{id} with the
// bur of that BurId from a JSON data file (an array of burs as the Bur model names its fields), 404 for
// an id that the file does not hold.
using System.Net;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;

namespace BurApi
{
    public class BurServer
    {
        private readonly WebApplication app;

        /// <param name="port">0 picks a free port; <see cref="Url"/> tells which after the start.</param>
        public BurServer(string dataFile, int port)
        {
            var burs = JsonNode.Parse(File.ReadAllText(dataFile)).AsArray().ToDictionary(bur => (string)bur["BurId"], bur => bur.ToJsonString());
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, port));
            app = builder.Build();
            app.MapGet("/api/v2/Bur/{id}", (string id) => burs.TryGetValue(id, out var bur) ? Results.Text(bur, "application/json") : Results.NotFound());
        }

        /// <summary>The address of the bur resource, e.g. http://127.0.0.1:5100/api/v2/Bur/ (ids go after it).</summary>
        public string Url => app.Urls.First() + "/api/v2/Bur/";

        public Task StartAsync() => app.StartAsync();

        public Task WaitForShutdownAsync() => app.WaitForShutdownAsync();

        public Task StopAsync() => app.StopAsync();
    }
}
