// Stand-in for DevExpress's DevExpress.Xpf.Editors.ClosingPopupEventArgs (compile-only, not served by any registry): a drop-down about to close.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors;

public class ClosingPopupEventArgs : RoutedEventArgs
{
    public bool Cancel { get; set; }
}
