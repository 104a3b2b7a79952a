// Starts the ERP stand-in: dotnet run --project stubs/ErpStub -- PORT [SEED.json]
using ErpStub;

int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
var app = ErpServer.Start(port, args.Length > 1 ? args[1] : null);
Console.WriteLine($"ERP stand-in listening on http://127.0.0.1:{port}");
app.WaitForShutdown();
