// Stand-in for the product-data library's WiParts.Contracts.PropertyHandler.PropertyID (compile-only, not served by any registry): the ids of common product properties.
namespace WiParts.Contracts.PropertyHandler;

public static class PropertyID
{
    public const int Shape = 56;
}
