// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Commands.RefreshEntityWithIdCommand`1 (compile-only, not served by any registry): reloads the entity with the given id in a view model.
namespace Dorvolia.Wpf.WiSel.Base.Commands;

public class RefreshEntityWithIdCommand<T> : UiDelegateCommandBase
{
    public RefreshEntityWithIdCommand(object viewModel) => ViewModel = viewModel;
    public object ViewModel { get; }
}
