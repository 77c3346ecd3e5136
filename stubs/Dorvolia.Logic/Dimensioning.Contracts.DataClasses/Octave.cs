// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.Octave (compile-only, not served by any registry): sound levels per octave band.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class Octave
{
}
