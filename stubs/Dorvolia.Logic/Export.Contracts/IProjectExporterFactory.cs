// Stand-in for the host program's Dorvolia.Logic.Export.Contracts.IProjectExporterFactory (compile-only, not served by any registry): creates project exporters.
namespace Dorvolia.Logic.Export.Contracts;

public interface IProjectExporterFactory
{
    IProjectExporter Create(ProjectExportFileType fileType);
}
