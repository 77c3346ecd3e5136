// Stand-in for DevExpress's DevExpress.Mvvm.DelegateCommand`1 (compile-only, not served by any registry): a command that runs a delegate with a parameter.
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Mvvm;

public class DelegateCommand<T> : IDelegateCommand
{
    private readonly Action<T> execute;
    private readonly Func<T, bool> canExecute;
    public DelegateCommand(Action<T> execute, Func<T, bool> canExecute = null) { this.execute = execute; this.canExecute = canExecute; }
    public event EventHandler CanExecuteChanged;
    public bool CanExecute(object parameter) => canExecute?.Invoke((T)parameter) ?? true;
    public void Execute(object parameter) => execute((T)parameter);
    public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
}
