// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.DataClasses.GridColumnWidth (compile-only, not served by any registry): the width of a result grid column: pixels or a share.
namespace Dorvolia.Wpf.WiSel.Base.DataClasses;

public struct GridColumnWidth
{
    public GridColumnWidth(double value, GridColumnUnitType unitType = GridColumnUnitType.Pixel) { Value = value; UnitType = unitType; }
    public double Value { get; }
    public GridColumnUnitType UnitType { get; }
    public static implicit operator GridColumnWidth(double value) => new(value, GridColumnUnitType.Pixel);
}
