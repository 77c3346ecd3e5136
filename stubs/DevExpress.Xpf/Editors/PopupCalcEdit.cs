// Stand-in for DevExpress's DevExpress.Xpf.Editors.PopupCalcEdit (compile-only, not served by any registry): a number editor with a calculator drop-down.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors;

public class PopupCalcEdit : TextEdit
{
    public decimal Value { get; set; }
    public bool ShowEditorButtons { get; set; }
    public int EditValuePostDelay { get; set; }
    public PostMode EditValuePostMode { get; set; }
    public event EventHandler<EditValueChangingEventArgs> EditValueChanging;
    public event EventHandler<OpenPopupEventArgs> PopupOpening;
    public event RoutedEventHandler PopupOpened;
    public event EventHandler<ClosingPopupEventArgs> PopupClosing;
    public void CancelPopup() { }
}
