// Stand-in for DevExpress's DevExpress.Mvvm.POCO.POCOViewModelExtensions (compile-only, not served by any registry): TEMP
namespace DevExpress.Mvvm.POCO;

public static class POCOViewModelExtensions
{
}
