// Stand-in for DevExpress's DevExpress.Xpf.Editors.EditValueChangedEventArgs (compile-only, not served by any registry): an editor's changed value.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors;

public class EditValueChangedEventArgs : RoutedEventArgs
{
    public object OldValue { get; set; }
    public object NewValue { get; set; }
}
