using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velvoto.Models;
using WelvaLix.Velvoto.Models;

namespace Clienti.LocalData.Models;

/// <summary>
/// A line of the cart or of an order template.
/// </summary>
public class RigheModelli
{
    [Key]
    public int idRiga { get; set; }

    public int idModello { get; set; }

    public string IdArticolo { get; set; }

    public string DescrizioneArticolo1 { get; set; }

    public string DescrizioneArticolo2 { get; set; }

    public decimal Quantita { get; set; }

    /// <summary>The unit's EinheitNr.</summary>
    public string UnitaMisura { get; set; }

    public string Note { get; set; }

    /// <summary>The unit, stored through UnitaMisura and found again among the app's units.</summary>
    [NotMapped]
    public Einheit UM
    {
        get => VelvotoValoriTabelle.GARSARIA_UnitaMisura?.FirstOrDefault(x => x.EinheitNr == UnitaMisura);
        set => UnitaMisura = value?.EinheitNr;
    }

    [NotMapped]
    public bool HasNote => !string.IsNullOrWhiteSpace(Note);

    /// <summary>A copy of the line, for another cart or template.</summary>
    public RigheModelli Copia() => new RigheModelli
    {
        IdArticolo = IdArticolo,
        DescrizioneArticolo1 = DescrizioneArticolo1,
        DescrizioneArticolo2 = DescrizioneArticolo2,
        Quantita = Quantita,
        UnitaMisura = UnitaMisura,
        Note = Note
    };

    public bool Delete()
    {
        try
        {
            App.LocalDB.RigheModelli.Remove(this);
            App.LocalDB.SaveChanges();
            return true;
        }
        catch
        {
            return false;
        }
    }
}
