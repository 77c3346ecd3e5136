// Stand-in for DevExpress's DevExpress.Xpf.Core.Native.FocusHelper (compile-only, not served by any registry): keyboard focus helpers.
namespace DevExpress.Xpf.Core.Native;

public static class FocusHelper
{
    public static bool GetIsKeyboardFocusWithin(this System.Windows.UIElement element) => element.IsKeyboardFocusWithin;
}
