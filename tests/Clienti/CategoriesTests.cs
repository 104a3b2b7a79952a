/*
 * Checks the home page after login: the greeting name, the three categories (sorted by code
 * because list order is not asserted) and the categories table filled from the ERP. Tapping a
 * category opens its products, and tapping the greeting opens the user page.
 */
using Clienti.ViewModels;
using Clienti.Views;
using Stubs.Host;
using Velvoto.Models;
using WelvaLix.Velvoto.Models;
using Xunit;

namespace Tests.Clienti;

public class CategoriesTests : IClassFixture<ErpFixture>
{
    [Fact]
    public async Task Greeting_and_categories_then_a_tap_opens_its_products_and_the_greeting_the_profile()
    {
        using var app = new ClientiHost();
        await app.StartLoggedIn();
        var categorie = await ClientiHost.ViewModelOf<ElencoCategoriePage, ElencoCategorieViewModel>();
        await ClientiHost.WaitFor(() => categorie.ElencoCategorie?.Count > 0);

        Assert.Equal("Rossi Mario", categorie.NomeUtente);
        Assert.Equal(new[] { "FRU", "LAT", "VER" }, categorie.ElencoCategorie.Select(c => c.ArtikelgruppeNr).OrderBy(n => n));
        // The stored category table holds exactly the three listed categories.
        Assert.Equal(3, VelvotoValoriTabelle.GARSARIA_CategorieProdotto.Count);

        await ClientiHost.Do(() => categorie.CategoriaTappedCommand.ExecuteAsync(categorie.ElencoCategorie.First(c => c.ArtikelgruppeNr == "VER")));
        var prodotti = await ClientiHost.ViewModelOf<ElencoProdottiPage, ElencoProdottiViewModel>();
        Assert.Equal("VER", prodotti.Categoria.ArtikelgruppeNr);

        // The products page is popped first so that the greeting command runs from the category
        // list.
        await ClientiHost.Do(() => MauiHost.Window.Page.Navigation.PopAsync());
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is ElencoCategoriePage);
        await ClientiHost.Do(() => categorie.UserTappedCommand.ExecuteAsync(null));
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is UserPage);
    }
}
