// Stand-in for the host program's Dorvolia.Literals.ProjectPositionType (not served by any registry): the kind of node a project position is in the project tree.
namespace Dorvolia.Literals
{
    public enum ProjectPositionType
    {
        None
    }
}
