// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Silencer.SilencerInstance (compile-only, not served by any registry): a silencer found by the search.
namespace Dorvolia.Logic.Dimensioning.Contracts.Silencer;

public class SilencerInstance : ProductInstance, IPositionInfo
{
}
