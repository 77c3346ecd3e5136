// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Commands.UiDelegateCommandBase (compile-only, not served by any registry): a command with can-execute and visibility delegates.
namespace Dorvolia.Wpf.WiSel.Base.Commands;

public class UiDelegateCommandBase : IUiDelegateCommand
{
    private readonly Action execute;
    private readonly Func<bool> canExecute;
    private readonly Func<bool> isVisible;
    public UiDelegateCommandBase() { }
    public UiDelegateCommandBase(Action execute, Func<bool> canExecute = null, Func<bool> isVisible = null) { this.execute = execute; this.canExecute = canExecute; this.isVisible = isVisible; }
    public UiDelegateCommandBase(Action<object> execute, Func<object, bool> canExecute) : this(() => execute(null), () => canExecute(null)) { }
    public object ParentViewModel { get; private set; }
    public void SetParentViewModel(object parentViewModel) => ParentViewModel = parentViewModel;
    public event EventHandler CanExecuteChanged;
    public virtual bool CanExecute(object parameter) => canExecute?.Invoke() ?? true;
    public virtual bool IsVisible(object parameter) => isVisible?.Invoke() ?? true;
    public virtual void Execute(object parameter) => execute?.Invoke();
    public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
}
