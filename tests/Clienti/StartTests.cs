/*
 * Checks the three outcomes of app start-up: without a saved user the app ends on the login page;
 * a saved user that still logs in reaches the shell with the lookup tables loaded; and an
 * unreachable ERP shows an alert, leaves the splash page in place and closes the app.
 */
using Clienti;
using Clienti.Services;
using Clienti.Views;
using Stubs.Host;
using WelvaLix.Velvoto.Models;
using Xunit;

namespace Tests.Clienti;

public class StartTests : IClassFixture<ErpFixture>
{
    [Fact]
    public async Task First_start_without_a_saved_user_ends_on_the_login_page()
    {
        using var app = new ClientiHost();

        await app.Start();

        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is UserLoginPage);
    }

    [Fact]
    public async Task A_saved_user_that_still_logs_in_opens_the_tabs_with_the_tables_loaded()
    {
        using var app = new ClientiHost();
        app.SaveUser("mario", "porto2026");

        await app.Start();

        await ClientiHost.WaitFor(() => MauiHost.Window.Page is AppShell);
        Assert.Equal(101, Impostazioni.CurrentUser.KontaktNr);
        Assert.Equal(3, VelvotoValoriTabelle.GARSARIA_UnitaMisura.Count);
        Assert.Equal(4, VelvotoValoriTabelle.GARSARIA_GiorniFestivi.Count);
        Assert.True(VelvotoValoriTabelle.GARSARIA_ParametriDate.VE);
    }

    [Fact]
    public async Task Without_the_ERP_the_app_says_it_cannot_connect_and_quits()
    {
        // Overrides the fixture's ERP URL with an address the connection attempt fails on.
        using var app = new ClientiHost("http://127.0.0.1:1");

        await app.Start();

        await ClientiHost.WaitFor(() => app.Alerts.Contains("Attenzione: Impossibile collegarsi al sistema. Riprova più tardi"));
        Assert.IsType<SplashPage>(MauiHost.CurrentPage);
        await ClientiHost.WaitFor(() => MauiHost.Closed.IsCompleted);
    }
}
