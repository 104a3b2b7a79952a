/*
 * Checks the order history. OpenHistory logs in, opens the Ordini tab and its Storico sub-tab, and
 * waits until orders are loaded and both the refresh command and the view model are idle. The
 * first test shows that only the user's own order is listed until colleagues' orders are switched
 * on. Orders are newest first, and details open read-only. The second test copies an order into a
 * cart that already holds a note and a past date, and checks how they merge. It also checks that
 * only a pull on the RefreshView reloads the list, and saves an order as a template.
 */
using Clienti.LocalData.Models;
using Clienti.ViewModels;
using Clienti.Views;
using Stubs.Host;
using Velvoto.Models;
using WelvaLix;
using Xunit;

namespace Tests.Clienti;

public class HistoryTests : IClassFixture<ErpFixture>
{
    private static async Task<StoricoOrdiniViewModel> OpenHistory(ClientiHost app)
    {
        await app.StartLoggedIn();
        await MauiHost.TapTab("Ordini");
        await MauiHost.TapTab("Storico");
        var storico = await ClientiHost.ViewModelOf<StoricoOrdiniPage, StoricoOrdiniViewModel>();
        await ClientiHost.WaitFor(() => storico.Ordini?.Count > 0 && !storico.RefreshingCommand.IsRunning && !storico.IsRunning);
        return storico;
    }

    [Fact]
    public async Task The_user_s_orders_newest_first_with_the_colleagues_on_request_and_read_only_details()
    {
        using var app = new ClientiHost();
        var storico = await OpenHistory(app);
        // By default only the user's own order is listed.
        Assert.Equal(new[] { 5001 }, storico.Ordini.Select(o => o.DokumentNr));

        await ClientiHost.Do(() => storico.MostraOrdiniColleghi = true);
        await ClientiHost.WaitFor(() => storico.Ordini.Count == 2 && !storico.IsRunning);
        // With colleagues' orders shown the list is newest first, so 5001 moves to index 1.
        Assert.Equal(new[] { 5002, 5001 }, storico.Ordini.Select(o => o.DokumentNr));

        await ClientiHost.Do(() => storico.GoToDetailsCommand.ExecuteAsync(storico.Ordini[1]));
        var dettaglio = await ClientiHost.ViewModelOf<OrdiniDetailPage, OrdiniDetailViewModel>();
        // History details open with a read-only title and EditMode off.
        Assert.Equal(("Dettagli ordine", false), (dettaglio.Titolo, dettaglio.EditMode));
        // The reference text has the same shape as the one built when an order is sent.
        Assert.Equal("Ordine 5001 del 01-12-2026 richiesto da Mario Rossi", dettaglio.Ordine.RiferimentoOrdine);
        var riga = Assert.Single(dettaglio.Ordine.RigheModelli);
        Assert.Equal(("FRU001", 10m, "KG"), (riga.IdArticolo, riga.Quantita, riga.UM?.EinheitNr));
    }

    [Fact]
    public async Task An_order_goes_to_the_cart_with_its_notes_and_a_valid_date_and_can_be_saved_as_a_template()
    {
        using var app = new ClientiHost();
        var storico = await OpenHistory(app);
        await ClientiHost.Do(() =>
        {
            var carrello = ModelliOrdini.Carrello;
            carrello.NoteOrdine = "Urgente";
            // A past date and a note are stored in the cart beforehand, so the copy must both
            // append to the note and replace the date.
            carrello.DataTermineConsegna = DateTime.Today.AddDays(-1);
            global::Clienti.App.LocalDB.SaveChanges();
        });

        // The current refresh task is kept so the test can show that adding to the cart leaves it
        // unchanged (Same) and that a pull starts a new one (NotSame).
        var caricamento = storico.RefreshingCommand.ExecutionTask;

        await ClientiHost.Do(() => storico.AggiungiAlCarrelloCommand.ExecuteAsync(storico.Ordini[0]));

        Assert.Contains("Successo!: I prodotti sono stati aggiunti al carrello!", app.Alerts);
        Assert.Same(caricamento, storico.RefreshingCommand.ExecutionTask);
        var refresh = await MauiHost.Dispatcher.DispatchAsync(() => MauiHost.CurrentPage.GetVisualTreeDescendants().OfType<RefreshView>().Single());
        // Setting IsRefreshing through IRefreshView acts as a user's pull would.
        await ClientiHost.Do(() => ((IRefreshView)refresh).IsRefreshing = true);
        Assert.NotSame(caricamento, storico.RefreshingCommand.ExecutionTask);
        await ClientiHost.WaitFor(() => !refresh.IsRefreshing && !storico.IsRunning);
        var carrello = await MauiHost.Dispatcher.DispatchAsync(() => ModelliOrdini.Carrello);
        // The order's note is appended after the existing one with CRLF, and the past date becomes
        // the API default.
        Assert.Equal(("Urgente\r\nConsegnare prima delle 9", VelvotoApi.GARSARIA_GetDefaultTermineConsegna()), (carrello.NoteOrdine, carrello.DataTermineConsegna.Value));
        Assert.Equal(new[] { "FRU001 10 KG" }, carrello.RigheModelli.Select(r => $"{r.IdArticolo} {r.Quantita} {r.UnitaMisura}"));

        var prompt = MauiHost.Prompt;
        MauiHost.Prompt = (page, args) => Task.FromResult("Dal 5001");
        try
        {
            await ClientiHost.Do(() => storico.SalvaModelloCommand.ExecuteAsync(storico.Ordini[0]));
        }
        finally
        {
            MauiHost.Prompt = prompt;
        }
        var modello = await MauiHost.Dispatcher.DispatchAsync(() => global::Clienti.App.LocalDB.ModelliOrdini.Single(m => !m.IsTemp));
        // A template made from an order takes the order's note, not the cart's, and its single
        // line.
        Assert.Equal(("Dal 5001", "Consegnare prima delle 9", 1), (modello.NomeModello, modello.NoteOrdine, modello.NumeroRighe));
    }
}
