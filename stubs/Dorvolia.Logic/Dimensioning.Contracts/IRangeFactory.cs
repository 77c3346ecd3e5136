// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IRangeFactory (compile-only, not served by any registry): creates value ranges.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IRangeFactory
{
    IRange Create(int minValue, int maxValue, int step);
}
