/*
 * Drives the add-to-cart page through its view model, each test starting a fresh logged-in
 * ClientiHost against the ERP fixture. OpenArticle walks from the category list to the product
 * list to the add page, waiting at every step for the asynchronous loads. CartLines reads the cart
 * rows on the main thread. The tests cover the quantity and unit checks, the toast and the saved
 * line, and editing and removing a line reached through Shell navigation with a RigaCarrello
 * parameter. They also cover the favourite label, and a line whose group is hidden and whose units
 * are missing.
 */
using Clienti.LocalData.Models;
using Clienti.ViewModels;
using Clienti.Views;
using Stubs.Host;
using Velvoto.Models;
using WelvaLix.Velvoto.Models;
using Xunit;

namespace Tests.Clienti;

public class AddToCartTests : IClassFixture<ErpFixture>
{
    /// <summary>
    /// Each wait matters because the view models load asynchronously. Checking Articolo?.ArtikelNr
    /// against the requested number ensures the page holds this article and not one shown earlier,
    /// and !IsRunning ensures its load has ended. The category and the product are picked with
    /// First, so an unknown code throws.
    /// </summary>
    private static async Task<AggiungiAlCarrelloViewModel> OpenArticle(string categoria, string articolo)
    {
        var categorie = await ClientiHost.ViewModelOf<ElencoCategoriePage, ElencoCategorieViewModel>();
        await ClientiHost.WaitFor(() => categorie.ElencoCategorie?.Count > 0);
        await ClientiHost.Do(() => categorie.CategoriaTappedCommand.ExecuteAsync(categorie.ElencoCategorie.First(c => c.ArtikelgruppeNr == categoria)));
        var prodotti = await ClientiHost.ViewModelOf<ElencoProdottiPage, ElencoProdottiViewModel>();
        await ClientiHost.WaitFor(() => prodotti.IsListVisible && !prodotti.IsRunning && prodotti.Prodotti?.Count > 0);
        await ClientiHost.Do(() => prodotti.CarrelloCommand.ExecuteAsync(prodotti.Prodotti.First(p => p.ArtikelNr == articolo)));
        var aggiungi = await ClientiHost.ViewModelOf<AggiungiAlCarrelloPage, AggiungiAlCarrelloViewModel>();
        await ClientiHost.WaitFor(() => aggiungi.Articolo?.ArtikelNr == articolo && !aggiungi.IsRunning);
        return aggiungi;
    }

    /// <summary>
    /// ToList runs on the dispatcher, so the test gets a snapshot instead of enumerating the live
    /// collection that the main thread changes.
    /// </summary>
    private static Task<List<RigheModelli>> CartLines() =>
        MauiHost.Dispatcher.DispatchAsync(() => ModelliOrdini.Carrello.RigheModelli.ToList());

    [Fact]
    public async Task Adding_needs_a_unit_and_a_quantity_then_adds_the_line_toasts_and_goes_back()
    {
        using var app = new ClientiHost();
        await app.StartLoggedIn();
        var aggiungi = await OpenArticle("FRU", "FRU003");
        // The page opens with the category description, unit CA and quantity 0.
        Assert.Equal(("Frutta", "CA", 0m), (aggiungi.Categoria.Bezeichnung, aggiungi.UnitaMisuraSelezionata.EinheitNr, aggiungi.Quantita));

        // Meno at 0 leaves the quantity at 0 rather than going negative.
        await ClientiHost.Do(() => aggiungi.MenoCommand.Execute(null));
        Assert.Equal(0m, aggiungi.Quantita);
        await ClientiHost.Do(() => aggiungi.AggiungiAlCarrelloCommand.Execute(null));
        await ClientiHost.WaitFor(() => app.Alerts.Contains("Attenzione: Indicare la quantità desiderata"));
        var unita = aggiungi.UnitaMisuraSelezionata;
        // Più raises the quantity from 0 to 1, so only the missing unit is left to trigger the
        // second alert. The unit check is therefore separate from the quantity check, and the cart
        // stays empty after both alerts.
        await ClientiHost.Do(() => { aggiungi.UnitaMisuraSelezionata = null; aggiungi.PiuCommand.Execute(null); aggiungi.AggiungiAlCarrelloCommand.Execute(null); });
        await ClientiHost.WaitFor(() => app.Alerts.Contains("Attenzione: Selezionare l'unità di Misura"));
        Assert.Empty(await CartLines());

        // The toast is read from console output with a [toast] prefix, so Console.Out is swapped
        // for a buffer and always restored in finally.
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            await ClientiHost.Do(() =>
            {
                aggiungi.UnitaMisuraSelezionata = unita;
                // A second Più takes the quantity from 1 to 2, which the final assertion expects.
                aggiungi.PiuCommand.Execute(null);
                aggiungi.NoteRiga = "ben mature";
                aggiungi.AggiungiAlCarrelloCommand.Execute(null);
            });
            // Returning to the product list is the sign that the line was added.
            await ClientiHost.WaitFor(() => MauiHost.CurrentPage is ElencoProdottiPage);
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("[toast] L'articolo Banane è stato aggiunto al carrello!", output.ToString());
        var riga = Assert.Single(await CartLines());
        Assert.Equal(("FRU003", 2m, "CA", "ben mature"), (riga.IdArticolo, riga.Quantita, riga.UnitaMisura, riga.Note));
    }

