// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.DataClasses.FormulaCaption (compile-only, not served by any registry): a caption with a formula symbol.
namespace Dorvolia.Wpf.WiSel.Contracts.DataClasses;

public class FormulaCaption
{
}
