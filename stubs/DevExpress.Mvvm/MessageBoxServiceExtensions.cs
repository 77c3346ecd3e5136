// Stand-in for DevExpress's DevExpress.Mvvm.MessageBoxServiceExtensions (compile-only, not served by any registry): the short forms of showing a message box.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public static class MessageBoxServiceExtensions
{
    public static System.Windows.MessageBoxResult Show(this IMessageBoxService service, string messageBoxText, string caption = "", System.Windows.MessageBoxButton button = System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage icon = System.Windows.MessageBoxImage.None) => (System.Windows.MessageBoxResult)service.Show(messageBoxText, caption, (MessageButton)button, MessageIcon.None, MessageResult.None);
    public static MessageResult ShowMessage(this IMessageBoxService service, string messageBoxText, string caption = "", MessageButton button = MessageButton.OK, MessageIcon icon = MessageIcon.None) => service.Show(messageBoxText, caption, button, icon, MessageResult.None);
}
