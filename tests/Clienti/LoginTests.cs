/*
 * Checks the login page of an app started with no saved user. A right login reaches the shell and
 * stores the name, password and user ID for the next start. A wrong password or a disabled user
 * each produce their own alert, leave the page showing and save no user. It also checks the
 * show-password toggle and the credentials request, which composes a mail or, when mail is
 * unsupported, shows the contact details.
 */
using Clienti;
using Clienti.Services;
using Clienti.ViewModels;
using Clienti.Views;
using Stubs.Host;
using Xunit;

namespace Tests.Clienti;

public class LoginTests : IClassFixture<ErpFixture>
{
    /// <summary>
    /// No user is saved, so the app stops on the login page, whose binding context is returned.
    /// </summary>
    private static async Task<UserLoginViewModel> LoginPage(ClientiHost app)
    {
        await app.Start();
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is UserLoginPage);
        return (UserLoginViewModel)MauiHost.CurrentPage.BindingContext;
    }

    [Fact]
    public async Task Right_credentials_open_the_app_and_are_kept_for_the_next_start()
    {
        using var app = new ClientiHost();
        var login = await LoginPage(app);

        await MauiHost.Dispatcher.DispatchAsync(() =>
        {
            login.UserName = "mario";
            login.Password = "porto2026";
            return login.LoginCommand.ExecuteAsync(null);
        });

        await ClientiHost.WaitFor(() => MauiHost.Window.Page is AppShell);
        // The stored user ID, 101, is the contact number that CartTests finds on sent orders.
        Assert.Equal(("mario", "porto2026", 101), (Impostazioni.UserName, Impostazioni.UserPassword, Impostazioni.UserID));
    }

    [Theory]
    [InlineData("mario", "sbagliata", "Errore: Le credenziali inserite sono errate")]
    [InlineData("anna", "anna2026", "Errore: L'utente è stato disattivato dall'amministratore")]
    public async Task Refused_credentials_say_why_and_stay_on_the_login_page(string user, string password, string alert)
    {
        using var app = new ClientiHost();
        var login = await LoginPage(app);

        await MauiHost.Dispatcher.DispatchAsync(() =>
        {
            login.UserName = user;
            login.Password = password;
            return login.LoginCommand.ExecuteAsync(null);
        });

        await ClientiHost.WaitFor(() => app.Alerts.Contains(alert));
        Assert.IsType<UserLoginPage>(MauiHost.CurrentPage);
        // A refused login saves no user.
        Assert.False(Impostazioni.AppHasUser);
    }

    [Fact]
    public async Task Show_password_toggles_and_request_credentials_uses_the_mail_client_or_shows_the_contacts()
    {
        using var app = new ClientiHost();
        var login = await LoginPage(app);
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            await MauiHost.Dispatcher.DispatchAsync(() => login.ShowPasswordTappedCommand.Execute(null));
            Assert.False(login.PasswordHidden);

            await MauiHost.Dispatcher.DispatchAsync(() => login.RichiediCommand.ExecuteAsync(null));
            Assert.Contains("[mail] To: ordini@garsaria.example; Subject: Richiesta credenziali app", output.ToString());

            // The compose flag is static, so it is reset in finally for later tests.
            MauiHost.Email.IsComposeSupported = false;
            await MauiHost.Dispatcher.DispatchAsync(() => login.RichiediCommand.ExecuteAsync(null));
            await ClientiHost.WaitFor(() => app.Alerts.Any(a => a.StartsWith("Contattaci!") && a.Contains("ordini@garsaria.example") && a.Contains("+41 91 000 00 00")));
        }
        finally
        {
            MauiHost.Email.IsComposeSupported = true;
            Console.SetOut(console);
        }
    }
}
