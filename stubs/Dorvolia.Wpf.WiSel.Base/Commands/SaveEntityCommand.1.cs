// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Commands.SaveEntityCommand`1 (compile-only, not served by any registry): saves an entity of a view model.
namespace Dorvolia.Wpf.WiSel.Base.Commands;

public class SaveEntityCommand<T> : UiDelegateCommandBase
{
    public SaveEntityCommand(object viewModel) => ViewModel = viewModel;
    public object ViewModel { get; }
}
