using Velvoto.Models;
using WelvaLix;
using WelvaLix.Constant;
using WelvaLix.Velvoto.Models;
using Xunit;

namespace Tests.WelvaLix;

/// <summary>The CRM's calls: addresses, contacts, documents, groups, notes and lookup tables.</summary>
public class CrmTests : IClassFixture<ErpFixture>
{
    public CrmTests(ErpFixture erp)
    {
        VelvotoApi.DisposeClient();
        VelvotoApi.Personalizzazione = Personalizzazioni.Talleren;
        Assert.False(string.IsNullOrEmpty(VelvotoApi.Login(VelvotoApi.VelvotoCredentials).Result));
    }

    [Fact]
    public async Task Addresses_and_their_contacts()
    {
        var porto = await VelvotoApi.GetIndirizzo(12);
        Assert.Equal("Ristorante Al Porto", porto.Name);
        // The three search terms can be null or empty; lower-case partial terms still find the
        // addresses.
        Assert.Equal(new[] { 13 }, (await VelvotoApi.CercaIndirizzo("luca", "Bianchi", null)).Select(a => a.AdressNr));
        Assert.Equal(new[] { 12 }, (await VelvotoApi.CercaIndirizzo(null, "porto", "")).Select(a => a.AdressNr));
        // A term containing an apostrophe returns an empty list rather than failing.
        Assert.Empty(await VelvotoApi.CercaIndirizzo(null, "Dell'Orto", null));

        porto.Ort = "Paradiso";
        Assert.True(await VelvotoApi.SalvaIndirizzo(porto));
        Assert.Equal("Paradiso", (await VelvotoApi.GetIndirizzo(12)).Ort);

        var contatti = await VelvotoApi.GetContattiIndirizzo(12);
        // Contacts come in this order, with 199999 ahead of the numbered ones.
        Assert.Equal(new[] { 199999, 101, 102, 103 }, contatti.Select(k => k.KontaktNr));
        Assert.Equal("Segretario senza nome", contatti[0].Name);

        // The new contact is linked to address 12 through Adresse and gets a number above those in
        // the seed.
        var aggiunti = await VelvotoApi.AggiungiContattiIndirizzo(new List<Kontakt> { new() { Name = "Gialli", Vorname = "Eva", Adresse = new Adresse { AdressNr = 12 } } });
        var eva = Assert.Single(aggiunti);
        Assert.True(eva.KontaktNr > 104);
        eva.Vorname = "Eva Maria";
        Assert.True(await VelvotoApi.SalvaContattiIndirizzo(new List<Kontakt> { eva }));
        // The added contact is the last one in the list after the seeded contacts.
        Assert.Equal("Eva Maria", (await VelvotoApi.GetContattiIndirizzo(12)).Last().Vorname);

        Assert.Equal(2, (await VelvotoApi.GetFunzioniContatti()).Count);
        Assert.Equal(2, (await VelvotoApi.GetVocativi()).Count);
        Assert.Equal(2, (await VelvotoApi.GetIntestazioni()).Count);
        Assert.Equal(new[] { 7, 8 }, (await VelvotoApi.GetDipendenti()).Select(d => d.MitarbeiterNr));
        // soloCRM narrows the employees from 7 and 8 down to 7.
        Assert.Equal(new[] { 7 }, (await VelvotoApi.GetDipendenti(soloCRM: true)).Select(d => d.MitarbeiterNr));
        Assert.Single(await VelvotoApi.GetRappresentanti());
    }

    [Fact]
    public async Task Documents_of_an_address_and_their_attachments()
    {
        // Each document kind is found for address 12 and not for address 13.
        Assert.Single(await VelvotoApi.GetDocumentiCorrispondenza(12));
        Assert.Empty(await VelvotoApi.GetDocumentiCorrispondenza(13));
        Assert.Single(await VelvotoApi.GetDocumentiTicket(12));
        Assert.Empty(await VelvotoApi.GetDocumentiTicket(13));
        Assert.Single(await VelvotoApi.GetDocumentiNewsletter(12));
        Assert.Empty(await VelvotoApi.GetDocumentiNewsletter(13));

        var documenti = await VelvotoApi.GetDocumentiDocumenti(13);
        Assert.Equal(new[] { 5005, 5006, 5003 }, documenti.Select(d => d.DokumentNr));
        // List entries carry no Positionen; the lines come from GetDettaglioDocumento.
        Assert.Equal(("Fattura 5003", null), (documenti[2].Referenztext, documenti[2].Positionen));

        var dettaglio = await VelvotoApi.GetDettaglioDocumento(5005);
        Assert.Equal(2, dettaglio.Positionen.Count);
        // A number that is not a document returns null.
        Assert.Null(await VelvotoApi.GetDettaglioDocumento(1));

        Assert.Equal("F-0002", Assert.Single(await VelvotoApi.GetDocumentiAllegatiIndirizzo(12)).DateiNr);
        // Returns a 32-character session id together with the file number of attachment 1.
        var (sessione, file) = await VelvotoApi.GetUrlDocumento(1);
        Assert.Equal(32, sessione.Length);
        Assert.Equal("F-0002", file);
    }

