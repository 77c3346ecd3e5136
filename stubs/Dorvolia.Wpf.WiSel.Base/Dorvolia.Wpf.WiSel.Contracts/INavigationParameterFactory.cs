// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.INavigationParameterFactory (compile-only, not served by any registry): creates navigation parameters.
namespace Dorvolia.Wpf.WiSel.Contracts;

public interface INavigationParameterFactory
{
}
