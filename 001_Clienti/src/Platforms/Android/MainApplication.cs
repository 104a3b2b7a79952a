/*
 * Android application entry that turns off AppCompat night mode, then builds the MAUI app through
 * MauiProgram.CreateMauiApp.
 */
using Android.App;
using Android.Runtime;
using AndroidX.AppCompat.App;

namespace Clienti;

[Application]
public class MainApplication : MauiApplication
{
    public MainApplication(IntPtr handle, JniHandleOwnership ownership)
        : base(handle, ownership)
    {
        AppCompatDelegate.DefaultNightMode = AppCompatDelegate.ModeNightNo;
    }

    protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
}
