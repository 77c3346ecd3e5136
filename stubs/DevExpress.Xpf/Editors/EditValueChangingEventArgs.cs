// Stand-in for DevExpress's DevExpress.Xpf.Editors.EditValueChangingEventArgs (compile-only, not served by any registry): an editor's value about to change.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors;

public class EditValueChangingEventArgs : RoutedEventArgs
{
    public object OldValue { get; set; }
    public object NewValue { get; set; }
}
