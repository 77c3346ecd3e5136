// Stand-in for the product-data library's WiParts.Contracts.IAccessory (compile-only, not served by any registry): an accessory a product can take.
namespace WiParts.Contracts;

public interface IAccessory : IProductInstance
{
    int ProposedAmount { get; }
    int ProductVersionId { get; }
    IValue<string> AccessoryType { get; }
    bool ContainsKey(int propertyId);
}
