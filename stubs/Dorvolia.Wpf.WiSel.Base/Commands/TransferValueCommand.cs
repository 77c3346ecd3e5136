// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Commands.TransferValueCommand (compile-only, not served by any registry): sends a value back to the module that asked for it.
namespace Dorvolia.Wpf.WiSel.Base.Commands;

public class TransferValueCommand
{
    public static void Init(System.Windows.Input.ICommand command, ModuleContext sourceModuleContext, Region sourceRegion) { }
}
