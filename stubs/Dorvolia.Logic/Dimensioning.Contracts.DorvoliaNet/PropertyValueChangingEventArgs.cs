// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet.PropertyValueChangingEventArgs (compile-only, not served by any registry): a property about to change, with its old and new value; a listener can refuse it.
namespace Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;

public class PropertyValueChangingEventArgs : PropertyChangingEventArgs
{
    public PropertyValueChangingEventArgs(string propertyName, object oldValue, object value) : base(propertyName) { OldValue = oldValue; Value = value; }
    public object OldValue { get; }
    public object Value { get; }
    public bool Cancel { get; set; }
}
