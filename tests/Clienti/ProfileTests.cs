using Clienti;
using Clienti.LocalData;
using Clienti.LocalData.Models;
using Clienti.Services;
using Clienti.ViewModels;
using Clienti.Views;
using Stubs.Host;
using Velvoto.Models;
using WelvaLix;
using Xunit;

namespace Tests.Clienti;

public class ProfileTests : IClassFixture<ErpFixture>
{
    /// <summary>
    /// Logs in with the given credentials, then taps the user entry on the categories page; the
    /// view model returned belongs to the user page that the tap opens.
    /// </summary>
    private static async Task<UserViewModel> OpenProfile(ClientiHost app, string userName, string password)
    {
        await app.StartLoggedIn(userName, password);
        var categorie = await ClientiHost.ViewModelOf<ElencoCategoriePage, ElencoCategorieViewModel>();
        await ClientiHost.Do(() => categorie.UserTappedCommand.ExecuteAsync(null));
        return await ClientiHost.ViewModelOf<UserPage, UserViewModel>();
    }

    [Fact]
    public async Task The_password_needs_four_characters_and_a_confirmation_then_changes_in_the_ERP_and_here()
    {
        using var app = new ClientiHost();
        var profilo = await OpenProfile(app, "paolo", "paolo2026");
        Assert.Equal("paolo", profilo.UserName);

        // A three-character password is refused with an alert before any confirmation is asked.
        await ClientiHost.Do(() => { profilo.Password = "abc"; return profilo.SalvaCommand.ExecuteAsync(null); });
        Assert.Contains("Attenzione!: La password deve avere almeno 4 caratteri!", app.Alerts);
        // Declining every alert cancels the save, so the password saved locally stays the one used
        // to log in.
        app.Answer = alert => false;
        await ClientiHost.Do(() => { profilo.Password = "neri2027"; return profilo.SalvaCommand.ExecuteAsync(null); });
        Assert.Equal("paolo2026", Impostazioni.UserPassword);

        // Only alerts with an Accept button are accepted. Password still holds the value set
        // above, so this save sends it, returns to the categories page and stores it locally.
        app.Answer = alert => alert.Accept != null;
        await ClientiHost.Do(() => profilo.SalvaCommand.ExecuteAsync(null));
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is ElencoCategoriePage);
        Assert.Contains("Successo!: Utente aggiornato con successo!", app.Alerts);
        Assert.Equal("neri2027", Impostazioni.UserPassword);
        // Querying the ERP directly shows the change reached the server: the new pair finds the
        // user and the old pair no longer does.
        Assert.NotNull(await VelvotoApi.GARSARIA_GetUtenteApp("paolo", "neri2027"));
        Assert.Null(await VelvotoApi.GARSARIA_GetUtenteApp("paolo", "paolo2026"));
    }

    [Fact]
    public async Task Cancel_closes_and_logout_asks_then_forgets_the_user_and_the_local_data_and_greets_the_next_user()
    {
        using var app = new ClientiHost();
        var profilo = await OpenProfile(app, "mario", "porto2026");
        // Cancel closes the profile without saving and goes back to the categories page.
        await ClientiHost.Do(() => profilo.AnnullaCommand.ExecuteAsync(null));
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is ElencoCategoriePage);

        var categorie = (ElencoCategorieViewModel)MauiHost.CurrentPage.BindingContext;
        await ClientiHost.Do(() =>
        {
            // A favourite is stored in the local database before the logout, so the logout can be
            // shown to clear it.
            Preferiti.AggiungiRimuoviPreferito(new Artikel { ArtikelNr = "FRU001" }, "Frutta");
            return categorie.UserTappedCommand.ExecuteAsync(null);
        });
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is UserPage);
        // With every alert declined, the logout does not happen and the user stays saved.
        app.Answer = alert => false;
        await ClientiHost.Do(() => profilo.LogoutCommand.ExecuteAsync(null));
        Assert.True(Impostazioni.AppHasUser);

        // An accepted logout lands on the login page, forgets the saved user and empties the local
        // Preferiti table.
        app.Answer = alert => alert.Accept != null;
        await ClientiHost.Do(() => profilo.LogoutCommand.ExecuteAsync(null));
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is UserLoginPage);
        Assert.Contains("Logout: Sei sicuro di voler eseguire il logout dall'utente corrente?", app.Alerts);
        Assert.False(Impostazioni.AppHasUser);
        using var database = new LocalDatabase();
        Assert.Empty(database.Preferiti.ToList());

        var login = (UserLoginViewModel)MauiHost.CurrentPage.BindingContext;
        // Another user logs in on the same app instance. Waiting for a label with that user's full
        // name shows the shell now greets the new user.
        await ClientiHost.Do(() => { login.UserName = "paolo"; login.Password = "paolo2026"; return login.LoginCommand.ExecuteAsync(null); });
        await ClientiHost.WaitFor(() => MauiHost.Window.Page is AppShell);
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is ElencoCategoriePage page && page.GetVisualTreeDescendants().OfType<Label>().Any(l => l.Text == "Neri Paolo"));
        // Both calls run on the UI thread. Re-adding the favourite from before the logout reports
        // IsPreferito true, which is consistent with the earlier entry having been cleared.
        Assert.True(await MauiHost.Dispatcher.DispatchAsync(() => ModelliOrdini.AggiungiAlCarrello(new Artikel { ArtikelNr = "FRU002" }, new Einheit { EinheitNr = "KG" }, 1, null)));
        Assert.True(await MauiHost.Dispatcher.DispatchAsync(() => Preferiti.AggiungiRimuoviPreferito(new Artikel { ArtikelNr = "FRU001" }, "Frutta").IsPreferito));
    }
}
