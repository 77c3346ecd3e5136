// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet.IWiNetSelectionInfo (compile-only, not served by any registry): the selection of a DorvoliaNet module.
namespace Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;

public interface IWiNetSelectionInfo
{
    string Key { get; }
    IProductInstance Product { get; }
    int Current { get; }
    int Next { get; }
}
