// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Helper.EnumHelper (compile-only, not served by any registry): TEMP
namespace Dorvolia.Wpf.WiSel.Base.Helper;

public static class EnumHelper
{
}
