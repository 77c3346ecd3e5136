// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.BaseDetailEntityViewModel`1 (compile-only, not served by any registry): base of the detail of one entity.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public abstract class BaseDetailEntityViewModel<T> : BaseViewModel, IBaseEntityViewModel
{
}
