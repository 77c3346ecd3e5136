// Stand-in for the product-data library's WiParts.Contracts.IRange (compile-only, not served by any registry): an integer range of allowed property values with an optional step.
namespace WiParts.Contracts;

public interface IRange
{
    int MinValue { get; }
    int MaxValue { get; }
    int Step { get; }
}
