/*
 * Tests the cart tab. OpenCart logs in, adds two lines straight to ModelliOrdini on the main
 * thread (only the first with a note), taps the Carrello tab and waits for both lines. The tests
 * switch app.Answer to decline and then accept the confirmation alerts, so they can see that
 * nothing changes until the user confirms. Other tests check that revisiting the tab reloads the
 * cart, that a sent order can be read back from the ERP with its lines, and that the cart can be
 * saved as a named template through a replaced prompt.
 */
using Clienti.LocalData.Models;
using Clienti.Services;
using Clienti.ViewModels;
using Clienti.Views;
using Stubs.Host;
using Velvoto.Models;
using WelvaLix;
using Xunit;

namespace Tests.Clienti;

public class CartTests : IClassFixture<ErpFixture>
{
    /// <summary>
    /// One shared unit for every line; only its code is set.
    /// </summary>
    private static readonly Einheit Kg = new() { EinheitNr = "KG" };

    private static async Task<CarrelloViewModel> OpenCart(ClientiHost app)
    {
        await app.StartLoggedIn();
        await ClientiHost.Do(() =>
        {
            // The quantities 10 and 4 and the note on the first line only are what the HasNote and
            // order-position assertions below expect.
            ModelliOrdini.AggiungiAlCarrello(new Artikel { ArtikelNr = "FRU001", Bezeichnung1 = "Mele Golden" }, Kg, 10, "rosse");
            ModelliOrdini.AggiungiAlCarrello(new Artikel { ArtikelNr = "VER002", Bezeichnung1 = "Zucchine" }, Kg, 4, null);
        });
        await MauiHost.TapTab("Carrello");
        var carrello = await ClientiHost.ViewModelOf<CarrelloPage, CarrelloViewModel>();
        await ClientiHost.WaitFor(() => carrello.Carrello?.NumeroRighe == 2 && !carrello.IsRunning);
        return carrello;
    }

    [Fact]
    public async Task The_cart_shows_its_lines_and_delivery_date_and_removing_or_emptying_asks_first()
    {
        using var app = new ClientiHost();
        var carrello = await OpenCart(app);
        // The API's default delivery date serves both as the page's minimum and as the cart's
        // preset date. It must be a valid order day and not before today.
        var minima = VelvotoApi.GARSARIA_GetDefaultTermineConsegna();
        Assert.Equal((minima, minima), (carrello.DataMinima, carrello.Carrello.DataTermineConsegna.Value));
        Assert.True(VelvotoApi.GARSARIA_GiornoOrdineValido(minima) && minima >= DateTime.Today);
        // Lines keep insertion order, and only the first has a note.
        Assert.Equal(new[] { true, false }, carrello.Carrello.RigheModelli.Select(r => r.HasNote));

        // Declining the confirmation removes nothing, so the count is still 2 right away.
        // Accepting then removes the second line.
        app.Answer = alert => false;
        await ClientiHost.Do(() => carrello.RimuoviCommand.ExecuteAsync(carrello.Carrello.RigheModelli[1]));
        Assert.Equal(2, carrello.Carrello.NumeroRighe);
        app.Answer = alert => alert.Accept != null;
        await ClientiHost.Do(() => carrello.RimuoviCommand.ExecuteAsync(carrello.Carrello.RigheModelli[1]));
        await ClientiHost.WaitFor(() => carrello.Carrello?.NumeroRighe == 1 && !carrello.IsRunning);
        Assert.Contains("Rimuovi articolo: Vuoi rimuovere l'articolo dal carrello?", app.Alerts);

        // Modifica opens the add page in edit mode with the line's quantity 10. Popping back makes
        // the cart reload, hence the wait on !IsRunning.
        await ClientiHost.Do(() => carrello.ModificaCommand.ExecuteAsync(carrello.Carrello.RigheModelli[0]));
        var aggiungi = await ClientiHost.ViewModelOf<AggiungiAlCarrelloPage, AggiungiAlCarrelloViewModel>();
        await ClientiHost.WaitFor(() => aggiungi.IsModifica && aggiungi.Articolo?.ArtikelNr == "FRU001" && aggiungi.Quantita == 10);
        await ClientiHost.Do(() => MauiHost.Window.Page.Navigation.PopAsync());
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is CarrelloPage && !carrello.IsRunning);

