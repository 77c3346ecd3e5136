// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.IBaseEntityViewModel (compile-only, not served by any registry): a view model that edits an entity.
namespace Dorvolia.Wpf.WiSel.Contracts;

public interface IBaseEntityViewModel
{
    ViewModelPurpose Purpose { get; set; }
    object SelectedItem { get; set; }
}
