// Stand-in for the product-data library's WiParts.Contracts.IProductInstance (compile-only, not served by any registry): a configured product.
namespace WiParts.Contracts;

public interface IProductInstance
{
    string Family { get; }
}
