// Stand-in for the host program's Dorvolia.Logic.Dimensioning.InstanceFactory (compile-only, not served by any registry): creates product instances from positions.
namespace Dorvolia.Logic.Dimensioning;

public class InstanceFactory
{
}
