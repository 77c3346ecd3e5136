// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.DisplayType (compile-only, not served by any registry): what a drawing shows: the product, the room or both.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public enum DisplayType
{
    Product,
    Room,
    Both
}
