// Stand-in for the host program's Dorvolia.Literals.ProductGroup (compile-only, not served by any registry): the product groups of louvre dampers in the product data.
namespace Dorvolia.Literals;

public enum ProductGroup
{
    Louvre,
    GravityDamper,
    ShutterDamper
}
