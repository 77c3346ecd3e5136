// Stand-in for DevExpress's DevExpress.Xpf.Editors.BaseEdit (compile-only, not served by any registry): the base of the editors: an edit value.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Editors;

public class BaseEdit : Control
{
    public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register(nameof(EditValue), typeof(object), typeof(BaseEdit));
    public object EditValue { get => GetValue(EditValueProperty); set => SetValue(EditValueProperty, value); }
}
