// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.IFilterContainer (compile-only, not served by any registry): a view model that holds a search filter.
namespace Dorvolia.Wpf.WiSel.Contracts;

public interface IFilterContainer
{
    object Filter { get; set; }
}
