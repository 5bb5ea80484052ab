// The milling unit's web server: REST controllers and SignalR hubs that bridge browsers to the device
// over gRPC. Payloads are serialised with Json.NET, as the code was written for.
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using sollevio_webserver.grpc.ConnectionManager;
using sollevio_webserver.Hubs;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers().AddNewtonsoftJson();
builder.Services.AddSignalR().AddNewtonsoftJsonProtocol();
builder.Services.AddOptions<HubCallerClientsHandler>();
builder.Services.AddSingleton<GrpcConnectionManager>();

var app = builder.Build();
app.MapControllers();
app.MapHub<DevHub>("/devHub");
app.MapHub<HmiHub>("/hmiHub");
app.MapHub<MachineInfoHub>("/machineInfoHub");
app.MapHub<ProcessHub>("/processHub");
app.Run();
