// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Silencer.ISilencerCalculator (compile-only, not served by any registry): calculates silencer values.
namespace Dorvolia.Logic.Dimensioning.Contracts.Silencer;

public interface ISilencerCalculator
{
    void FillupProperties(SilencerInstance instance);
    IEnumerable<IValue<int>> LengthsDataSource(SilencerInstance instance);
    void RecalcMetaProperties(SilencerInstance instance, bool withAlternatives);
}
