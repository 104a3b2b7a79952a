using Clienti.LocalData;
using Clienti.ViewModels;
using Clienti.Views;
using CommunityToolkit.Maui;
using CrossUtils.Services;
using InputKit.Handlers;
using Microsoft.EntityFrameworkCore;

namespace Clienti;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .ConfigureFonts(fonts =>
            {
                fonts.AddFont("FontAwesome6FreeBrands.otf", "FontAwesomeBrands");
                fonts.AddFont("FontAwesome6FreeRegular.otf", "FontAwesomeRegular");
                fonts.AddFont("FontAwesome6FreeSolid.otf", "FontAwesomeSolid");
                fonts.AddFont("OpenSans-Regular.ttf", "FontRegular");
                fonts.AddFont("OpenSans-Semibold.ttf", "FontBold");
                fonts.AddFont("OpenSans-Italic.ttf", "FontItalic");
            })
            .ConfigureMauiHandlers(handlers =>
            {
                handlers.AddInputKitHandlers();
            });

        builder.Services.AddSingleton<SplashPage>();

        builder.Services.AddSingleton<UserLoginViewModel>();
        builder.Services.AddSingleton<UserLoginPage>();

        builder.Services.AddSingleton<UserViewModel>();
        builder.Services.AddSingleton<UserPage>();

        builder.Services.AddSingleton<ElencoCategorieViewModel>();
        builder.Services.AddSingleton<ElencoCategoriePage>();

        builder.Services.AddSingleton<ElencoProdottiViewModel>();
        builder.Services.AddSingleton<ElencoProdottiPage>();

        builder.Services.AddSingleton<AggiungiAlCarrelloViewModel>();
        builder.Services.AddSingleton<AggiungiAlCarrelloPage>();

        builder.Services.AddSingleton<PreferitiViewModel>();
        builder.Services.AddSingleton<PreferitiPage>();

        builder.Services.AddSingleton<CarrelloViewModel>();
        builder.Services.AddSingleton<CarrelloPage>();

        builder.Services.AddSingleton<StoricoOrdiniViewModel>();
        builder.Services.AddSingleton<StoricoOrdiniPage>();

        builder.Services.AddTransient<OrdiniDetailViewModel>();
        builder.Services.AddTransient<OrdiniDetailPage>();

        builder.Services.AddSingleton<ModelloOrdiniViewModel>();
        builder.Services.AddSingleton<ModelloOrdiniPage>();

        builder.Services.AddTransient<BoolNotConverter>();

        builder.Services.AddDbContext<LocalDatabase>(ServiceLifetime.Scoped);
        using (var context = new LocalDatabase())
        {
            context.Database.EnsureCreated();
        }

#if ANDROID
        Microsoft.Maui.Handlers.EntryHandler.Mapper.AppendToMapping("Entry", (handler, view) => { handler.PlatformView.SetBackgroundColor(Android.Graphics.Color.Transparent); });
        Microsoft.Maui.Handlers.EditorHandler.Mapper.AppendToMapping("Editor", (handler, view) => { handler.PlatformView.SetBackgroundColor(Android.Graphics.Color.Transparent); });
        Microsoft.Maui.Handlers.DatePickerHandler.Mapper.AppendToMapping("DatePicker", (handler, view) => { handler.PlatformView.SetBackgroundColor(Android.Graphics.Color.Transparent); });
#else
        Stubs.Host.MauiHost.UseHostStandIn(builder);
#endif

        System.Globalization.CultureInfo currentCulture = new System.Globalization.CultureInfo("it-ch");
        System.Globalization.CultureInfo.CurrentCulture = currentCulture;

        return builder.Build();
    }
}
