using System.Globalization;
using Velvoto.Models;

namespace Clienti.Services;

/// <summary>Whether an article is among the favourites.</summary>
public class IsPreferitoConverter : IValueConverter
{
    public static bool IsPreferito(Artikel articolo) =>
        articolo?.ArtikelNr != null && App.LocalDB.Preferiti.Any(x => x.idArticolo == articolo.ArtikelNr && x.IsPreferito);

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => IsPreferito(value as Artikel);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>An article's favourite icon: full when it is a favourite. Usable as an element and as a markup extension.</summary>
public class PreferitiImageSourceConverter : IValueConverter, IMarkupExtension<PreferitiImageSourceConverter>
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        ImageSource.FromFile(IsPreferitoConverter.IsPreferito(value as Artikel) ? "preferiti_pieno.png" : "preferiti.png");

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

    public PreferitiImageSourceConverter ProvideValue(IServiceProvider serviceProvider) => this;

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;
}
