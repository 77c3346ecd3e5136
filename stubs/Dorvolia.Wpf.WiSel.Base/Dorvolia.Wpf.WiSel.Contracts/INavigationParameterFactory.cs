// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.INavigationParameterFactory (compile-only, not served by any registry): creates navigation parameters.
namespace Dorvolia.Wpf.WiSel.Contracts;

public interface INavigationParameterFactory
{
    NavigationParameter Create(ModuleContext targetModuleContext, long? targetId, ModuleContext sourceModuleContext = ModuleContext.None, Region targetRegion = Region.MainRegion, Region sourceRegion = Region.MainRegion, NavigationAction action = NavigationAction.None, object actionParameter = null);
}
