// Stand-in for the host program's Dorvolia.Literals.PropertyId (compile-only, not served by any registry): the ids of silencer and louvre damper product properties (the silencer's width, height and length are 1, 2, 3).
namespace Dorvolia.Literals;

public enum PropertyId
{
    ProductId = 0,
    Width = 1,
    Height = 2,
    Length = 3,
    SplitterThickness = 4,
    ProductType = 5,
    SearchOptions = 6,
    ProductGroup = 7,
    DamperType = 140,
    LouvreMaterial = 141,
    InsectProtection = 142,
    LinkageType = 150
}
