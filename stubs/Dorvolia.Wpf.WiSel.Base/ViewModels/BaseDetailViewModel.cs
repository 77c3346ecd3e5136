// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.BaseDetailViewModel (compile-only, not served by any registry): base of a detail panel.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public abstract class BaseDetailViewModel : BaseViewModel
{
}
