// Stand-in for the host program's Dorvolia.Literals.ProjectPositionType (compile-only, not served by any registry): the kind of node a project position is in the project tree.
namespace Dorvolia.Literals;

public enum ProjectPositionType
{
    None,
    Accessory,
    // one node kind under two names: the project tree says AccessoryItem/ProjectItem, the detail factory Accessory/Product
    AccessoryItem = Accessory,
    AirOutlets,
    Artikel,
    Child,
    Group,
    Parent,
    Part,
    Plant,
    Position,
    Product,
    ProjectItem = Product,
    Reference,
    Room,
    RoomSurface,
    Root,
    Singel,
    Sparepart,
    Undefined,
    Variante
}
