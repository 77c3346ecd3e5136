// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.IExportCommandContainer (compile-only, not served by any registry): a view model with an export command.
namespace Dorvolia.Wpf.WiSel.Contracts;

public interface IExportCommandContainer
{
    System.Windows.Input.ICommand ExportCommand { get; }
}
