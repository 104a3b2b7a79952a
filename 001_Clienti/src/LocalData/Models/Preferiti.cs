using System.ComponentModel.DataAnnotations;
using Velvoto.Models;

namespace Clienti.LocalData.Models;

/// <summary>
/// An article marked as favourite, one row per article.
/// </summary>
public class Preferiti
{
    [Key]
    public string idArticolo { get; set; }

    public string Descrizione1 { get; set; }

    public string Descrizione2 { get; set; }

    public string Categoria { get; set; }

    public bool IsPreferito { get; set; }

    /// <summary>
    /// Makes the article a favourite, or no longer one if it was; returns its row, null on error.
    /// </summary>
    public static Preferiti AggiungiRimuoviPreferito(Artikel articolo, string categoria)
    {
        try
        {
            var preferito = App.LocalDB.Preferiti.Find(articolo.ArtikelNr);
            if (preferito == null)
            {
                preferito = new Preferiti { idArticolo = articolo.ArtikelNr };
                App.LocalDB.Preferiti.Add(preferito);
            }
            preferito.Descrizione1 = articolo.Bezeichnung1;
            preferito.Descrizione2 = articolo.Bezeichnung2;
            preferito.Categoria = categoria;
            preferito.IsPreferito = !preferito.IsPreferito;
            App.LocalDB.SaveChanges();
            return preferito;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// The article is no longer a favourite; returns its row, null on error.
    /// </summary>
    public static Preferiti RimuoviPreferito(Preferiti preferito)
    {
        try
        {
            var riga = App.LocalDB.Preferiti.Find(preferito.idArticolo);
            if (riga != null)
            {
                riga.IsPreferito = false;
                App.LocalDB.SaveChanges();
            }
            return riga;
        }
        catch
        {
            return null;
        }
    }
}
