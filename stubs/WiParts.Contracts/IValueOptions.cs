// Stand-in for the product-data library's WiParts.Contracts.IValueOptions (compile-only, not served by any registry): the values a property may take: a list, a range and a default.
namespace WiParts.Contracts;

public interface IValueOptions
{
    IEnumerable<IValue> Values { get; }
    IRange Range { get; }
    IValue DefaultValue { get; }
}
