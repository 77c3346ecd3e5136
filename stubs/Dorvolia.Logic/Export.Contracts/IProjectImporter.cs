// Stand-in for the host program's Dorvolia.Logic.Export.Contracts.IProjectImporter (compile-only, not served by any registry): imports projects.
namespace Dorvolia.Logic.Export.Contracts;

public interface IProjectImporter
{
    JsonExportWrapper Import(string file);
}
