/*
 * Tests order templates. OpenTemplates builds a two-line cart, saves it as a template with the
 * given name and note, and empties the cart. It then opens the Ordini tab and waits until the
 * template list shows that one template. The tests drive the list and detail view models through
 * ClientiHost.Do. They read saved templates from App.LocalDB, leaving out records flagged IsTemp.
 */
using Clienti.LocalData.Models;
using Clienti.ViewModels;
using Clienti.Views;
using Stubs.Host;
using Velvoto.Models;
using Xunit;

namespace Tests.Clienti;

public class TemplatesTests : IClassFixture<ErpFixture>
{
    /// <summary>
    /// Shared unit for every cart line; only its number is set.
    /// </summary>
    private static readonly Einheit Kg = new() { EinheitNr = "KG" };

    /// <summary>Saves the cart with two lines as a template, empties it and opens the templates.</summary>
    private static async Task<ModelloOrdiniViewModel> OpenTemplates(ClientiHost app, string nome, string note)
    {
        await app.StartLoggedIn();
        // Everything runs in one dispatched block, so the template is saved with both lines and
        // the note before the cart is emptied.
        await ClientiHost.Do(() =>
        {
            ModelliOrdini.AggiungiAlCarrello(new Artikel { ArtikelNr = "FRU001", Bezeichnung1 = "Mele Golden" }, Kg, 10, null);
            ModelliOrdini.AggiungiAlCarrello(new Artikel { ArtikelNr = "VER002", Bezeichnung1 = "Zucchine" }, Kg, 4, null);
            var carrello = ModelliOrdini.Carrello;
            carrello.NoteOrdine = note;
            carrello.SalvaComeModello(nome);
            ModelliOrdini.SvuotaCarrello();
        });
        await MauiHost.TapTab("Ordini");
        var modelli = await ClientiHost.ViewModelOf<ModelloOrdiniPage, ModelloOrdiniViewModel>();
        // Items is null until the list loads, hence the null-conditional. Waiting for IsRunning to
        // clear keeps the tests' first command from racing the load.
        await ClientiHost.WaitFor(() => modelli.Items?.Count == 1 && !modelli.IsRunning);
        return modelli;
    }

    [Fact]
    public async Task Details_edit_a_template_its_lines_and_its_name_and_the_last_line_takes_the_template_with_it()
    {
        using var app = new ClientiHost();
        var modelli = await OpenTemplates(app, "Settimana", null);

        await ClientiHost.Do(() => modelli.GoToDetailsCommand.ExecuteAsync(modelli.Items[0]));
        var dettaglio = await ClientiHost.ViewModelOf<OrdiniDetailPage, OrdiniDetailViewModel>();
        Assert.Equal("Modifica modello Settimana", dettaglio.Titolo);

        // Editing a line opens the add-to-cart page in edit mode for that article. Confirming with
        // quantity 12 returns to the detail page and updates the line in place.
        await ClientiHost.Do(() => dettaglio.ModificaCommand.ExecuteAsync(dettaglio.Ordine.RigheModelli[0]));
        var aggiungi = await ClientiHost.ViewModelOf<AggiungiAlCarrelloPage, AggiungiAlCarrelloViewModel>();
        await ClientiHost.WaitFor(() => aggiungi.IsModifica && aggiungi.Articolo?.ArtikelNr == "FRU001" && !aggiungi.IsRunning);
        await ClientiHost.Do(() => { aggiungi.Quantita = 12; aggiungi.AggiungiAlCarrelloCommand.Execute(null); });
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is OrdiniDetailPage);
        Assert.Equal(12m, dettaglio.Ordine.RigheModelli[0].Quantita);

        // Removing one of two lines asks only about that line and leaves one line in the template.
        await ClientiHost.Do(() => dettaglio.EliminaCommand.ExecuteAsync(dettaglio.Ordine.RigheModelli[1]));
        await ClientiHost.WaitFor(() => dettaglio.Ordine.RigheModelli.Count == 1 && !dettaglio.IsRunning);
        Assert.Contains("Rimuovi articolo: Vuoi rimuovere l'articolo dal modello?", app.Alerts);

