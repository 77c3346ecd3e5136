// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.DisplayType (compile-only, not served by any registry): what a drawing shows: the product, the room or both.
namespace Dorvolia.Wpf.WiSel.Contracts;

public enum DisplayType
{
    Product,
    Room,
    Both
}
