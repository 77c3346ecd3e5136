// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.BaseListEntityViewModel`1 (compile-only, not served by any registry): base of a list of entities with a selected item.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public abstract class BaseListEntityViewModel<T> : BaseViewModel
{
}
