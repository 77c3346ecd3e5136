// Stand-in for DevExpress's DevExpress.Mvvm.MessageIcon (compile-only, not served by any registry): the icon a message box shows.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public enum MessageIcon
{
    None,
    Error,
    Question,
    Warning,
    Information
}
