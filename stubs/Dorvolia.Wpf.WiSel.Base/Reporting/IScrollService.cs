// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Reporting.IScrollService (compile-only, not served by any registry): scrolls a view to an item.
namespace Dorvolia.Wpf.WiSel.Base.Reporting;

public interface IScrollService
{
    void ScrollTo(object item);
}
