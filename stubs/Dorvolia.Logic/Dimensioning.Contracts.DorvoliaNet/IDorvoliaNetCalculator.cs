// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet.IDorvoliaNetCalculator (compile-only, not served by any registry): calculates DorvoliaNet systems.
namespace Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;

public interface IDorvoliaNetCalculator
{
}
