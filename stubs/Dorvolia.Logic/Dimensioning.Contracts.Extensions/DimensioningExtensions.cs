// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Extensions.DimensioningExtensions (compile-only, not served by any registry): TEMP
namespace Dorvolia.Logic.Dimensioning.Contracts.Extensions;

public static class DimensioningExtensions
{
}
