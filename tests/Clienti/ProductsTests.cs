/*
 * Checks a category's product list. TapCategory waits for the categories and taps one by code. For
 * the fruit category the list holds three products sorted by description. The search matches text
 * not in the names and article codes in either case, and clearing the filter brings back all
 * three. A favourite toggle keeps the list and stores the favourite. An empty category alerts and
 * returns to the category list.
 */
using Clienti;
using Clienti.ViewModels;
using Clienti.Views;
using Stubs.Host;
using Xunit;

namespace Tests.Clienti;

public class ProductsTests : IClassFixture<ErpFixture>
{
    private static async Task TapCategory(string categoria)
    {
        var categorie = await ClientiHost.ViewModelOf<ElencoCategoriePage, ElencoCategorieViewModel>();
        await ClientiHost.WaitFor(() => categorie.ElencoCategorie?.Count > 0);
        await ClientiHost.Do(() => categorie.CategoriaTappedCommand.ExecuteAsync(categorie.ElencoCategorie.First(c => c.ArtikelgruppeNr == categoria)));
    }

    /// <summary>
    /// The names come in display order, so assertions on them also check the sorting.
    /// </summary>
    private static string[] Names(ElencoProdottiViewModel prodotti) => prodotti.Prodotti.Select(p => p.Bezeichnung1).ToArray();

    [Fact]
    public async Task A_category_lists_its_enabled_products_searches_them_toggles_a_favourite_and_opens_one()
    {
        using var app = new ClientiHost();
        await app.StartLoggedIn();
        await TapCategory("FRU");
        var prodotti = await ClientiHost.ViewModelOf<ElencoProdottiPage, ElencoProdottiViewModel>();
        await ClientiHost.WaitFor(() => prodotti.IsListVisible && prodotti.Prodotti?.Count == 3 && !prodotti.IsRunning);
        Assert.Equal(new[] { "Arance Tarocco", "Banane", "Mele Golden" }, Names(prodotti));

        // "ecuador" does not appear in any product name, so the search also looks at other fields.
        await ClientiHost.Do(() => { prodotti.SearchText = "ecuador"; return prodotti.CercaCommand.ExecuteAsync(null); });
        await ClientiHost.WaitFor(() => !prodotti.IsRunning);
        Assert.Equal(new[] { "Banane" }, Names(prodotti));
        // The lowercase code still finds the article, so the code match ignores case.
        await ClientiHost.Do(() => { prodotti.SearchText = "fru001"; return prodotti.CercaCommand.ExecuteAsync(null); });
        await ClientiHost.WaitFor(() => !prodotti.IsRunning);
        Assert.Equal(new[] { "Mele Golden" }, Names(prodotti));
        Assert.True(prodotti.ShowCancellaFiltro);
        await ClientiHost.Do(() => prodotti.CancellaFiltroCommand.ExecuteAsync(null));
        await ClientiHost.WaitFor(() => !prodotti.IsRunning && prodotti.Prodotti.Count == 3);
        Assert.False(prodotti.ShowCancellaFiltro);

        // Index 1 is the banana product, given the sorted order asserted above.
        var banane = prodotti.Prodotti[1];
        await ClientiHost.Do(() => prodotti.PreferitiCommand.ExecuteAsync(banane));
        await ClientiHost.WaitFor(() => !prodotti.IsRunning);
        Assert.Equal(new[] { "Arance Tarocco", "Banane", "Mele Golden" }, Names(prodotti));
        var preferito = Assert.Single(App.LocalDB.Preferiti.Where(p => p.IsPreferito).ToList());
        // The favourite is stored with the article number, description and category description.
        Assert.Equal(("FRU003", "Banane", "Frutta"), (preferito.idArticolo, preferito.Descrizione1, preferito.Categoria));

        await ClientiHost.Do(() => prodotti.CarrelloCommand.ExecuteAsync(banane));
        var aggiungi = await ClientiHost.ViewModelOf<AggiungiAlCarrelloPage, AggiungiAlCarrelloViewModel>();
        await ClientiHost.WaitFor(() => aggiungi.Articolo?.ArtikelNr == "FRU003");
    }

    [Fact]
    public async Task An_empty_category_says_so_and_goes_back()
    {
        using var app = new ClientiHost();
        await app.StartLoggedIn();

        // The LAT category is listed on the home page but holds no enabled products.
        await TapCategory("LAT");

        await ClientiHost.WaitFor(() => app.Alerts.Contains("Categoria vuota: La categoria selezionata non contiene articoli!"));
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is ElencoCategoriePage);
    }
}
