// Stand-in for the host program's Dorvolia.Literals.ProjectImportAction (compile-only, not served by any registry): what an import does with a project that exists already.
namespace Dorvolia.Literals;

public enum ProjectImportAction
{
    AsNew,
    Merge,
    Overwrite,
    Replace
}
