// Replacement for the bur REST API: serves the burs of a JSON data file on 127.0.0.1 until Ctrl+C.
// Start: dotnet run --project stubs/BurApi -- <burs.json> [port, default 11042]
namespace BurApi
{
    static class Program
    {
        static async Task Main(string[] args)
        {
            var server = new BurServer(args[0], args.Length > 1 ? int.Parse(args[1]) : 11042);
            await server.StartAsync();
            Console.WriteLine($"Bur REST API replacement at {server.Url}");
            await server.WaitForShutdownAsync();
        }
    }
}
