// Stand-in for DevExpress's DevExpress.Mvvm.Native.EnumDataSourceHelper (compile-only, not served by any registry): lists enum values for a drop-down.
namespace DevExpress.Mvvm.Native;

public static class EnumDataSourceHelper
{
    public static IEnumerable<EnumMemberInfo> GetEnumSource(IEnumerable<Enum> values, EnumMembersSortMode sortMode = EnumMembersSortMode.Default) => values.Select(v => new EnumMemberInfo(v.ToString(), v)).ToList();
}
