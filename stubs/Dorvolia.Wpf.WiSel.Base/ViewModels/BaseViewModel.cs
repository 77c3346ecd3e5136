// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.BaseViewModel (compile-only, not served by any registry): base of the host's view models: services, navigation, view mode and status messages.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public abstract class BaseViewModel : ViewModelBase
{
}
