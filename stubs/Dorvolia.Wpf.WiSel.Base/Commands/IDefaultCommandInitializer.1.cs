// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Commands.IDefaultCommandInitializer`1 (compile-only, not served by any registry): sets up the default commands of a view model.
namespace Dorvolia.Wpf.WiSel.Base.Commands;

public interface IDefaultCommandInitializer<T>
{
}
