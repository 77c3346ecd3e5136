// Stand-in for DevExpress's DevExpress.Mvvm.DelegateCommand (compile-only, not served by any registry): a command that runs a delegate.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public class DelegateCommand : IDelegateCommand
{
    private readonly Action execute;
    private readonly Func<bool> canExecute;
    public DelegateCommand(Action execute, Func<bool> canExecute = null) { this.execute = execute; this.canExecute = canExecute; }
    public event EventHandler CanExecuteChanged;
    public bool CanExecute(object parameter) => canExecute?.Invoke() ?? true;
    public void Execute(object parameter) => execute();
    public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
}
