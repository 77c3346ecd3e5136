// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Silencer.SilencerSearching (compile-only, not served by any registry): searches silencers.
namespace Dorvolia.Logic.Dimensioning.Silencer;

public class SilencerSearching
{
}
