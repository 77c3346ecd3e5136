// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue`1 (compile-only, not served by any registry): a property id with its typed value.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class PropertyValue<T> : PropertyValue
{
}
