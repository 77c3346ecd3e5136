// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValueList (compile-only, not served by any registry): a list of property values.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class PropertyValueList : List<PropertyValue>
{
}
