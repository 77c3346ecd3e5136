// Stand-in for the host program's Dorvolia.Logic.Common.CollectionExtensions (compile-only, not served by any registry): collection helpers.
namespace Dorvolia.Logic.Common;

public static class CollectionExtensions
{
    public static void AddRange<T>(this ICollection<T> target, IEnumerable<T> items) { foreach (var item in items) target.Add(item); }
}
