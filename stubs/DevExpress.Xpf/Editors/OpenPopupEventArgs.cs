// Stand-in for DevExpress's DevExpress.Xpf.Editors.OpenPopupEventArgs (compile-only, not served by any registry): a drop-down about to open.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors;

public class OpenPopupEventArgs : RoutedEventArgs
{
    public bool Cancel { get; set; }
}
