// Stand-in for DevExpress's DevExpress.Mvvm.EnumMembersSortMode (compile-only, not served by any registry): how enum members are sorted for display.
namespace DevExpress.Mvvm;

public enum EnumMembersSortMode
{
    Default,
    DisplayName,
    DisplayNameDescending
}
