// Stand-in for the product-data library's WiParts.Contracts.IProductValueProvider (compile-only, not served by any registry): provides the valid values of product properties.
namespace WiParts.Contracts;

public interface IProductValueProvider
{
    IValueOptions AllValuesFor(string family, int propertyId);
    IValueOptions ValidValuesFor(IProductInstance productInstance, int propertyId);
    IEnumerable<int> DependantProperties(string family, int propertyId);
    List<IAccessory> GetAccessories(IProductInstance product);
}
