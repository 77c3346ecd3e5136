// Stand-in for the host program's Dorvolia.Literals.ProjectContactType (compile-only, not served by any registry): the function a contact has in a project.
namespace Dorvolia.Literals;

public enum ProjectContactType
{
    Responsible,
    ProjectApprover
}
