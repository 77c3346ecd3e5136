// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.RALValue (compile-only, not served by any registry): a RAL colour of a product property.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class RALValue : IValue
{
    public RALValue(IRALValue value, string text) { UntypedValue = value?.UntypedValue; Text = text; }
    public object UntypedValue { get; }
    public string Text { get; }
    public int? Value => UntypedValue as int?;
}
