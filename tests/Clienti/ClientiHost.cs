using Microsoft.Maui.Controls.Internals;
using Stubs.Host;
using WelvaLix;
using WelvaLix.Velvoto.Models;
using Xunit;

namespace Tests.Clienti;

/// <summary>
/// Runs the app as the phone would, through MauiProgram.CreateMauiApp() and the host stand-in,
/// with its own empty data folder (database and preferences), against the given ERP address. It
/// records every alert and answers it as <see cref="Answer"/> says.
/// </summary>
public sealed class ClientiHost : IDisposable
{
    private readonly string _dataHome = Directory.CreateTempSubdirectory("clienti").FullName;
    private readonly string _apiUrl = Environment.GetEnvironmentVariable("VELVOTO_API_URL");
    private readonly Func<Page, AlertArguments, Task<bool>> _alert = MauiHost.Alert;

    public List<string> Alerts { get; } = new();

    /// <summary>The user's answer to an alert: by default the first button.</summary>
    public Func<AlertArguments, bool> Answer { get; set; } = alert => alert.Accept != null;

    public ClientiHost(string apiUrl = null)
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);
        if (apiUrl != null)
        {
            Environment.SetEnvironmentVariable("VELVOTO_API_URL", apiUrl);
        }
        // A new start of the app: nothing kept in memory from an earlier one.
        VelvotoApi.DisposeClient();
        VelvotoValoriTabelle.GARSARIA_CategorieProdotto = null;
        MauiHost.Alert = (page, alert) =>
        {
            lock (Alerts)
            {
                Alerts.Add($"{alert.Title}: {alert.Message}");
            }
            return Task.FromResult(Answer(alert));
        };
    }

    /// <summary>A user saved by an earlier run of the app.</summary>
    public void SaveUser(string userName, string password)
    {
        var preferences = new FilePreferences();
        preferences.Set("UserName", userName);
        preferences.Set("UserPassword", password);
    }

    public Task Start() => MauiHost.Start(global::Clienti.MauiProgram.CreateMauiApp);

    /// <summary>Starts with a saved user who logs in: ends on the tabs.</summary>
    public async Task StartLoggedIn(string userName = "mario", string password = "porto2026")
    {
        SaveUser(userName, password);
        await Start();
        await WaitFor(() => MauiHost.Window.Page is global::Clienti.AppShell);
    }

    /// <summary>The view model of the page the user sees, once that page is a <typeparamref name="TPage"/>.</summary>
    public static async Task<TViewModel> ViewModelOf<TPage, TViewModel>() where TPage : Page
    {
        object viewModel = null;
        await WaitFor(() => (viewModel = (MauiHost.CurrentPage as TPage)?.BindingContext) is TViewModel);
        return (TViewModel)viewModel;
    }

    /// <summary>Runs a command, or anything else the user does, on the main thread.</summary>
    public static Task Do(Func<Task> action) => MauiHost.Dispatcher.DispatchAsync(action);

    public static Task Do(Action action) => MauiHost.Dispatcher.DispatchAsync(action);

    public static async Task WaitFor(Func<bool> condition, int seconds = 15)
    {
        var end = DateTime.Now.AddSeconds(seconds);
        while (!await MauiHost.Dispatcher.DispatchAsync(condition) && DateTime.Now < end)
        {
            await Task.Delay(50);
        }
        Assert.True(await MauiHost.Dispatcher.DispatchAsync(condition));
    }

    public void Dispose()
    {
        MauiHost.Alert = _alert;
        Environment.SetEnvironmentVariable("VELVOTO_API_URL", _apiUrl);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
    }
}
