// The generic device's web server: SignalR hubs that show the device's HMI to browsers (as camelCase JSON)
// and open the device's log stream, over gRPC. Hub messages are serialised with Json.NET, as the code was
// written for.
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using generic_webserver.grpc.ConnectionManager;
using generic_webserver.Hubs;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSignalR().AddNewtonsoftJsonProtocol();
builder.Services.AddOptions<HubCallerClientsHandler>();
builder.Services.AddSingleton<GrpcConnectionManager>();

var app = builder.Build();
app.MapHub<HmiHub>("/hmiHub");
app.MapHub<LogHub>("/logHub");
app.Run();
