using System.Net;
using System.Net.Sockets;
using ErpStub;
using Microsoft.AspNetCore.Builder;

// The library keeps its session in static state: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

/// <summary>
/// Starts the ERP stand-in on a free loopback port with a fresh copy of its seed, and points the
/// code at it through VELVOTO_API_URL.
/// </summary>
public sealed class ErpFixture : IDisposable
{
    public string Url { get; }
    private readonly WebApplication _server;

    public ErpFixture()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        _server = ErpServer.Start(port);
        Url = $"http://127.0.0.1:{port}";
        Environment.SetEnvironmentVariable("VELVOTO_API_URL", Url);
    }

    /// <summary>Drops every session of the stand-in, as a restart of the ERP does.</summary>
    public Task DropSessions() => new HttpClient().DeleteAsync(Url + "/stub/sessions");

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("VELVOTO_API_URL", null);
        _server.StopAsync().GetAwaiter().GetResult();
    }
}
