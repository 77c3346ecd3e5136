// Stand-in for the host program's Dorvolia.Literals.PivotColor (compile-only, not served by any registry): the colour a size-pivot cell is marked with.
namespace Dorvolia.Literals;

public enum PivotColor
{
    Default,
    Good,
    Warning
}
