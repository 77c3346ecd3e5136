// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IPropertyValueFactory (compile-only, not served by any registry): creates property values.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IPropertyValueFactory
{
    IValue CreateCopy(IValue value);
}
