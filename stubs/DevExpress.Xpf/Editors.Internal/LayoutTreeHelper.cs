// Stand-in for DevExpress's DevExpress.Xpf.Editors.Internal.LayoutTreeHelper (compile-only, not served by any registry): walks the visual tree.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Internal;

public static class LayoutTreeHelper
{
    public static IEnumerable<DependencyObject> GetVisualChildren(DependencyObject root) => DevExpress.Xpf.Core.Native.LayoutTreeHelperCore.Children(root);
}
