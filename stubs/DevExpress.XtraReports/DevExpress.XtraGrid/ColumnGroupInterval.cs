// Stand-in for DevExpress's DevExpress.XtraGrid.ColumnGroupInterval (compile-only, not served by any registry): how grid rows are grouped.
namespace DevExpress.XtraGrid;

public enum ColumnGroupInterval
{
    Default,
    Value,
    Alphabetical
}