    [Fact]
    public async Task Address_groups_list_one_add_and_save()
    {
        Assert.Equal(2, (await VelvotoApi.GetGruppiIndirizzo()).Count);
        Assert.Equal("Ristoranti", (await VelvotoApi.GetGruppoIndirizzo("RIST")).Bezeichnung);

        var grossisti = await VelvotoApi.AggiungiGruppo(new Adressgruppe { AdressgruppeNr = "GROS", Bezeichnung = "Grossisti" });
        Assert.Equal("Grossisti", grossisti.Bezeichnung);
        // Adding a group whose number already exists returns null.
        Assert.Null(await VelvotoApi.AggiungiGruppo(new Adressgruppe { AdressgruppeNr = "GROS", Bezeichnung = "Doppio" }));

        grossisti.Bezeichnung = "Grossisti e mercati";
        Assert.Equal("Grossisti e mercati", (await VelvotoApi.SalvaGruppo(grossisti)).Bezeichnung);
    }

    [Fact]
    public async Task Notes_with_their_references_from_the_lookup_tables()
    {
        // The lookup tables are loaded first, so the note's group, direction, grouping and
        // employee can be filled in.
        await VelvotoApi.InitValoriTabelle();

        var nota = await VelvotoApi.GetNotiziaIndirizzo(1);
        Assert.Equal(("Vendita", "In entrata", "Reclami", "Galli"),
            (nota.GruppoAvviso?.Bezeichnung, nota.APPIndirizziVerso?.Bezeichnung, nota.APPIndirizziRaggrNot?.Bezeichnung, nota.Mitarbeiter?.Name));
        Assert.Equal(new[] { 1 }, (await VelvotoApi.GetNotizieIndirizzo(12)).Select(n => n.NotizNr));
        // Passing false also returns note 2, which the default call leaves out.
        Assert.Equal(new[] { 1, 2 }, (await VelvotoApi.GetNotizieIndirizzo(12, false)).Select(n => n.NotizNr));

        var nuova = await VelvotoApi.AggiungiNotizia(new ADRNotiz { Adresse = new Adresse { AdressNr = 12 }, Notiz = "Richiamare", Zusatzfelder = new Dictionary<string, object>() });
        Assert.Equal("Richiamare", nuova.Notiz);
        nuova.Notiz = "Richiamato";
        Assert.True(await VelvotoApi.SalvaNotizia(nuova));
        Assert.Equal("Richiamato", (await VelvotoApi.GetNotiziaIndirizzo(nuova.NotizNr)).Notiz);
    }

    [Fact]
    public async Task Custom_and_lookup_tables()
    {
        Assert.True(await VelvotoApi.SetValoriTabellaCustom("ZUS_SWFatturazione", "Fatture Cloud"));
        // Unknown custom tables return false on write and null on read.
        Assert.False(await VelvotoApi.SetValoriTabellaCustom("ZUS_Inesistente", "x"));
        Assert.True(await VelvotoApi.AddNewSWUsato(new ZUS_SWContabile(), "Bilanci"));
        Assert.Equal(new[] { "Fatture Plus", "Fatture Cloud" }, (await VelvotoApi.GetValoriZUS_SWFatturazione()).Select(v => v.Bezeichnung));
        Assert.Single(await VelvotoApi.GetValoriTabellaCustom("ZUS_SWContabile", filter: "Bezeichnung@='bil'"));
        Assert.Null(await VelvotoApi.GetValoriTabellaCustom("ZUS_Inesistente"));

        Assert.Equal(new long[] { 1001 }, (await VelvotoApi.GetValoriAPPIndirizzi()).Select(v => v.ID));
        // The default call leaves out entry 5 and false includes it; the same holds for the second
        // table, which goes from one entry to two.
        Assert.Equal(new long[] { 5, 1001 }, (await VelvotoApi.GetValoriAPPIndirizzi(false)).Select(v => v.ID));
        Assert.Equal(new long[] { 1 }, (await VelvotoApi.GetValoriZUS_APPIndirizziRaggrNot()).Select(v => v.ID));
        Assert.Equal(2, (await VelvotoApi.GetValoriZUS_APPIndirizziRaggrNot(false)).Count);

        await VelvotoApi.InitValoriTabelle();
        // Each cached table begins with an empty entry (blank name or ID 0) ahead of the values,
        // and SWContabile includes the Bilanci entry added above.
        Assert.Equal(new[] { "", "Chiusa vinta", "Trattativa aperta" }, VelvotoValoriTabelle.StatiTrattativa.Select(v => v.Bezeichnung));
        Assert.Equal(new[] { "", "Galli" }, VelvotoValoriTabelle.Dipendenti.Select(v => v.Name));
        Assert.Equal(new[] { "", "Bilanci", "Conti Facili" }, VelvotoValoriTabelle.SWContabile.Select(v => v.Bezeichnung));
        Assert.Equal(new long[] { 0, 1001 }, VelvotoValoriTabelle.APPIndirizzi.Select(v => v.ID));
        Assert.Equal(new[] { "", "Galli Sara" }, VelvotoValoriTabelle.Rappresentanti.Select(v => v.Name));
        Assert.Equal(2, VelvotoValoriTabelle.Vocativi.Count);

        // SWGESStatoTrattativa takes the value 2 stored in Zusatzfelder and resolves it to "Chiusa
        // vinta", the same entry loaded into StatiTrattativa by InitValoriTabelle above.
        var indirizzo = new Adresse { Zusatzfelder = new Dictionary<string, object> { { "Z_SWGESStatoTrattativa", 2 } } };
        Assert.Equal("Chiusa vinta", indirizzo.SWGESStatoTrattativa.Bezeichnung);
    }
}