        // The default Answer accepts the confirmation, so the cart is emptied.
        await ClientiHost.Do(() => carrello.SvuotaCarrelloCommand.ExecuteAsync(null));
        await ClientiHost.WaitFor(() => carrello.Carrello?.NumeroRighe == 0 && !carrello.IsRunning);
        Assert.Contains("Conferma: Vuoi svuotare l'intero carrello?", app.Alerts);
    }

    [Fact]
    public async Task The_cart_tab_shows_what_changed_since_its_last_visit()
    {
        // The cart is visited empty, then a line is added while another tab is showing. The cart
        // shows it on the next visit, so the page reloads each time it appears. The wait on
        // ElencoPreferiti ensures the tab switch ended before the line is added.
        using var app = new ClientiHost();
        await app.StartLoggedIn();
        await MauiHost.TapTab("Carrello");
        var carrello = await ClientiHost.ViewModelOf<CarrelloPage, CarrelloViewModel>();
        await ClientiHost.WaitFor(() => carrello.Carrello?.NumeroRighe == 0 && !carrello.IsRunning);

        await MauiHost.TapTab("Preferiti");
        var preferiti = await ClientiHost.ViewModelOf<PreferitiPage, PreferitiViewModel>();
        await ClientiHost.WaitFor(() => preferiti.ElencoPreferiti != null && !preferiti.IsRunning);
        await ClientiHost.Do(() => ModelliOrdini.AggiungiAlCarrello(new Artikel { ArtikelNr = "FRU001" }, Kg, 3, null));
        await MauiHost.TapTab("Carrello");

        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is CarrelloPage && carrello.Carrello?.NumeroRighe == 1);
    }

    [Fact]
    public async Task Sending_the_order_creates_it_in_the_ERP_and_empties_the_cart_but_not_on_a_holiday()
    {
        using var app = new ClientiHost();
        var carrello = await OpenCart(app);

        // A date the ERP refuses as an order day is rejected with an alert naming the first valid
        // day after it, and nothing is sent.
        await ClientiHost.Do(() => { carrello.Carrello.DataTermineConsegna = new DateTime(2026, 12, 25); return carrello.InviaOrdineCommand.ExecuteAsync(null); });
        Assert.Contains("Attenzione: Non è possibile evadere l'ordine nella data indicata!\r\nIl primo giorno utile dopo la data desiderata è: lunedì 28 dicembre", app.Alerts);

        var giorno = VelvotoApi.GARSARIA_GetDefaultTermineConsegna();
        await ClientiHost.Do(() => { carrello.Carrello.DataTermineConsegna = giorno; carrello.Carrello.NoteOrdine = "Consegna al retro"; return carrello.InviaOrdineCommand.ExecuteAsync(null); });
        // With a valid date the success alert appears and the cart is emptied.
        await ClientiHost.WaitFor(() => app.Alerts.Any(a => a.StartsWith("Grazie!")));
        await ClientiHost.WaitFor(() => carrello.Carrello?.NumeroRighe == 0);

        // First relies on the user's order list starting with the order just sent.
        var ordine = (await VelvotoApi.GARSARIA_GetOrdiniCliente(Impostazioni.CurrentUser)).First();
        Assert.Contains($"Grazie!: L'ordine è stato inviato con successo!\r\nNumero documento: {ordine.DokumentNr}", app.Alerts);
        // The contact number 101 is the user's ID, as LoginTests asserts for UserID.
        Assert.Equal(("CONFCM", 12, 101), (ordine.Dokumenttyp.DokumenttypNr, ordine.Adresse.AdressNr, ordine.Kontakt.KontaktNr));
        Assert.Equal($"Ordine {ordine.DokumentNr} del {DateTime.Today:dd-MM-yyyy} richiesto da Rossi Mario", ordine.Referenztext);
        Assert.Equal((giorno, "Consegna al retro"), (ordine.GARSARIA_DataTermineConsegna.Value, ordine.GARSARIA_NoteOrdine));
        // Each position is formatted as article, quantity, unit and external notes. The line
        // without a note therefore ends in a space.
        Assert.Equal(new[] { "FRU001 10 KG rosse", "VER002 4 KG " }, ordine.Positionen.Select(p => $"{p.Artikel.ArtikelNr} {p.Menge} {p.Lagereinheit.EinheitNr} {p.ExterneNotizen}"));
    }

    [Fact]
    public async Task Save_as_template_asks_a_name_and_warns_on_an_empty_one()
    {
        using var app = new ClientiHost();
        var carrello = await OpenCart(app);
        // The prompt is static host state, so it is swapped for a stub and always restored in
        // finally.
        var prompt = MauiHost.Prompt;
        try
        {
            MauiHost.Prompt = (page, args) => Task.FromResult("");
            await ClientiHost.Do(() => carrello.SalvaModelloCommand.ExecuteAsync(null));
            await ClientiHost.WaitFor(() => app.Alerts.Contains("Attenzione!: Per poter salvare il modello è necessario specificarne il nome!"));

            MauiHost.Prompt = (page, args) => Task.FromResult("Settimana tipo");
            await ClientiHost.Do(() => carrello.SalvaModelloCommand.ExecuteAsync(null));
            await ClientiHost.WaitFor(() => app.Alerts.Contains("Successo!: Template creato con successo, lo trovi nella sezione ordini!"));
        }
        finally
        {
            MauiHost.Prompt = prompt;
        }
        // Templates are the rows that are not IsTemp. Single also proves the empty name saved
        // nothing.
        var modello = await MauiHost.Dispatcher.DispatchAsync(() => global::Clienti.App.LocalDB.ModelliOrdini.Single(m => !m.IsTemp));
        Assert.Equal(("Settimana tipo", 2), (modello.NomeModello, modello.NumeroRighe));
        // Saving a template leaves the cart's lines in place.
        Assert.Equal(2, carrello.Carrello.NumeroRighe);
    }
}
