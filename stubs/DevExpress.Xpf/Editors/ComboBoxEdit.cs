// Stand-in for DevExpress's DevExpress.Xpf.Editors.ComboBoxEdit (compile-only, not served by any registry): a drop-down editor.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Editors;

public class ComboBoxEdit : BaseEdit
{
    public object ItemsSource { get; set; }
    public event EventHandler<OpenPopupEventArgs> PopupOpening;
    public event EventHandler<EditValueChangedEventArgs> EditValueChanged;
    public void CancelPopup() { }
}
