// Stand-in for DevExpress's DevExpress.Mvvm.UICommand (compile-only, not served by any registry): a button of a dialog.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public class UICommand
{
    public object Id { get; set; }
    public object Caption { get; set; }
    public System.Windows.Input.ICommand Command { get; set; }
    public bool IsDefault { get; set; }
    public bool IsCancel { get; set; }
}
