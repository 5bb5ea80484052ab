// Stand-in for the milling unit device: serves its gRPC services on 127.0.0.1 until SIGINT or SIGTERM.
// Start: dotnet run --project stubs/MillingUnitDevice -- [port, default 28930] [device name] [logger port, default 54711]
using System.Runtime.InteropServices;
using MillingUnitDevice;

var device = new MillingUnit(args.Length > 0 ? int.Parse(args[0]) : 28930, args.Length > 1 ? args[1] : "SOLLEVIO", logPort: args.Length > 2 ? int.Parse(args[2]) : 54711);
device.Start();
Console.WriteLine($"Milling unit stand-in listening on 127.0.0.1:{device.Port}, logger on 127.0.0.1:{device.LogPort}");

var stopped = new TaskCompletionSource();
using var interrupt = PosixSignalRegistration.Create(PosixSignal.SIGINT, context => { context.Cancel = true; stopped.TrySetResult(); });
using var terminate = PosixSignalRegistration.Create(PosixSignal.SIGTERM, context => { context.Cancel = true; stopped.TrySetResult(); });
await stopped.Task;
await device.StopAsync();
