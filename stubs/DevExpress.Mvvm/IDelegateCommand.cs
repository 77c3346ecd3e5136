// Stand-in for DevExpress's DevExpress.Mvvm.IDelegateCommand (compile-only, not served by any registry): a command whose can-execute state is raised on demand.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public interface IDelegateCommand : ICommand
{
    void RaiseCanExecuteChanged();
}
