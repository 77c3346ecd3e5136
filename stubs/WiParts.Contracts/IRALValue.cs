// Stand-in for the product-data library's WiParts.Contracts.IRALValue (compile-only, not served by any registry): a RAL colour value.
namespace WiParts.Contracts;

public interface IRALValue : IValue
{
}
