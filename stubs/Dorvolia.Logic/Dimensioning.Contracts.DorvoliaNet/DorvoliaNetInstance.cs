// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet.DorvoliaNetInstance (compile-only, not served by any registry): a DorvoliaNet module found by the calculation.
namespace Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;

public class DorvoliaNetInstance : ProductInstance, IPositionInfo
{
    public DorvoliaNetInstance(IProductClass productClass, IWiNetSelectionInfo selectionInfo, int currentMax = 0) { ProductClass = productClass; SelectionInfo = selectionInfo; CurrentMax = currentMax; }
    public int Count { get; set; }
    public int CurrentMax { get; set; }
    public IWiNetSelectionInfo SelectionInfo { get; set; }
}
