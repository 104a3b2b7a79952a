/*
 * Checks the favourites tab. Three favourites are added through Preferiti.AggiungiRimuoviPreferito
 * on the main thread, each with its category description, and the tab must group them under those
 * descriptions. Removal asks first: with the answer declined all three stay, and with it accepted
 * one goes. Tapping a favourite opens the add page for that article.
 */
using Clienti.LocalData.Models;
using Clienti.ViewModels;
using Clienti.Views;
using Stubs.Host;
using Velvoto.Models;
using Xunit;

namespace Tests.Clienti;

public class FavouritesTests : IClassFixture<ErpFixture>
{
    [Fact]
    public async Task Favourites_are_grouped_by_category_removal_asks_first_and_a_tap_opens_the_article()
    {
        using var app = new ClientiHost();
        await app.StartLoggedIn();
        await ClientiHost.Do(() =>
        {
            // Each article is passed once, so the toggle adds all three.
            Preferiti.AggiungiRimuoviPreferito(new Artikel { ArtikelNr = "FRU001", Bezeichnung1 = "Mele Golden" }, "Frutta");
            Preferiti.AggiungiRimuoviPreferito(new Artikel { ArtikelNr = "VER001", Bezeichnung1 = "Insalata lavata" }, "Verdura");
            Preferiti.AggiungiRimuoviPreferito(new Artikel { ArtikelNr = "FRU002", Bezeichnung1 = "Arance Tarocco" }, "Frutta");
        });

        await MauiHost.TapTab("Preferiti");
        var preferiti = await ClientiHost.ViewModelOf<PreferitiPage, PreferitiViewModel>();
        await ClientiHost.WaitFor(() => preferiti.ElencoPreferiti?.Count == 2 && !preferiti.IsRunning);
        // Both the groups and the article numbers inside them are sorted, so the comparison
        // ignores display order.
        Assert.Equal(new[] { "Frutta:FRU001,FRU002", "Verdura:VER001" },
            preferiti.ElencoPreferiti.Select(g => g.Categoria + ":" + string.Join(",", g.Select(p => p.idArticolo).Order())).Order());

        var mele = preferiti.ElencoPreferiti.SelectMany(g => g).First(p => p.idArticolo == "FRU001");
        // A declined confirmation must leave the count at 3 as soon as the command returns.
        app.Answer = alert => false;
        await ClientiHost.Do(() => preferiti.PreferitiCommand.ExecuteAsync(mele));
        Assert.Contains("Rimuovi Preferito: Confermi rimozione dell'articolo dai preferiti?", app.Alerts);
        Assert.Equal(3, preferiti.ElencoPreferiti.Sum(g => g.Count));
        app.Answer = alert => alert.Accept != null;
        await ClientiHost.Do(() => preferiti.PreferitiCommand.ExecuteAsync(mele));
        await ClientiHost.WaitFor(() => preferiti.ElencoPreferiti.Sum(g => g.Count) == 2 && !preferiti.IsRunning);

        // FRU002 is still in the list after the FRU001 removal, and tapping it opens the add page.
        await ClientiHost.Do(() => preferiti.CarrelloCommand.ExecuteAsync(preferiti.ElencoPreferiti.SelectMany(g => g).First(p => p.idArticolo == "FRU002")));
        var aggiungi = await ClientiHost.ViewModelOf<AggiungiAlCarrelloPage, AggiungiAlCarrelloViewModel>();
        await ClientiHost.WaitFor(() => aggiungi.Articolo?.ArtikelNr == "FRU002");
    }
}
