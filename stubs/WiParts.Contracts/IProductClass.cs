// Stand-in for the product-data library's WiParts.Contracts.IProductClass (compile-only, not served by any registry): a product (class) of the product data.
namespace WiParts.Contracts;

public interface IProductClass
{
    int Id { get; }
    string Name { get; }
    string Family { get; }
    IEnumerable<IProperty> Properties { get; }
}
