// Stand-in for DevExpress's DevExpress.Data.SummaryItemType (compile-only, not served by any registry): how a grid summary sums up.
namespace DevExpress.Data;

public enum SummaryItemType
{
    Sum,
    Min,
    Max,
    Count,
    Average,
    Custom,
    None
}
