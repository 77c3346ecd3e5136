// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue (compile-only, not served by any registry): a property id with its value.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class PropertyValue
{
}
