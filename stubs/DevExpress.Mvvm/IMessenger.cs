// Stand-in for DevExpress's DevExpress.Mvvm.IMessenger (compile-only, not served by any registry): sends messages between view models.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public interface IMessenger
{
    void Send<TMessage>(TMessage message);
    void Register<TMessage>(object recipient, Action<TMessage> action);
    void Unregister(object recipient);
}
