// Does the Electron shell's part for the hosted modules: calls them as its Edge-style bridge does
// (ExpandoObject input, callbacks as Func<object, Task<object>>) and prints what comes back.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;
using GALRALIX.Connect.Common.BITS.Electron;
using GALRALIX.Connect.Common.DongleService.Electron;
using GALRALIX.Connect.Common.NamedPipe.Electron;

internal static class Program
{
    private static int Main(string[] args)
    {
        // With no arguments, the empty string matches no case and the usage is printed.
        switch (args.Length > 0 ? args[0] : "")
        {
            // A wrong argument count also falls through to the default and exits with 1.
            case "bits" when args.Length == 4:
                Bits(args[1], args[2], args[3]).Wait();
                return 0;
            case "dongle":
                var dongle = new DongleService();
                // The result is typed object, so without the cast string.Join would take the
                // params object[] overload and print the collection's type name instead of its
                // elements.
                Console.WriteLine("GetDongleSerials: " + string.Join(", ", (IEnumerable<string>)dongle.GetDongleSerials(null).Result));
                Console.WriteLine("GetDongleLicenseEntries: " + string.Join(", ", (IEnumerable<string>)dongle.GetDongleLicenseEntries(null).Result));
                return 0;
            case "pipe" when args.Length == 3:
                Pipe(args[1], args[2]).Wait();
                return 0;
            default:
                Console.WriteLine("usage: ElectronHost.exe bits <folder> <url> <file> | dongle | pipe <uri> <name>");
                return 1;
        }
    }

    private static Func<object, Task<object>> Print(string name, Action then = null) => message =>
    {
        Console.WriteLine(name + ": " + message);
        then?.Invoke();
        return Task.FromResult<object>(null);
    };

    private static async Task Bits(string folder, string url, string file)
    {
        var done = new ManualResetEventSlim();
        var bits = new BitsService();
        Console.WriteLine(await bits.InitializeBits(folder));
        dynamic callbacks = new ExpandoObject();
        callbacks.OnBitsJobModified = Print("modified");
        // Only an error or a finished transfer releases the wait below; progress notices do not.
        callbacks.OnBitsJobError = Print("error", done.Set);
        callbacks.OnBitsJobTransferred = Print("transferred", done.Set);
        Console.WriteLine(await bits.Invoke(callbacks));
        dynamic job = new ExpandoObject();
        job.DownloadUrl = url;
        job.FileName = file;
        Console.WriteLine("StartJob: " + await bits.StartJob(job));
        // The wait's result is ignored, so after a minute the status and completion are requested
        // even if the job has not finished.
        done.Wait(TimeSpan.FromMinutes(1));
        Console.WriteLine("GetJobStatus: " + await bits.GetJobStatus(file));
        Console.WriteLine("CompleteJob: " + await bits.CompleteJob(file));
    }

    private static async Task Pipe(string uri, string name)
    {
        var pipe = new NamedPipeService();
        dynamic input = new ExpandoObject();
        input.ServiceUri = uri;
        input.ServiceName = name;
        Console.WriteLine(await pipe.InitializeNamedPipe(input));
        dynamic callbacks = new ExpandoObject();
        callbacks.OnNovaApplicationStarted = Print("application started");
        Console.WriteLine(await pipe.Invoke(callbacks));
        Console.WriteLine("Start: " + await pipe.Start(null));
        Console.WriteLine("Listening; press Enter to stop.");
        Console.ReadLine();
        Console.WriteLine("Stop: " + await pipe.Stop(null));
    }
}
