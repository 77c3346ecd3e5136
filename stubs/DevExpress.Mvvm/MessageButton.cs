// Stand-in for DevExpress's DevExpress.Mvvm.MessageButton (compile-only, not served by any registry): the buttons a message box offers.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public enum MessageButton
{
    OK,
    OKCancel,
    YesNoCancel,
    YesNo
}
