// Stand-in for the host program's Dorvolia.Literals.ProjectProductPositionType (compile-only, not served by any registry): the kind of product a project position holds.
namespace Dorvolia.Literals;

public enum ProjectProductPositionType
{
    None
}
