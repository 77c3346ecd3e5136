// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Converters.MoreThanxElementsConverter (compile-only, not served by any registry): tells whether a collection has at least MinCount elements.
namespace Dorvolia.Wpf.WiSel.Base.Converters;

public class MoreThanxElementsConverter : System.Windows.Data.IValueConverter
{
    public int MinCount { get; set; }
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value is System.Collections.IEnumerable items && items.Cast<object>().Count() >= MinCount;
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
}
