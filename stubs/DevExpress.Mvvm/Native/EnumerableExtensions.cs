// Stand-in for DevExpress's DevExpress.Mvvm.Native.EnumerableExtensions (compile-only, not served by any registry): collection helpers.
namespace DevExpress.Mvvm.Native;

public static class EnumerableExtensions
{
    public static System.Collections.ObjectModel.ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source) => new(source);
}
