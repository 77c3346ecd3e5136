// Stand-in for the host program's Dorvolia.Literals.ComparisonOperator (compile-only, not served by any registry): the operator a size or count limit of a filter is compared with.
namespace Dorvolia.Literals;

public enum ComparisonOperator
{
    None,
    Equal,
    NotEqual,
    LessThan,
    LessThanOrEqual,
    GreaterThan,
    GreaterThanOrEqual
}
