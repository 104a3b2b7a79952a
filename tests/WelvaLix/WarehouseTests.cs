using Velvoto.Models;
using WelvaLix;
using WelvaLix.Constant;
using WelvaLix.Velvoto.Models;
using Xunit;

namespace Tests.WelvaLix;

/// <summary>The warehouse staff's order handling (Garsaria), each test on the seed's orders as they are.</summary>
public class WarehouseTests : IDisposable
{
    private readonly ErpFixture _erp = new();

    public void Dispose() => _erp.Dispose();

    public WarehouseTests()
    {
        VelvotoApi.DisposeClient();
        VelvotoApi.Personalizzazione = Personalizzazioni.Garsaria;
        Assert.False(string.IsNullOrEmpty(VelvotoApi.Login(VelvotoApi.VelvotoCredentials).Result));
        VelvotoValoriTabelle.Dipendenti = VelvotoApi.GARSARIA_GetDipendenti().Result;
    }

    /// <summary>
    /// Returns only the document numbers, sorted, so the comparisons ignore list order.
    /// </summary>
    private static async Task<int[]> Ordini(int? dipendente, DateTime? consegna, bool mostraEvasi, bool tutti, bool? quartaGamma) =>
        (await VelvotoApi.GARSARIA_GetOrdiniAcquisto(dipendente, consegna, mostraEvasi, tutti, quartaGamma)).Select(o => o.DokumentNr).Order().ToArray();

    [Fact]
    public async Task The_order_list_filters_by_date_employee_fresh_cut_and_shipped_never_invoiced()
    {
        // Order 5002 appears only when mostraEvasi is true.
        Assert.Equal(new[] { 5001, 5005 }, await Ordini(null, null, false, true, null));
        Assert.Equal(new[] { 5001, 5002, 5005 }, await Ordini(null, null, true, true, null));
        // Filtering by delivery date drops 5002 from the list.
        Assert.Equal(new[] { 5001, 5005 }, await Ordini(null, new DateTime(2026, 12, 2), true, true, null));
        Assert.Equal(new[] { 5001, 5002 }, await Ordini(7, null, true, false, false));
        Assert.Equal(new[] { 5001 }, await Ordini(7, null, false, false, false));
        // For employee 8, quartaGamma true and null give the same two orders here.
        Assert.Equal(new[] { 5001, 5005 }, await Ordini(8, null, false, false, true));
        Assert.Equal(new[] { 5001, 5005 }, await Ordini(8, null, false, false, null));
    }

    [Fact]
    public async Task Take_cancel_and_ship_an_order()
    {
        var ordine = (await VelvotoApi.GARSARIA_GetOrdiniAcquisto(null, null, false, true, null)).Single(o => o.DokumentNr == 5001);

        // Taking charge sets status 02, the taken flag, the employee and a timestamp. Cancelling
        // returns the status to 01 and clears the flag.
        var preso = await VelvotoApi.GARSARIA_PrendiInCaricoOrdine(ordine, 7, false);
        Assert.Equal(("02", true, "Galli"), (preso.Dokumentstatus.DokumentstatusNr, preso.GARSARIA_PresoInCarico, preso.GARSARIA_Dipendente_PresoInCarico?.Name));
        Assert.NotNull(preso.GARSARIA_DataOraPresaInCarico);

        var annullato = await VelvotoApi.GARSARIA_AnnullaPresaInCaricoOrdine(preso, false);
        Assert.Equal(("01", false), (annullato.Dokumentstatus.DokumentstatusNr, annullato.GARSARIA_PresoInCarico));

        // Nobody has it: shipping takes it first, then ships it in part or whole.
        var parziale = await VelvotoApi.GARSARIA_EvadiOrdine(annullato, 8, true, false);
        // A partial shipment by employee 8 sets status 03 and records 8 as the employee who took
        // the order.
        Assert.Equal(("03", true, 8), (parziale.Dokumentstatus.DokumentstatusNr, parziale.GARSARIA_PresoInCarico, parziale.GARSARIA_ID_Dipendente_PresoInCarico));
        // A full shipment by employee 7 sets status 04 but keeps 8 as the recorded employee.
        var totale = await VelvotoApi.GARSARIA_EvadiOrdine(parziale, 7, false, false);
        Assert.Equal(("04", 8), (totale.Dokumentstatus.DokumentstatusNr, totale.GARSARIA_ID_Dipendente_PresoInCarico));
        // The fresh-cut part is taken on its own, though the normal part is taken already.
        var quartaGamma = await VelvotoApi.GARSARIA_EvadiOrdine(totale, 7, false, true);
        Assert.Equal((true, 7), (quartaGamma.GARSARIA_PresoInCarico4Gamma, quartaGamma.GARSARIA_ID_Dipendente_PresoInCarico4Gamma));

        // Cancelling recomputes the status from the shipped lines: one of two lines is shipped.
        var inParte = (await VelvotoApi.GARSARIA_GetOrdiniAcquisto(null, null, false, true, null)).Single(o => o.DokumentNr == 5005);
        Assert.Equal("03", (await VelvotoApi.GARSARIA_AnnullaPresaInCaricoOrdine(inParte, false)).Dokumentstatus.DokumentstatusNr);
    }

    [Fact]
    public async Task Packaging_lines_of_an_order()
    {
        // Fills the packaging cache before the order's packaging lines are read.
        VelvotoValoriTabelle.GARSARIA_Imballaggi = await VelvotoApi.GARSARIA_GetImballaggi();
        Assert.Equal(new[] { "IMB001" }, VelvotoValoriTabelle.GARSARIA_Imballaggi.Select(a => a.ArtikelNr));
        Assert.Equal(new[] { 7, 8 }, VelvotoValoriTabelle.Dipendenti.Select(d => d.MitarbeiterNr));

        var ordine = await VelvotoApi.GetDettaglioDocumento(5005);
        var imballaggi = ordine.GARSARIA_GetRigheImballaggi();
        var cassetta = Assert.Single(imballaggi);
        // The order's single packaging line starts with an actual quantity of 0.
        Assert.Equal(("IMB001", 0.0), (cassetta.Artikel.ArtikelNr, cassetta.GARSARIA_QuantitaEffettiva));
        // The ordered value reads the same under the Italian culture, as the ERP's text or as set here.
        var culture = System.Globalization.CultureInfo.CurrentCulture;
        // Restored in finally, so that a failed assertion does not leave it-IT in place for later
        // tests.
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
        try
        {
            // Under it-IT the comma is the decimal separator, yet text stored with a dot still
            // reads as 2.5.
            cassetta.Zusatzfelder["Z_ValoreOrdinato"] = "2.5";
            Assert.Equal(2.5, cassetta.GARSARIA_ValoreOrdinato);
            cassetta.GARSARIA_ValoreOrdinato = 1.5;
            Assert.Equal(1.5, cassetta.GARSARIA_ValoreOrdinato);
        }
        finally
        {
            System.Globalization.CultureInfo.CurrentCulture = culture;
        }

        // With an actual quantity of 0, the packaging line is not added and the order keeps its
        // two lines. At 3 it becomes a third line, and the order then counts as one to ship in
        // part.
        ordine.GARSARIA_SetRigheImballaggi(imballaggi);
        Assert.Equal(2, ordine.Positionen.Count);
        cassetta.GARSARIA_QuantitaEffettiva = 3;
        ordine.GARSARIA_SetRigheImballaggi(imballaggi);
        Assert.Equal(3, ordine.Positionen.Count);
        Assert.True(ordine.GARSARIA_OrdineDaEvadereParzialmente());
    }
}
