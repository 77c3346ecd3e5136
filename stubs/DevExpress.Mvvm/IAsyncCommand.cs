// Stand-in for DevExpress's DevExpress.Mvvm.IAsyncCommand (compile-only, not served by any registry): a command that runs a task.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public interface IAsyncCommand : IDelegateCommand
{
    bool IsExecuting { get; }
    System.Windows.Input.ICommand CancelCommand { get; }
    CancellationTokenSource CancellationTokenSource { get; }
}