    [Fact]
    public async Task Opened_on_a_cart_line_it_edits_that_line_and_can_remove_it()
    {
        using var app = new ClientiHost();
        await app.StartLoggedIn();
        var aggiungi = await OpenArticle("VER", "VER002");
        // The quantity is set directly to 3 and the unit PZ is picked from the page's own list.
        await ClientiHost.Do(() => { aggiungi.Quantita = 3; aggiungi.NoteRiga = "piccole"; aggiungi.UnitaMisuraSelezionata = aggiungi.ListaUnitaMisura.First(u => u.EinheitNr == "PZ"); aggiungi.AggiungiAlCarrelloCommand.Execute(null); });
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is ElencoProdottiPage);
        var riga = Assert.Single(await CartLines());

        // The pop leaves the product list before the edit page is opened by route.
        await ClientiHost.Do(() => MauiHost.Window.Page.Navigation.PopAsync());
        // Id_Articolo null together with a cart line opens the page in edit mode. The wait reads
        // the earlier aggiungi instance, so it relies on the page being bound to that same view
        // model again.
        await ClientiHost.Do(() => ((Shell)MauiHost.Window.Page).GoToAsync("AggiungiAlCarrelloPage", true, new Dictionary<string, object> { { "Id_Articolo", null }, { "RigaCarrello", riga } }));
        await ClientiHost.WaitFor(() => aggiungi.IsModifica && aggiungi.Articolo?.ArtikelNr == "VER002" && !aggiungi.IsRunning);
        Assert.Equal(("PZ", 3m, "piccole"), (aggiungi.UnitaMisuraSelezionata?.EinheitNr, aggiungi.Quantita, aggiungi.NoteRiga));

        // Meno lowers 3 to 2, and saving updates the existing line instead of adding one. After an
        // edit the app lands on the category list.
        await ClientiHost.Do(() => { aggiungi.MenoCommand.Execute(null); aggiungi.AggiungiAlCarrelloCommand.Execute(null); });
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is ElencoCategoriePage);
        Assert.Equal(2m, Assert.Single(await CartLines()).Quantita);

        // The same riga object reopens the page, now for removal.
        await ClientiHost.Do(() => ((Shell)MauiHost.Window.Page).GoToAsync("AggiungiAlCarrelloPage", true, new Dictionary<string, object> { { "Id_Articolo", null }, { "RigaCarrello", riga } }));
        await ClientiHost.WaitFor(() => aggiungi.IsModifica && !aggiungi.IsRunning);
        await ClientiHost.Do(() => aggiungi.RimuoviDalCarrelloCommand.Execute(null));
        await ClientiHost.WaitFor(() => app.Alerts.Contains("Articolo rimosso: L'articolo è stato rimosso dal modello"));
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is ElencoCategoriePage);
        Assert.Empty(await CartLines());
    }

    [Fact]
    public async Task The_favourite_toggle_changes_the_label()
    {
        using var app = new ClientiHost();
        await app.StartLoggedIn();
        var aggiungi = await OpenArticle("FRU", "FRU001");
        // Single throws if no label or more than one contains "Preferiti", so the toggle must
        // replace the text rather than add a label.
        Label Etichetta() => MauiHost.CurrentPage.GetVisualTreeDescendants().OfType<Label>().Single(l => l.Text?.Contains("Preferiti") == true);
        Assert.Equal("Aggiungi ai Preferiti", await MauiHost.Dispatcher.DispatchAsync(() => Etichetta().Text));

        await ClientiHost.Do(() => aggiungi.PreferitiCommand.ExecuteAsync(aggiungi.Articolo));

        await ClientiHost.WaitFor(() => !aggiungi.IsRunning && Etichetta().Text == "Aggiunto ai Preferiti");
    }

    [Fact]
    public async Task A_line_of_a_hidden_group_opens_without_the_units_and_toggles_the_favourite()
    {
        using var app = new ClientiHost();
        await app.StartLoggedIn();
        // A packaging line (its group is hidden from the app) in the cart, and no units: their
        // lookup at the start failed.
        var riga = await MauiHost.Dispatcher.DispatchAsync(() =>
        {
            // This runs on the main thread, and the cart of a fresh host is empty, so Single
            // returns the line just added.
            ModelliOrdini.AggiungiAlCarrello(new Artikel { ArtikelNr = "IMB001" }, new Einheit { EinheitNr = "PZ" }, 1, null);
            return ModelliOrdini.Carrello.RigheModelli.Single();
        });
        VelvotoValoriTabelle.GARSARIA_UnitaMisura = null;

        await ClientiHost.Do(() => ((Shell)MauiHost.Window.Page).GoToAsync("AggiungiAlCarrelloPage", true, new Dictionary<string, object> { { "Id_Articolo", null }, { "RigaCarrello", riga } }));
        var aggiungi = await ClientiHost.ViewModelOf<AggiungiAlCarrelloPage, AggiungiAlCarrelloViewModel>();
        // With the unit table null, ListaUnitaMisura ends up empty rather than null.
        await ClientiHost.WaitFor(() => aggiungi.Articolo?.ArtikelNr == "IMB001" && aggiungi.ListaUnitaMisura?.Count == 0 && !aggiungi.IsRunning);
        // No category is found because the group is not among those the app lists.
        Assert.Null(aggiungi.Categoria);

        await ClientiHost.Do(() => aggiungi.PreferitiCommand.ExecuteAsync(aggiungi.Articolo));
        await ClientiHost.WaitFor(() => !aggiungi.IsRunning && MauiHost.CurrentPage.GetVisualTreeDescendants().OfType<Label>().Any(l => l.Text == "Aggiunto ai Preferiti"));
    }
}
