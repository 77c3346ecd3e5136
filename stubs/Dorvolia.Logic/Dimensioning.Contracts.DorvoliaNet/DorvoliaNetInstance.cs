// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet.DorvoliaNetInstance (compile-only, not served by any registry): a DorvoliaNet system found by the search.
namespace Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;

public class DorvoliaNetInstance : ProductInstance, IPositionInfo
{
}
