// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Commands.UiDelegateCommandBase (compile-only, not served by any registry): a command with can-execute and visibility delegates.
namespace Dorvolia.Wpf.WiSel.Base.Commands;

public class UiDelegateCommandBase : DelegateCommand, IUiDelegateCommand
{
    public UiDelegateCommandBase(Action execute, Func<bool> canExecute = null, Func<bool> isVisible = null) : base(execute, canExecute) => IsVisible = isVisible;
    public Func<bool> IsVisible { get; }
}
