// Stand-in for the host program's Dorvolia.Literals.NavigationAction (compile-only, not served by any registry): what a navigation asks the target module to do.
namespace Dorvolia.Literals;

public enum NavigationAction
{
    None,
    Add,
    AddNew,
    ChangeFilter,
    ClickPosition,
    CreateNew,
    Export,
    GotoDetail,
    GotoMain,
    NavigateTo,
    NavigateToExactEntity,
    Remove,
    Select,
    SelectOnly,
    ShowDialog
}
