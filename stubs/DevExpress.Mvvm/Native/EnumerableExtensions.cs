// Stand-in for DevExpress's DevExpress.Mvvm.Native.EnumerableExtensions (compile-only, not served by any registry): collection helpers.
namespace DevExpress.Mvvm.Native;

public static class EnumerableExtensions
{
    public static System.Collections.ObjectModel.ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source) => new(source);
    public static System.Collections.ObjectModel.ReadOnlyObservableCollection<T> ToReadOnlyObservableCollection<T>(this IEnumerable<T> source) => new(new System.Collections.ObjectModel.ObservableCollection<T>(source));
    public static int IndexOf<T>(this IEnumerable<T> source, Func<T, bool> predicate) { var index = 0; foreach (var item in source) { if (predicate(item)) return index; index++; } return -1; }
}
