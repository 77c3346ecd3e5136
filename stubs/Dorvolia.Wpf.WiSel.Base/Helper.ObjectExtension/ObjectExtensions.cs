// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Helper.ObjectExtension.ObjectExtensions (compile-only, not served by any registry): TEMP
namespace Dorvolia.Wpf.WiSel.Base.Helper.ObjectExtension;

public static class ObjectExtensions
{
}
