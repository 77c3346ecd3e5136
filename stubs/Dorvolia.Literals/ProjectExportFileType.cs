// Stand-in for the host program's Dorvolia.Literals.ProjectExportFileType (compile-only, not served by any registry): the file types a project can be exported to.
namespace Dorvolia.Literals;

public enum ProjectExportFileType
{
    NoExport,
    GAEB90,
    Gaeb200
}
