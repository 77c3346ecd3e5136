// Stand-in for the product-data library's WiParts.Contracts.IProductValueProvider (compile-only, not served by any registry): provides the valid values of product properties.
namespace WiParts.Contracts;

public interface IProductValueProvider
{
}
