// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Helper.EnumDataSourceHelper (compile-only, not served by any registry): lists enum values with their display names for drop-downs.
namespace Dorvolia.Wpf.WiSel.Base.Helper;

public static class EnumDataSourceHelper
{
    public static IEnumerable<EnumValueInfo> GetEnumSource(IEnumerable<Enum> values, DevExpress.Mvvm.EnumMembersSortMode sortMode = DevExpress.Mvvm.EnumMembersSortMode.Default) => values.Select(v => new EnumValueInfo(v.ToString(), v)).ToList();
    public static IEnumerable<EnumValueInfo> GetEnumSource(Type enumType, DevExpress.Mvvm.EnumMembersSortMode sortMode = DevExpress.Mvvm.EnumMembersSortMode.Default) => GetEnumSource(Enum.GetValues(enumType).Cast<Enum>(), sortMode);
}
