/*
 * Keeps the logged-in contact in memory and copies its app login name, password and contact number
 * into the platform preferences each time a non-null contact is set.
 */
using Velvoto.Models;

namespace Clienti.Services;

/// <summary>
/// The logged-in user. Its app credentials and id are kept in the preferences, so a saved user
/// logs in again at the next start.
/// </summary>
public static class Impostazioni
{
    private static Kontakt currentUser;

    public static Kontakt CurrentUser
    {
        get => currentUser;
        set
        {
            currentUser = value;
            // Setting null only empties the in-memory user; the stored login survives.
            if (value != null)
            {
                UserName = value.GARSARIA_AppUserName;
                UserPassword = value.GARSARIA_AppUserPassword;
                UserID = value.KontaktNr;
            }
        }
    }

    public static string UserName
    {
        get => Preferences.Default.Get<string>(nameof(UserName), null);
        set => Preferences.Default.Set(nameof(UserName), value);
    }

    public static string UserPassword
    {
        get => Preferences.Default.Get<string>(nameof(UserPassword), null);
        set => Preferences.Default.Set(nameof(UserPassword), value);
    }

    public static int UserID
    {
        get => Preferences.Default.Get(nameof(UserID), 0);
        set => Preferences.Default.Set(nameof(UserID), value);
    }

    public static string NomeUtenteVisualizzato => CurrentUser?.GARSARIA_NomeVisualizzato;

    /// <summary>
    /// True only when both stored strings are non-blank; UserID is not consulted.
    /// </summary>
    public static bool AppHasUser => !string.IsNullOrWhiteSpace(UserName) && !string.IsNullOrWhiteSpace(UserPassword);

    public static void Clear()
    {
        currentUser = null;
        // Wipes every key in the default preferences store, not only the three user keys.
        Preferences.Default.Clear();
    }
}
