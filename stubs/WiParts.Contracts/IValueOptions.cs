// Stand-in for the product-data library's WiParts.Contracts.IValueOptions (compile-only, not served by any registry): the options of a property value.
namespace WiParts.Contracts;

public interface IValueOptions
{
}
