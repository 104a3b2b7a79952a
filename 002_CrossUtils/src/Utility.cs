/*
 * Pushes modal pages onto the application's navigation stack: a centred spinner wrapped around a
 * caller's action, and a QR code page that reports back through a callback. Both methods are async
 * void, so callers cannot wait for the page or the action to finish.
 */
using CrossUtils.Views;

namespace CrossUtils;

/// <summary>
/// Classe statica con funzioni di utility
/// </summary>
public static class Utility
{
    public static async void ShowModalLoading(Action toInvoke)
    {
        var loadPage = new ContentPage();
        var activityIndicator = new ActivityIndicator { IsRunning = true, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center };

        loadPage.Content = new Grid { activityIndicator };
        // The spinner is pushed and awaited first, so it is on screen before the action starts.
        await Application.Current.MainPage.Navigation.PushModalAsync(loadPage);
        
        // Runs synchronously; the modal is popped right after it returns.
        toInvoke?.Invoke();

        await Application.Current.MainPage.Navigation.PopModalAsync();
    }

    /// <summary>
    /// Mostra una QRCodePage
    /// </summary>
    /// <param name="context"></param>
    /// <param name="toInvokeOnResult"></param>
    public static async void ScanQRCode(Page context, Action<string> toInvokeOnResult)
    {
        // A null context shows nothing and never calls the callback.
        if (context != null)
        {
            var qrCodePage = new QRCodePage(context, toInvokeOnResult);
            await context.Navigation.PushModalAsync(qrCodePage);
        }
    }
}
