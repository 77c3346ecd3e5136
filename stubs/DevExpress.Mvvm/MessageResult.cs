// Stand-in for DevExpress's DevExpress.Mvvm.MessageResult (compile-only, not served by any registry): the button a message box was closed with.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public enum MessageResult
{
    None,
    OK,
    Cancel,
    Yes,
    No
}
