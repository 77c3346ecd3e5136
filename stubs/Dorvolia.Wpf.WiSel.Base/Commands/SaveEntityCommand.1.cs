// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Commands.SaveEntityCommand`1 (compile-only, not served by any registry): saves an entity.
namespace Dorvolia.Wpf.WiSel.Base.Commands;

public class SaveEntityCommand<T> : UiDelegateCommandBase
{
}
