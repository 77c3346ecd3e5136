// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.IUiDelegateCommand (compile-only, not served by any registry): a command whose visibility follows a delegate.
namespace Dorvolia.Wpf.WiSel.Contracts;

public interface IUiDelegateCommand : IDelegateCommand
{
    bool IsVisible(object parameter);
}
