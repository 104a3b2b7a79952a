/*
 * Android launcher activity that hosts the MAUI app. For the listed configuration changes, the
 * activity is not recreated.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Clienti;

[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
public class MainActivity : MauiAppCompatActivity
{
}
