/*
 * Prepares the app before any other page is shown: it ensures the local database exists, logs in
 * to the Velvoto API with the stored service credentials, then picks the next page. The
 * constructor starts an async void method, and a one-second repeating timer checks that method's
 * login result. With a session, a saved user is logged in again, the GARSARIA tables are loaded
 * and the shell is shown; otherwise the login page appears. Without a session, a message box
 * offers to quit.
 */
using Clienti.LocalData;
using Clienti.Services;
using Clienti.ViewModels;
using CrossUtils;
using WelvaLix;
using WelvaLix.Velvoto.Models;

namespace Clienti.Views;

public partial class SplashPage : ContentPage
{
    public SplashPage()
    {
        // Set before any other VelvotoApi call, since the GARSARIA lookup calls below depend on
        // it.
        VelvotoApi.Personalizzazione = WelvaLix.Constant.Personalizzazioni.Garsaria;
        InitializeComponent();
        DoBackgroundWork();
    }

    private async void DoBackgroundWork()
    {
        activityIndicator.IsRunning = true;

        #region Creo il database se non esiste
        using (LocalDatabase dbContext = new LocalDatabase())
        {
            // Runs on every start; EnsureCreated creates the schema only when the database is
            // missing.
            dbContext.Database.EnsureCreated();
        }
        #endregion

        string USER = VelvotoApi.VelvotoCredentials.USER;
        string PASSWORD = VelvotoApi.VelvotoCredentials.PASSWORD;
        string DATABASE = VelvotoApi.VelvotoCredentials.DATABASE;
        string API_URL = VelvotoApi.VelvotoCredentials.API_URL;

        // The timer is created only after this await finishes, so sessionID stays the same for
        // every tick.
        string sessionID = await VelvotoApi.Login(USER, PASSWORD, DATABASE, API_URL, true, null);

        int count = 0;
        var timer = Application.Current.Dispatcher.CreateTimer();
        timer.Interval = TimeSpan.FromSeconds(1);
        timer.IsRepeating = true;
        timer.Tick += (s, e) =>
        {
            // With an empty session, count reaches 4 on the fourth tick, about four seconds in,
            // and the message box opens; with a session, the first tick stops the timer before
            // count passes 3.
            count++;
            if (!String.IsNullOrWhiteSpace(sessionID))
            {
                timer.Stop();
                activityIndicator.IsRunning = false;

                if (Impostazioni.AppHasUser)
                {
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        bool logged = await UserLoginViewModel.LoginUtente(Impostazioni.UserName, Impostazioni.UserPassword);
                        if (logged)
                        {
                            // These tables load only after the user login succeeds, and before
                            // AppShell is assigned.
                            VelvotoValoriTabelle.GARSARIA_UnitaMisura = await VelvotoApi.GARSARIA_GetUnitaMisura(false);
                            VelvotoValoriTabelle.GARSARIA_GiorniFestivi = await VelvotoApi.GARSARIA_GetGiorniFestivi(false);
                            VelvotoValoriTabelle.GARSARIA_ParametriDate = await VelvotoApi.GARSARIA_GetParametriDate();
                            Application.Current.MainPage = new AppShell();
                        }
                        else
                        {
                            Impostazioni.Clear();
                            Application.Current.MainPage = new UserLoginPage(new UserLoginViewModel());
                        }

                    });
                }
                else
                    Application.Current.MainPage = new UserLoginPage(new UserLoginViewModel());
            }
            if (count > 3)
            {
                timer.Stop();
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    MessageBox.Show(
                        "Attenzione",
                        "Impossibile collegarsi al sistema. Riprova più tardi",
                        () =>
                        {
                            try
                            {
                                // Any exception from Quit is caught and ignored.
                                Application.Current.Quit();
                            }
                            catch { }
                        },
                        "Ok");
                });
            }
        };
        timer.Start();
    }
}
