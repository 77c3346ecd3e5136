// Stand-in for the host program's Dorvolia.Logic.Export.Contracts.IProjectExporter (compile-only, not served by any registry): exports a project to a file.
namespace Dorvolia.Logic.Export.Contracts;

public interface IProjectExporter
{
    string Export(ExportOptions options);
    string GetAdditionalInfoText();
}
