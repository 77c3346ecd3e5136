// Stand-in for DevExpress's DevExpress.Mvvm.Native.MayBe (compile-only, not served by any registry): TEMP
namespace DevExpress.Mvvm.Native;

public static class MayBe
{
}
