// Stand-in for the product-data library's WiParts.Contracts.IProductInstance (compile-only, not served by any registry): a configured product with a value per property.
namespace WiParts.Contracts;

public interface IProductInstance
{
}
