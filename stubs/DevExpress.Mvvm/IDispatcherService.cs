// Stand-in for DevExpress's DevExpress.Mvvm.IDispatcherService (compile-only, not served by any registry): runs actions on the view's thread.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public interface IDispatcherService
{
    Task BeginInvoke(Action action);
    void Invoke(Action action);
}
