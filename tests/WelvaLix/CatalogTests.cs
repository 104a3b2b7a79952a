using WelvaLix;
using WelvaLix.Constant;
using Xunit;

namespace Tests.WelvaLix;

public class CatalogTests : IClassFixture<ErpFixture>
{
    private readonly ErpFixture _erp;

    public CatalogTests(ErpFixture erp)
    {
        _erp = erp;
        VelvotoApi.DisposeClient();
        VelvotoApi.Personalizzazione = Personalizzazioni.Garsaria;
        Assert.False(string.IsNullOrEmpty(VelvotoApi.Login(VelvotoApi.VelvotoCredentials).Result));
    }

    [Fact]
    public async Task Categories_leave_out_the_hidden_one()
    {
        var categorie = await VelvotoApi.GARSARIA_GetCategorieProdotti();

        // The numbers are sorted before the comparison, so only which categories come back is
        // checked, not their order.
        Assert.Equal(new[] { "FRU", "LAT", "VER" }, categorie.Select(c => c.ArtikelgruppeNr).OrderBy(n => n));
    }

    [Fact]
    public async Task Products_of_a_category_are_the_enabled_ones_by_description()
    {
        var prodotti = await VelvotoApi.GARSARIA_GetProdottiPerCategoria("FRU");

        Assert.Equal(new[] { "Arance Tarocco", "Banane", "Mele Golden" }, prodotti.Select(p => p.Bezeichnung1));
    }

    [Fact]
    public async Task A_call_after_the_session_was_dropped_logs_in_again()
    {
        await _erp.DropSessions();

        var unita = await VelvotoApi.GARSARIA_GetUnitaMisura(false);

        Assert.Equal(new[] { "KG", "PZ", "CA" }, unita.Select(u => u.EinheitNr));
    }
}
