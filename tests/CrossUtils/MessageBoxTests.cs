using CrossUtils;
using Stubs.Host;
using Microsoft.Maui.Controls.Internals;
using Xunit;

namespace Tests.CrossUtils;

/// <summary>The helpers, run on a plain app's page through the host stand-in.</summary>
public class MessageBoxTests : IDisposable
{
    private class PlainApp : Application
    {
        public PlainApp() => MainPage = new ContentPage();
    }

    /// <summary>
    /// Initialized when the test instance is created, before any test swaps the handlers.
    /// </summary>
    private readonly (Func<Page, AlertArguments, Task<bool>>, Func<Page, PromptArguments, Task<string>>, Func<Page, ActionSheetArguments, Task<string>>) _answers =
        (MauiHost.Alert, MauiHost.Prompt, MauiHost.ActionSheet);

    /// <summary>
    /// Blocks until the host has started, because a constructor cannot await.
    /// </summary>
    public MessageBoxTests() =>
        MauiHost.Start(() => MauiApp.CreateBuilder().UseMauiApp<PlainApp>().UseHostStandIn().Build()).Wait();

    public void Dispose() => (MauiHost.Alert, MauiHost.Prompt, MauiHost.ActionSheet) = _answers;

    private static Task<T> OnMainThread<T>(Func<Task<T>> action) => MauiHost.Dispatcher.DispatchAsync(action);

    [Fact]
    public async Task ShowConfirm_returns_what_the_user_answered()
    {
        AlertArguments asked = null;
        // The fake answers true only when the cancel button is labelled "Tengo". So the first
        // call, without custom labels, returns false, and the second shows that the labels are
        // passed through. asked keeps the last alert for inspection.
        MauiHost.Alert = (page, alert) => Task.FromResult((asked = alert).Cancel == "Tengo");

        Assert.False(await OnMainThread(() => MessageBox.ShowConfirm("Conferma", "Vuoi svuotare il carrello?")));
        Assert.True(await OnMainThread(() => MessageBox.ShowConfirm("Conferma", "Vuoi svuotare il carrello?", "Svuota", "Tengo")));
        Assert.Equal(("Conferma", "Vuoi svuotare il carrello?", "Svuota"), (asked.Title, asked.Message, asked.Accept));
    }

    [Fact]
    public async Task ShowInput_returns_the_typed_text_and_null_on_cancel()
    {
        MauiHost.Prompt = (page, prompt) => Task.FromResult("Settimana tipo");
        Assert.Equal("Settimana tipo", await OnMainThread(() => MessageBox.ShowInput("Salva come modello", "Nome")));

        MauiHost.Prompt = (page, prompt) => Task.FromResult<string>(null);
        Assert.Null(await OnMainThread(() => MessageBox.ShowInput("Salva come modello", "Nome")));
    }

    [Fact]
    public async Task ShowOptions_returns_the_picked_option_and_shows_nothing_without_options()
    {
        // Picks the last button, so with options Pz and Kg the answer is Kg; with no options the
        // helper returns null.
        MauiHost.ActionSheet = (page, sheet) => Task.FromResult(sheet.Buttons.Last());

        Assert.Equal("Kg", await OnMainThread(() => MessageBox.ShowOptions("Unità", new[] { "Pz", "Kg" })));
        Assert.Null(await OnMainThread(() => MessageBox.ShowOptions("Unità", new string[0])));
    }

    [Fact]
    public async Task ScanQRCode_hands_the_read_code_to_its_callback_and_closes_the_page()
    {
        var read = new TaskCompletionSource<string>();
        var page = MauiHost.Window.Page;
        await MauiHost.Dispatcher.DispatchAsync(() => Utility.ScanQRCode(page, text => read.SetResult(text)));
        // Waits for the scanner page to be pushed modally before a code is scanned.
        await WaitFor(() => page.Navigation.ModalStack.Count == 1);

        await MauiHost.ScanCode("ORD-5001");

        Assert.Equal("ORD-5001", await read.Task.WaitAsync(TimeSpan.FromSeconds(5)));
        Assert.Empty(page.Navigation.ModalStack);
    }

    [Fact]
    public async Task ShowModalLoading_runs_its_action_while_the_loading_page_is_open()
    {
        var page = MauiHost.Window.Page;
        // -1 marks that the action has not run yet.
        int modalsDuringAction = -1;

        await MauiHost.Dispatcher.DispatchAsync(() => Utility.ShowModalLoading(() => modalsDuringAction = page.Navigation.ModalStack.Count));
        await WaitFor(() => modalsDuringAction >= 0 && page.Navigation.ModalStack.Count == 0);

        // Exactly one modal page, the loading page, was open while the action ran, and the modal
        // stack is empty again afterwards.
        Assert.Equal(1, modalsDuringAction);
    }

    /// <summary>
    /// Polls every 50 ms, up to 100 times (about five seconds), then asserts once more so that a
    /// timeout fails the test.
    /// </summary>
    private static async Task WaitFor(Func<bool> condition)
    {
        for (int i = 0; i < 100 && !condition(); i++)
        {
            await Task.Delay(50);
        }
        Assert.True(condition());
    }
}
