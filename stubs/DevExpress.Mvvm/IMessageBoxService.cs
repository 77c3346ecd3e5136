// Stand-in for DevExpress's DevExpress.Mvvm.IMessageBoxService (compile-only, not served by any registry): shows message boxes.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public interface IMessageBoxService
{
    MessageResult Show(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult);
}
