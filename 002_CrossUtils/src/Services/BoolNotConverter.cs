using System.Globalization;

namespace CrossUtils.Services;

/// <summary>
/// Negates a bool, in both directions. Usable as an element and as a markup extension.
/// </summary>
public class BoolNotConverter : IValueConverter, IMarkupExtension<BoolNotConverter>
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);

    public BoolNotConverter ProvideValue(IServiceProvider serviceProvider) => this;

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;
}
