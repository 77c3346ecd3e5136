// Stand-in for the host program's Dorvolia.Literals.ProjectPositionType (compile-only, not served by any registry): the kind of node a project position is in the project tree.
namespace Dorvolia.Literals;

// The first commit names one node kind differently from file to file; such names share one value here, so that no
// switch holds two labels for one kind. The detail factory's names come first.
public enum ProjectPositionType
{
    None,
    Accessory,
    // the project tree says AccessoryItem; DorvoliaNet hangs its entries (Child) under its position as accessories
    // under a product; the reports convert a Sparepart against its parent product, as the tree does an accessory
    AccessoryItem = Accessory,
    Child = Accessory,
    Sparepart = Accessory,
    AirOutlets,
    Part,
    // the tree's Group, the image selector's Position (group icon): an outline position
    Group = Part,
    Position = Part,
    Product,
    // the tree's ProjectItem, the image selector's Artikel, DorvoliaNet's Parent (found by its module context), the
    // reports' Plant (the head of a data sheet, its children spare parts)
    ProjectItem = Product,
    Artikel = Product,
    Parent = Product,
    Plant = Product,
    Reference,
    Room,
    // the tree's Root (the project's caption, home icon): an outline position
    Root = Room,
    RoomSurface,
    Singel,
    Undefined,
    Variante
}
