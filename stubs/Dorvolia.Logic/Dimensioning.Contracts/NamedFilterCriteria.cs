// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.NamedFilterCriteria (compile-only, not served by any registry): the names of the filter criteria a describer knows.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public class NamedFilterCriteria
{
    public const string VolumeFlow = nameof(VolumeFlow);
    public const string StaticPressureLoss = nameof(StaticPressureLoss);
    public const string StaticPressureLossMin = nameof(StaticPressureLossMin);
    public const string StaticPressureLossMax = nameof(StaticPressureLossMax);
}
