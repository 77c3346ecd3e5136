// Stand-in for the host program's Dorvolia.Logic.Automation.Contracts.VdiReference (compile-only, not served by any registry): the VDI 3805 reference of a product.
namespace Dorvolia.Logic.Automation.Contracts;

public class VdiReference
{
    public VdiReference(string tgaNumber, string sheetNumber, string productRevision) { TgaNumber = tgaNumber; SheetNumber = sheetNumber; ProductRevision = productRevision; }
    public string TgaNumber { get; }
    public string SheetNumber { get; }
    public string ProductRevision { get; }
}
