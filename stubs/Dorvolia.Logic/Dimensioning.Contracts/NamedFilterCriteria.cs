// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.NamedFilterCriteria (compile-only, not served by any registry): the filter criteria a describer names.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public enum NamedFilterCriteria
{
    VolumeFlow,
    StaticPressureLoss,
    StaticPressureLossMin,
    StaticPressureLossMax
}
