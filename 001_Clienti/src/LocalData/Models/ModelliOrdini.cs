using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Clienti.Services;
using Microsoft.EntityFrameworkCore;
using Velvoto.Models;
using WelvaLix.Personalizzazioni.Garsaria;

namespace Clienti.LocalData.Models;

/// <summary>
/// An order template with its lines. The cart is the one row with IsTemp set.
/// </summary>
public class ModelliOrdini
{
    [Key]
    public int idModello { get; set; }

    public string NomeModello { get; set; }

    public string NoteOrdine { get; set; }

    public DateTime? DataTermineConsegna { get; set; }

    public bool IsTemp { get; set; }

    /// <summary>The ERP order this template was read from, if any.</summary>
    public string RiferimentoOrdine { get; set; }

    [ForeignKey(nameof(Models.RigheModelli.idModello))]
    public List<RigheModelli> RigheModelli { get; set; } = new();

    [NotMapped]
    public int NumeroRighe => RigheModelli?.Count ?? 0;

    /// <summary>The cart, created when missing.</summary>
    public static ModelliOrdini Carrello
    {
        get
        {
            var carrello = App.LocalDB.ModelliOrdini.Include(x => x.RigheModelli).FirstOrDefault(x => x.IsTemp == true);
            if (carrello == null)
            {
                carrello = new ModelliOrdini { IsTemp = true };
                App.LocalDB.ModelliOrdini.Add(carrello);
                App.LocalDB.SaveChanges();
            }
            return carrello;
        }
    }

    public static bool AggiungiAlCarrello(Artikel articolo, Einheit unitaMisura, decimal quantita, string note)
    {
        return AggiungiAlCarrello(new List<RigheModelli>
        {
            new RigheModelli
            {
                IdArticolo = articolo.ArtikelNr,
                DescrizioneArticolo1 = articolo.Bezeichnung1,
                DescrizioneArticolo2 = articolo.Bezeichnung2,
                Quantita = quantita,
                UM = unitaMisura,
                Note = note
            }
        });
    }

    /// <summary>Adds a copy of each line to the cart.</summary>
    public static bool AggiungiAlCarrello(List<RigheModelli> righe)
    {
        try
        {
            Carrello.RigheModelli.AddRange(righe.Select(x => x.Copia()));
            App.LocalDB.SaveChanges();
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>Deletes the cart with its lines; the next use starts a new one.</summary>
    public static bool SvuotaCarrello()
    {
        return Carrello.Delete();
    }

    /// <summary>An unsaved template from an ERP order: its lines, notes, delivery date and reference.</summary>
    public static ModelliOrdini FromOrdineVelvoto(Dokument ordine)
    {
        if (ordine == null)
        {
            return null;
        }
        ordine.GARSARIA_CheckAndAddZUS_Ordine();
        return new ModelliOrdini
        {
            NoteOrdine = ordine.GARSARIA_NoteOrdine,
            DataTermineConsegna = ordine.GARSARIA_DataTermineConsegna,
            RiferimentoOrdine = ordine.Referenztext,
            RigheModelli = (ordine.Positionen ?? new List<Position>()).Where(x => x.Artikel != null).Select(x => new RigheModelli
            {
                IdArticolo = x.Artikel.ArtikelNr,
                DescrizioneArticolo1 = x.Artikel.Bezeichnung1,
                DescrizioneArticolo2 = x.Artikel.Bezeichnung2,
                Quantita = (decimal)x.Menge,
                UnitaMisura = x.Lagereinheit?.EinheitNr,
                Note = x.ExterneNotizen
            }).ToList()
        };
    }

    /// <summary>The ERP order of this template, for the current user's address and contact.</summary>
    public Dokument ToOrdineVelvoto()
    {
        var ordine = Dokument.NuovoOrdineAcquisto();
        ordine.Dokumenttyp = new Dokumenttyp { DokumenttypNr = Constants.DOKUMENT_TYP_ORDINE };
        ordine.Adresse = Impostazioni.CurrentUser?.Adresse;
        ordine.Kontakt = Impostazioni.CurrentUser;
        ordine.GARSARIA_DataTermineConsegna = DataTermineConsegna;
        ordine.GARSARIA_NoteOrdine = NoteOrdine;
        ordine.Positionen = RigheModelli.Select(x => new Position
        {
            Artikel = new Artikel { ArtikelNr = x.IdArticolo, Bezeichnung1 = x.DescrizioneArticolo1, Bezeichnung2 = x.DescrizioneArticolo2 },
            Menge = (double)x.Quantita,
            Lagereinheit = x.UM ?? new Einheit { EinheitNr = x.UnitaMisura },
            ExterneNotizen = x.Note,
            Positionstyp = 1
        }).ToList();
        return ordine;
    }

    /// <summary>Saves a copy of this template, with its lines, under the given name.</summary>
    public ModelliOrdini SalvaComeModello(string nome)
    {
        var modello = new ModelliOrdini
        {
            NomeModello = nome,
            NoteOrdine = NoteOrdine,
            DataTermineConsegna = DataTermineConsegna,
            RiferimentoOrdine = RiferimentoOrdine,
            RigheModelli = RigheModelli.Select(x => x.Copia()).ToList()
        };
        App.LocalDB.ModelliOrdini.Add(modello);
        App.LocalDB.SaveChanges();
        return modello;
    }

    /// <summary>Deletes the template with its lines.</summary>
    public bool Delete()
    {
        try
        {
            App.LocalDB.RigheModelli.RemoveRange(RigheModelli);
            App.LocalDB.ModelliOrdini.Remove(this);
            App.LocalDB.SaveChanges();
            return true;
        }
        catch
        {
            return false;
        }
    }
}
