// Stand-in for the product-data library's WiParts.Contracts.IValue`1 (compile-only, not served by any registry): a typed value of a product property.
namespace WiParts.Contracts;

public interface IValue<T> : IValue
{
    T Value { get; }
}
