// Stand-in for DevExpress's DevExpress.Xpf.Core.Native.LayoutTreeHelperCore (compile-only, not served by any registry): walks the visual tree.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core.Native;

public static class LayoutTreeHelperCore
{
    public static IEnumerable<DependencyObject> Children(DependencyObject root)
    {
    if (root == null) yield break;
    for (var i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(root); i++)
    {
    var child = System.Windows.Media.VisualTreeHelper.GetChild(root, i);
    yield return child;
    foreach (var grandChild in Children(child)) yield return grandChild;
    }
    }
    public static T Find<T>(DependencyObject root) where T : DependencyObject => Children(root).OfType<T>().FirstOrDefault();
}
