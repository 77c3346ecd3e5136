// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue`1 (compile-only, not served by any registry): a typed value of a product property.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class PropertyValue<T> : PropertyValue, IValue<T>
{
    public PropertyValue(T value, string text = null) { Value = value; UntypedValue = value; Text = text ?? value?.ToString(); }
    public T Value { get; }
}
