/*
 * Drives the login page by holding the entered credentials, toggling password visibility, and
 * checking the credentials against the remote API. LoginUtente does the check and stores an
 * enabled account as the current user. Login then replaces the app's main page with a new
 * SplashPage. Richiedi asks for credentials by opening an email draft to the configured address,
 * or it shows that address and the phone number when no mail client is available.
 */
using Clienti.LocalData.Models;
using Clienti.Properties;
using Clienti.Services;
using Clienti.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CrossUtils;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel;
using WelvaLix;
using Velvoto.Models;

namespace Clienti.ViewModels;

public partial class UserLoginViewModel : BaseViewModel
{

    [ObservableProperty]
    bool passwordHidden;

    [ObservableProperty]
    bool isRunning;

    [ObservableProperty]
    string userName;

    [ObservableProperty]
    string password;

    public UserLoginViewModel()
    {
        PasswordHidden = true;
    }

    [RelayCommand]
    void ShowPasswordTapped()
    {
        PasswordHidden = !PasswordHidden;
    }

    [RelayCommand]
    async Task Login()
    {
        IsRunning = true;
        bool logged = await LoginUtente(UserName, Password);
        if (logged)
        {
            Microsoft.Maui.Controls.Application.Current.MainPage = new SplashPage();
        }
        IsRunning = false;
    }

    /// <summary>
    /// Returns true only when the API finds a user for these credentials and that user is enabled
    /// for the app. An unknown user and a disabled one each get their own error message and return
    /// false. Because it is static, it can be called without a view model instance.
    /// </summary>
    public static async Task<bool> LoginUtente(string Username, string Password)
    {
        bool ritorno = false;
        Kontakt utente = await VelvotoApi.GARSARIA_GetUtenteApp(Username, Password, true);

        if (utente != null)
        {
            if (utente.GARSARIA_AbilitatoApp)
            {
                Impostazioni.CurrentUser = utente;
                ritorno = true;
            }
            else
            {
                MessageBox.ShowError("L'utente è stato disattivato dall'amministratore", "Errore");
            }
        }
        else
        {
            MessageBox.ShowError("Le credenziali inserite sono errate", "Errore");
        }

        return ritorno;
    }

    [RelayCommand]
    async Task Richiedi()
    {
        IsRunning = true;

        string destinatario = Resources.GARSARIA_Email;
        string telefono = Resources.GARSARIA_Telefono;

        // When composing is supported, the device's mail app opens with the draft filled in.
        // Otherwise the same contact details are put into a plain message box.
        if (Email.Default.IsComposeSupported)
        {
            string subject = "Richiesta credenziali app";
            string body = "Buongiorno,\r\n" +
                "sono NOME dell'azienza AZIENDA.\r\n" +
                "La presente per richiedere le credenziali di accesso all'app Ordini.\r\n" +
                "Grazie";
            string[] recipients = new[] { destinatario };

            var message = new EmailMessage
            {
                Subject = subject,
                Body = body,
                BodyFormat = EmailBodyFormat.PlainText,
                To = new List<string>(recipients)
            };

            await Email.Default.ComposeAsync(message);
        }
        else
        {
            string messaggio = "Non sono stati trovati client di posta compatibili per inviare una mail automatica.";
            messaggio += $"\r\nScrivi a {destinatario}";
            messaggio += $"\r\noppure chiama il numero\r\n";
            messaggio += $"{telefono}";
            messaggio += $"\r\nper ottenere le credenziali dell'app!";

            MessageBox.Show("Contattaci!", messaggio);
        }

        IsRunning = false;
    }
}
