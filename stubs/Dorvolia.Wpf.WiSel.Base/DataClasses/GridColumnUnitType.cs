// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.DataClasses.GridColumnUnitType (compile-only, not served by any registry): the unit of a grid column width.
namespace Dorvolia.Wpf.WiSel.Base.DataClasses;

public enum GridColumnUnitType
{
    Auto,
    Pixel,
    Star
}
