using Clienti.LocalData.Models;

namespace Clienti.UIModels;

/// <summary>One group of the favourites list: the favourites of a category.</summary>
public class PreferitiUI : List<Preferiti>
{
    public string Categoria { get; }

    public PreferitiUI(string categoria, List<Preferiti> preferiti) : base(preferiti)
    {
        Categoria = categoria;
    }
}
