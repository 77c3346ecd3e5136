// Stand-in for DevExpress's DevExpress.Xpf.Core.Native.LayoutHelper (compile-only, not served by any registry): finds elements in the visual tree.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core.Native;

public static class LayoutHelper
{
    public static T FindElementByType<T>(DependencyObject root) where T : DependencyObject => LayoutTreeHelperCore.Find<T>(root);
}
