/*
 * Registers the detail pages as named routes so they can be pushed by name. After every navigation
 * it forces a full garbage collection.
 */
using Clienti.Views;

namespace Clienti;

public partial class AppShell : Shell
{
	public AppShell()
	{
		InitializeComponent();

        // AGGIUNGI LE ROTTE DI NAVIGAZIONE
        Routing.RegisterRoute(nameof(ElencoProdottiPage), typeof(ElencoProdottiPage));
        Routing.RegisterRoute(nameof(OrdiniDetailPage), typeof(OrdiniDetailPage));
        Routing.RegisterRoute(nameof(AggiungiAlCarrelloPage), typeof(AggiungiAlCarrelloPage));
    }
    protected override void OnNavigated(ShellNavigatedEventArgs args)
    {
        base.OnNavigated(args);
        GC.Collect();

    }
}
