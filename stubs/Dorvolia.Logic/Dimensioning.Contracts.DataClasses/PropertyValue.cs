// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue (compile-only, not served by any registry): a value of a product property with its text and the products that offer it.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class PropertyValue : IValue
{
    public object UntypedValue { get; protected set; }
    public string Text { get; set; }
    public List<IProductClass> Products { get; set; } = new();
}
