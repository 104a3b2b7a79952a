/*
 * Sets up the app's shared state and first screen. The constructor creates the local database,
 * loads the XAML resources, pins the app to the light theme and shows the splash page. The nested
 * Colors class reads palette entries by key from the current application resources.
 * CategorieProdotto exposes product categories taken from VelvotoValoriTabelle.
 */
namespace Clienti;

using Clienti.LocalData;
using Clienti.Views;
using Velvoto.Models;
using WelvaLix;
using WelvaLix.Velvoto.Models;

public partial class App : Application
{
    /// <summary>
    /// Assigned in the App constructor, so it is null if read before the app instance exists.
    /// </summary>
    public static LocalDatabase LocalDB { get; set; } = null!;
    public static class Colors
    {
        public static Color Primary
        {
            get => GetColorFromResource("Primary");
        }
        public static Color VerdeGarsaria
        {
            get => GetColorFromResource("VerdeGarsaria");
        }
        public static Color GialloGarsaria
        {
            get => GetColorFromResource("GialloGarsaria");
        }
        public static Color RossoGarsaria
        {
            get => GetColorFromResource("RossoGarsaria");
        }
        public static Color NeroGarsaria
        {
            get => GetColorFromResource("NeroGarsaria");
        }
        public static Color BluDisabled
        {
            get => GetColorFromResource("BluDisabled");
        }
        public static Color White
        {
            get => GetColorFromResource("White");
        }
        public static Color Black
        {
            get => GetColorFromResource("Black");
        }
        public static Color Gray100
        {
            get => GetColorFromResource("Gray100");
        }
        public static Color Gray200
        {
            get => GetColorFromResource("Gray200");
        }
        public static Color Gray300
        {
            get => GetColorFromResource("Gray300");
        }
        public static Color Gray400
        {
            get => GetColorFromResource("Gray400");
        }
        public static Color Gray500
        {
            get => GetColorFromResource("Gray500");
        }
        public static Color Gray600
        {
            get => GetColorFromResource("Gray600");
        }
        public static Color Gray900
        {
            get => GetColorFromResource("Gray900");
        }
        public static Color Gray950
        {
            get => GetColorFromResource("Gray950");
        }

        /// <summary>
        /// If the key is missing, this returns black. If the key holds something other than a
        /// Color, the cast throws. The lookup only finds entries after InitializeComponent has
        /// loaded the resources.
        /// </summary>
        private static Color GetColorFromResource(string resource)
        {
            Color color = Color.FromRgb(0, 0, 0);
            if (Application.Current.Resources.TryGetValue(resource, out var res))
            {
                color = (Color)res;
            }
            return color;
        }
    }

    public static List<Artikelgruppe> CategorieProdotto
    {
        // Each read builds a new list, so changes to it leave the source untouched. If the source
        // is null, this returns null.
        get => VelvotoValoriTabelle.GARSARIA_CategorieProdotto?.ToList();
    }

    public App()
    {
        LocalDB = new LocalDatabase();
        // Loads the XAML resource dictionaries that the Colors lookups depend on.
        InitializeComponent();
        Current.UserAppTheme = AppTheme.Light;
        // Without this handler, a system theme switch would override the forced light theme.
        RequestedThemeChanged += (s, e) => { Application.Current.UserAppTheme = AppTheme.Light; };
        MainPage = new SplashPage();
    }
}
