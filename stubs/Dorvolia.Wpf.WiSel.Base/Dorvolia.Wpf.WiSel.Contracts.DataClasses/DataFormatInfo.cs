// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.DataClasses.DataFormatInfo (compile-only, not served by any registry): how a value is formatted.
namespace Dorvolia.Wpf.WiSel.Contracts.DataClasses;

public class DataFormatInfo
{
}
