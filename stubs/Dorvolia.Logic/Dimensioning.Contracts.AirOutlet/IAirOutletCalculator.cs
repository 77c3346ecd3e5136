// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.AirOutlet.IAirOutletCalculator (compile-only, not served by any registry): calculates air outlets.
namespace Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;

public interface IAirOutletCalculator
{
}
