// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.IBaseViewModel (compile-only, not served by any registry): a host view model.
namespace Dorvolia.Wpf.WiSel.Contracts;

public interface IBaseViewModel
{
}
