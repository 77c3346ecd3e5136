// Stand-in for the host program's Dorvolia.Literals.ProjectPositionType (compile-only, not served by any registry): the kind of node a project position is in the project tree.
namespace Dorvolia.Literals;

public enum ProjectPositionType
{
    None,
    Accessory,
    AccessoryItem,
    AirOutlets,
    Artikel,
    Child,
    Group,
    Parent,
    Part,
    Plant,
    Position,
    Product,
    ProjectItem,
    Reference,
    Room,
    RoomSurface,
    Root,
    Singel,
    Sparepart,
    Undefined,
    Variante
}
