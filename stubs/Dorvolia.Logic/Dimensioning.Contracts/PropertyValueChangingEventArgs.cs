// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.PropertyValueChangingEventArgs (compile-only, not served by any registry): a property about to change, with its new value.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public class PropertyValueChangingEventArgs : PropertyChangingEventArgs
{
    public PropertyValueChangingEventArgs(string propertyName, object value) : base(propertyName) => Value = value;
    public object Value { get; }
}
