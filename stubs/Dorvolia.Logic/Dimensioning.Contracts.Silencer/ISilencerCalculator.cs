// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Silencer.ISilencerCalculator (compile-only, not served by any registry): calculates silencers.
namespace Dorvolia.Logic.Dimensioning.Contracts.Silencer;

public interface ISilencerCalculator
{
}
