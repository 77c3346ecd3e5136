// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Converters.MoreThanxElementsConverter (compile-only, not served by any registry): converts a count to whether it exceeds a limit.
namespace Dorvolia.Wpf.WiSel.Base.Converters;

public class MoreThanxElementsConverter
{
}
