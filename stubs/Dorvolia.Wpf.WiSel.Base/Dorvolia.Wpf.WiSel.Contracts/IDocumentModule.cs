// Stand-in for the host program's Dorvolia.Wpf.WiSel.Contracts.IDocumentModule (compile-only, not served by any registry): a module the host shows as a document.
namespace Dorvolia.Wpf.WiSel.Contracts;

public interface IDocumentModule
{
    ModuleContext ModuleContext { get; }
}
