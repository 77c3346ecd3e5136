// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet.SmartPropertyId (compile-only, not served by any registry): the ids of DorvoliaNet product properties.
namespace Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;

public static class SmartPropertyId
{
    public const int ProductName = 1;
    public const int VariantKey = 2;
}
