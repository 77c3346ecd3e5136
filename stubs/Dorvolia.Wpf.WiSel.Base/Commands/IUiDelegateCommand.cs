// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Commands.IUiDelegateCommand (compile-only, not served by any registry): a command whose visibility follows a delegate.
namespace Dorvolia.Wpf.WiSel.Base.Commands;

public interface IUiDelegateCommand : IDelegateCommand
{
}
