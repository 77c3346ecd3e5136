// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.DataClasses.NavigationParameter (compile-only, not served by any registry): where and why the host navigates.
namespace Dorvolia.Wpf.WiSel.Contracts.DataClasses;

public class NavigationParameter
{
}
