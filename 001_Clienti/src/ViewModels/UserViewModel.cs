/*
 * Backs the modal page where the signed-in user changes credentials or logs out. Salva checks the
 * password, and AggiornaPasswordUtente asks for confirmation and sends the update to the API. On
 * success the modal closes through Annulla. Logout deletes the local database, clears stored
 * settings and restarts from a new SplashPage.
 */
using Clienti.LocalData;
using Clienti.Services;
using Clienti.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CrossUtils;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using WelvaLix;
using Velvoto.Models;

namespace Clienti.ViewModels;

public partial class UserViewModel : BaseViewModel
{

    [ObservableProperty]
    bool passwordHidden;

    [ObservableProperty]
    bool isRunning;

    [ObservableProperty]
    string userName;

    [ObservableProperty]
    string password;

    /// <summary>
    /// Starts with the password masked and the user name field filled from the stored settings.
    /// </summary>
    public UserViewModel()
    {
        PasswordHidden = true;
        UserName = Impostazioni.UserName;
    }

    [RelayCommand]
    void ShowPasswordTapped()
    {
        PasswordHidden = !PasswordHidden;
    }

    async Task Chiudi()
    {
        await Shell.Current.Navigation.PopModalAsync();
    }

    /// <summary>
    /// Returns false without calling the API if the user declines. A returned user replaces the
    /// current one only if it is still enabled, the same rule as login, while a null reply shows a
    /// generic error.
    /// </summary>
    public static async Task<bool> AggiornaPasswordUtente(string UserName, string Password)
    {
        bool ritorno = false;

        if (await MessageBox.ShowConfirm("Conferma aggiornamento", "Vuoi procedere all'aggiornamento delle credenziali?", "Sì", "No"))
        {
            Kontakt utente = await VelvotoApi.GARSARIA_UpdateCredenzialiUtenteApp(Impostazioni.UserID, UserName, Password, true);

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
                MessageBox.ShowError("Qualcosa è andato storto durante l'aggiornamento dell'utente", "Errore");
            }
        }
        
        return ritorno;
    }

    [RelayCommand]
    async Task Salva()
    {
        IsRunning = true;

        // The password must be at least four characters and not only whitespace. "abc" is
        // rejected, while "   a" passes with length 4 and one visible character.
        if(!string.IsNullOrWhiteSpace(Password) && Password.Length >= 4)
        {
            bool aggiornato = await AggiornaPasswordUtente(UserName, Password);
            if (aggiornato)
            {   
                MessageBox.Show("Successo!", "Utente aggiornato con successo!");
                await Annulla();
            }
        }
        else
        {
            MessageBox.Show("Attenzione!", "La password deve avere almeno 4 caratteri!");
        }
        
        IsRunning = false;
    }

    [RelayCommand]
    async Task Annulla()
    {
        await Chiudi();
    }

    [RelayCommand]
    async Task Logout()
    {
        if (await MessageBox.ShowConfirm("Logout", $"Sei sicuro di voler eseguire il logout dall'utente corrente?", "Sì", "No"))
        {
            try
            {
                // A separate short-lived context deletes the database. Settings are cleared before
                // navigation, and both stacks are popped without animation before the main page is
                // replaced.
                using (LocalDatabase dbContext = new())
                {
                    dbContext.Database.EnsureDeleted();
                }
                // The app's shared context forgets the rows it still holds from the deleted database.
                App.LocalDB.ChangeTracker.Clear();

                Impostazioni.Clear();

                await Shell.Current.Navigation.PopModalAsync(false);
                await Shell.Current.Navigation.PopToRootAsync(false);
                Application.Current.MainPage = new SplashPage();
            }
            catch { }
        }
    }
}
