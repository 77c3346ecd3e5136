// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Silencer.SilencerSearching (compile-only, not served by any registry): searches silencers, one property combination after another.
namespace Dorvolia.Logic.Dimensioning.Silencer;

public abstract class SilencerSearching : ProductSearching<SilencerFilter>
{
    public bool CanContinueSearch { get; protected set; }
    public bool HasRunThroughAllCombinations { get; protected set; }
    public abstract void ResetEnumeration();
}
