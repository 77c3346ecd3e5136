// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Converters.SoundPowerDisplayTextConverter (compile-only, not served by any registry): shows a sound power level, levels below 20 only when asked.
namespace Dorvolia.Wpf.WiSel.Base.Converters;

public class SoundPowerDisplayTextConverter : System.Windows.Data.IValueConverter
{
    public bool ShowValuesLessThan20 { get; set; }
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value is IConvertible level && !ShowValuesLessThan20 && level.ToDouble(culture) < 20 ? string.Empty : value?.ToString();
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
}
