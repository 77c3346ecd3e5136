// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper.ICalculatorDamperOrLouvre (compile-only, not served by any registry): calculates louvre dampers.
namespace Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;

public interface ICalculatorDamperOrLouvre
{
}
