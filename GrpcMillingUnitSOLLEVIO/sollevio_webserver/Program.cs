// The milling unit's web server: REST controllers and SignalR hubs that bridge browsers to the device
// over gRPC. Payloads are serialised with Json.NET, as the code was written for. Beside them a Grpc.Core
// server answers the Hub RPC (HubBaseImpl) with bur data read from the bur REST API.
using Grpc.Core;
using GrpcM17Hub;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using sollevio_webserver.grpc.ConnectionManager;
using sollevio_webserver.grpc.hub;
using sollevio_webserver.Hubs;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers().AddNewtonsoftJson();
builder.Services.AddSignalR().AddNewtonsoftJsonProtocol();
builder.Services.AddOptions<HubCallerClientsHandler>();
builder.Services.AddSingleton<GrpcConnectionManager>();
// The Hub server: Hub:Port (0 picks a free one), the bur REST API at Hub:BurApiUrl.
builder.Services.AddSingleton(services =>
{
    var configuration = services.GetRequiredService<IConfiguration>();
    HubBurRequestHandler.URL = configuration["Hub:BurApiUrl"];
    return new Server
    {
        Services = { HubSOLLEVIO.BindService(new HubBaseImpl()) },
        Ports = { new ServerPort("0.0.0.0", configuration.GetValue<int>("Hub:Port"), ServerCredentials.Insecure) },
    };
});

var app = builder.Build();
app.MapControllers();
app.MapHub<DevHub>("/devHub");
app.MapHub<HmiHub>("/hmiHub");
app.MapHub<MachineInfoHub>("/machineInfoHub");
app.MapHub<ProcessHub>("/processHub");
var hubServer = app.Services.GetRequiredService<Server>();
hubServer.Start();
app.Lifetime.ApplicationStopping.Register(() => hubServer.ShutdownAsync().Wait());
app.Run();
