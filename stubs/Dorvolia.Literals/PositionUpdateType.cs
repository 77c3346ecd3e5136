// Stand-in for the host program's Dorvolia.Literals.PositionUpdateType (compile-only, not served by any registry): what a product data update changed in a project position.
namespace Dorvolia.Literals;

public enum PositionUpdateType
{
    None,
    ProductUpdated,
    ProductDeprecated,
    PropertyUpdated,
    PropertyDeprecated,
    CalculationChanged
}
