// Stand-in for DevExpress's DevExpress.Utils.EnumExtensions (compile-only, not served by any registry): flag helpers.
namespace DevExpress.Utils;

public static class EnumExtensions
{
    public static bool HasAnyFlag(this Enum value, params Enum[] flags) => flags.Any(value.HasFlag);
}
