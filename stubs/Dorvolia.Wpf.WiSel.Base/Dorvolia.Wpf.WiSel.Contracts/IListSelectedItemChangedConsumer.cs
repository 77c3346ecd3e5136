// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.IListSelectedItemChangedConsumer (compile-only, not served by any registry): a view model told when the list selection changes.
namespace Dorvolia.Wpf.WiSel.Contracts;

public interface IListSelectedItemChangedConsumer
{
    void ListSelectedItemChanged(object selectedItem);
}
