// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.BaseContextEntityViewModel`2 (compile-only, not served by any registry): base of a module's context: a list and a detail view model.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public abstract class BaseContextEntityViewModel<TListItem, TDetailItem> : BaseViewModel
{
}
