using Stubs.Host;

namespace Clienti;

/// <summary>
/// Entry point of the net10.0 build, where the host stand-in (stubs/MauiHost) plays the phone's
/// part: it opens the app and writes each page and alert to standard output, and ends when the app
/// quits.
/// </summary>
public static class Program
{
    public static void Main()
    {
        MauiHost.Start(MauiProgram.CreateMauiApp).Wait();
        MauiHost.Closed.Wait();
    }
}