        // A name made only of a space is refused with an alert, so the template is not saved.
        await ClientiHost.Do(() => { dettaglio.Ordine.NomeModello = " "; return dettaglio.SalvaOrdineCommand.ExecuteAsync(null); });
        Assert.Contains("Attenzione: È necessario indicare il nome del modello", app.Alerts);
        await ClientiHost.Do(() => { dettaglio.Ordine.NomeModello = "Lunedì"; dettaglio.Ordine.NoteOrdine = "Presto"; return dettaglio.SalvaOrdineCommand.ExecuteAsync(null); });
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is ModelloOrdiniPage && !modelli.IsRunning);
        // Reads the database on the UI thread. Single fails unless exactly one saved template
        // exists, with the new name, the note and one line.
        var salvato = await MauiHost.Dispatcher.DispatchAsync(() => global::Clienti.App.LocalDB.ModelliOrdini.AsEnumerable().Single(m => !m.IsTemp));
        Assert.Equal(("Lunedì", "Presto", 1), (salvato.NomeModello, salvato.NoteOrdine, salvato.NumeroRighe));

        await ClientiHost.Do(() => modelli.GoToDetailsCommand.ExecuteAsync(modelli.Items[0]));
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is OrdiniDetailPage && dettaglio.Ordine.RigheModelli.Count == 1);
        // Deleting the only remaining line warns that the template goes with it. Afterwards the
        // app is back on the list and no saved template is left.
        await ClientiHost.Do(() => dettaglio.EliminaCommand.ExecuteAsync(dettaglio.Ordine.RigheModelli[0]));
        await ClientiHost.WaitFor(() => MauiHost.CurrentPage is ModelloOrdiniPage);
        Assert.Contains(app.Alerts, a => a.StartsWith("Rimuovi modello: Stai per rimuovere l'ultima riga dal modello."));
        Assert.Empty(await MauiHost.Dispatcher.DispatchAsync(() => global::Clienti.App.LocalDB.ModelliOrdini.Where(m => !m.IsTemp).ToList()));
    }

    [Fact]
    public async Task A_template_goes_to_the_cart_with_its_notes_and_is_deleted_after_asking()
    {
        using var app = new ClientiHost();
        var modelli = await OpenTemplates(app, "Settimana", "Scarico dal retro");
        // The cart gets its own note before the template is added, to show how the two notes
        // combine.
        await ClientiHost.Do(() => { ModelliOrdini.Carrello.NoteOrdine = "Urgente"; global::Clienti.App.LocalDB.SaveChanges(); });

        await ClientiHost.Do(() => modelli.AggiungiAlCarrelloCommand.ExecuteAsync(modelli.Items[0]));
        Assert.Contains("Successo!: I prodotti sono stati aggiunti al carrello!", app.Alerts);
        var carrello = await MauiHost.Dispatcher.DispatchAsync(() => ModelliOrdini.Carrello);
        // The template's note is appended after the cart's on a new line, giving
        // "Urgente\r\nScarico dal retro", and its two lines join the cart.
        Assert.Equal(("Urgente\r\nScarico dal retro", 2), (carrello.NoteOrdine, carrello.NumeroRighe));

        // A declined deletion keeps the template; an accepted one empties the list after a
        // confirmation naming the template.
        app.Answer = alert => false;
        await ClientiHost.Do(() => modelli.EliminaCommand.ExecuteAsync(modelli.Items[0]));
        Assert.Single(modelli.Items);
        app.Answer = alert => alert.Accept != null;
        await ClientiHost.Do(() => modelli.EliminaCommand.ExecuteAsync(modelli.Items[0]));
        await ClientiHost.WaitFor(() => modelli.Items.Count == 0 && !modelli.IsRunning);
        Assert.Contains("Elimina modello: Sei sicuro di voler eliminare il modello Settimana?", app.Alerts);
    }
}
