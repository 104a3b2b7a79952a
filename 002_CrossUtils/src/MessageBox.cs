/*
 * Wraps MAUI dialogs shown on the application's current main page, plus Community Toolkit toasts,
 * as static helpers. Show and ShowToast are async void, so callers cannot await them; Show reports
 * dismissal through an optional callback instead. ShowConfirm, ShowInput and ShowOptions return
 * tasks carrying the user's answer. ShowError routes through Show, changing only the default
 * title.
 */
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;

namespace CrossUtils;

/// <summary>
/// Classe che gestisce i popups
/// </summary>
public static class MessageBox
{
    /// <summary>
    /// Mostra un messaggio parlato sotto forma di pop-up.
    /// Corrisponde al MessageBox.Show();
    /// </summary>
    /// <param name="title"></param>
    /// <param name="message"></param>
    /// <param name="toInvokeAfterOk"></param>
    /// <param name="defaultOKButton"></param>
    public static async void Show(string title, string message, Action toInvokeAfterOk = null,
        string defaultOKButton = "Ok")
    {
        await Application.Current.MainPage.DisplayAlert(title, message, defaultOKButton);
        // Runs only after the alert has been dismissed, because it follows the await; a null
        // callback is skipped.
        toInvokeAfterOk?.Invoke();
    }

    /// <summary>
    /// Mostra un toast con il testo indicato
    /// </summary>
    /// <param name="text"></param>
    /// <param name="duration"></param>
    public static async void ShowToast(string text, ToastDuration duration = ToastDuration.Short)
    {
        // Every toast uses this fixed font size, whatever the duration.
        double fontSize = 14;
        var toast = Toast.Make(text, duration, fontSize);

        await toast.Show();
    }

    public static void ShowError(string message, string title = "Errore", Action toInvokeAfterOk = null,
        string defaultOKButton = "Ok")
    {
        Show(title, message, toInvokeAfterOk, defaultOKButton);
    }

    public static async Task<bool> ShowConfirm(string title, string message,
        string defaultSiButton = "Sì", string defaultNoButton = "No")
    {
        // True when the user taps the first (yes) button, false for the second.
        return await Application.Current.MainPage.DisplayAlert(title, message, defaultSiButton, defaultNoButton);
    }

    public static async Task<string> ShowInput(string title, string message, string placeHolder = null,
        string defaultOkButton = "Ok", string defaultCancelButton = "Annulla")
    {
        // A cancelled prompt yields null rather than an empty string.
        return await Application.Current.MainPage.DisplayPromptAsync(title, message, defaultOkButton,
            defaultCancelButton, placeHolder);
    }

    public static async Task<string> ShowOptions(string title, string[] opzioni, string defaultCancelButton = "Annulla")
    {
        string result = null;
        // A null or empty option array shows no sheet and returns null.
        if (opzioni?.Length > 0)
        {
            // Null here means the sheet has no destructive button.
            result = await Application.Current.MainPage.DisplayActionSheet(title, defaultCancelButton, null, opzioni);
        }

        return result;
    }
}
