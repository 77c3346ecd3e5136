// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.AirOutlet.AirOutletInstance (compile-only, not served by any registry): an air outlet found by the search.
namespace Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;

public class AirOutletInstance : ProductInstance, IPositionInfo
{
}
