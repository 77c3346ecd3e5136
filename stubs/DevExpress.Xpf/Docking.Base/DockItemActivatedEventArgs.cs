// Stand-in for DevExpress's DevExpress.Xpf.Docking.Base.DockItemActivatedEventArgs (compile-only, not served by any registry): a dock item that became active.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Docking.Base;

public class DockItemActivatedEventArgs : RoutedEventArgs
{
    public FrameworkElement Item { get; set; }
}
