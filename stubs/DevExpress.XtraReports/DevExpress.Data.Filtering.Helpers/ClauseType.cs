// Stand-in for DevExpress's DevExpress.Data.Filtering.Helpers.ClauseType (compile-only, not served by any registry): the operator of a filter clause.
namespace DevExpress.Data.Filtering.Helpers;

public enum ClauseType
{
    Equals,
    DoesNotEqual,
    Greater,
    GreaterOrEqual,
    Less,
    LessOrEqual,
    BeginsWith
}
