// Stand-in for DevExpress's DevExpress.Xpf.Editors.ListBoxEdit (compile-only, not served by any registry): a list editor.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Editors;

public class ListBoxEdit : BaseEdit
{
    public object ItemsSource { get; set; }
    public string DisplayMember { get; set; }
    public string ValueMember { get; set; }
    public bool ShowBorder { get; set; } = true;
    public object StyleSettings { get; set; }
    public object SelectedItem { get; set; }
    public event RoutedEventHandler SelectedIndexChanged;
}
