// Stand-in for DevExpress's DevExpress.Mvvm.AsyncCommand (compile-only, not served by any registry): a command that runs a task.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public class AsyncCommand : IAsyncCommand
{
    public CancellationTokenSource CancellationTokenSource { get; private set; } = new();
    public System.Windows.Input.ICommand CancelCommand => new DelegateCommand(() => CancellationTokenSource.Cancel());
    private readonly Func<Task> execute;
    private readonly Func<bool> canExecute;
    /// <summary>
    /// This stub ignores allowMultipleExecution and refuses a second run while one executes;
    /// DevExpress allows that when the flag is true.
    /// </summary>
    public AsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowMultipleExecution = false) { this.execute = execute; this.canExecute = canExecute; }
    public bool IsExecuting { get; private set; }
    public event EventHandler CanExecuteChanged;
    public bool CanExecute(object parameter) => !IsExecuting && (canExecute?.Invoke() ?? true);
    public async void Execute(object parameter) { IsExecuting = true; try { await execute(); } finally { IsExecuting = false; } }
    public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
}
