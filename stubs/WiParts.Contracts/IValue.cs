// Stand-in for the product-data library's WiParts.Contracts.IValue (compile-only, not served by any registry): a value of a product property, typed or untyped.
namespace WiParts.Contracts;

public interface IValue
{
    object UntypedValue { get; }
    string Text { get; }
    bool IsNumeric => UntypedValue is int or long or float or double or decimal;
}
