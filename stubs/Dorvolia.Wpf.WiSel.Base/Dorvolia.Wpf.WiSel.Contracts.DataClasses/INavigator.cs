// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.DataClasses.INavigator (compile-only, not served by any registry): navigates the host between modules and regions.
namespace Dorvolia.Wpf.WiSel.Contracts.DataClasses;

public interface INavigator
{
    NavigationParameter CreateNavigationParameter(ModuleContext targetModuleContext, long? targetId, ModuleContext sourceModuleContext, Region targetRegion, Region sourceRegion, NavigationAction action, object actionParameter = null);
    Task NavigateToAsync(NavigationParameter navigationParameter);
    void NavigateTo(NavigationParameter navigationParameter);
}
