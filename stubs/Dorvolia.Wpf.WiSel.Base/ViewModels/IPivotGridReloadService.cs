// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.IPivotGridReloadService (compile-only, not served by any registry): reloads a pivot grid.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public interface IPivotGridReloadService
{
    void ReloadData();
}
