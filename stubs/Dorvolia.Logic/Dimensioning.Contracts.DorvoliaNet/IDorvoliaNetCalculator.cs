// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet.IDorvoliaNetCalculator (compile-only, not served by any registry): calculates DorvoliaNet systems.
namespace Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;

public interface IDorvoliaNetCalculator
{
    IList<IWiNetSelectionInfo> CalcDorvoliaNetModules(DorvoliaNetFilter filter);
    int CalculateMax(IEnumerable<IWiNetSelectionInfo> selectionResult, IWiNetSelectionInfo selection);
    void RecalcMetaProperties(DorvoliaNetInstance instance, IProductInstance product);
    void UpdateSelectionInfos(IEnumerable<IWiNetSelectionInfo> selectionInfos);
}
