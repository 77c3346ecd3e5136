// Stand-in for the product-data library's WiParts.Contracts.IProperty (compile-only, not served by any registry): a property of a product class.
namespace WiParts.Contracts;

public interface IProperty
{
    int Id { get; }
    string Name { get; }
    string Unit { get; }
    bool HasInfluenceOnProduct { get; }
}
