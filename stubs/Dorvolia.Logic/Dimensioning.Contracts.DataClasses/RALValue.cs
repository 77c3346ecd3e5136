// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.RALValue (compile-only, not served by any registry): a RAL colour of a product property, one of the property's values.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class RALValue : PropertyValue<int>
{
    public RALValue(IRALValue value, string text) : base(value?.UntypedValue is int number ? number : 0, text) { UntypedValue = value?.UntypedValue; }
}
