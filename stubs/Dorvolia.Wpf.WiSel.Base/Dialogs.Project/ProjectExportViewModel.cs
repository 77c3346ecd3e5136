// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Dialogs.Project.ProjectExportViewModel (compile-only, not served by any registry): the project export dialog.
namespace Dorvolia.Wpf.WiSel.Base.Dialogs.Project;

public class ProjectExportViewModel
{
    public Dorvolia.Logic.Export.Contracts.DataClasses.ExportOptions ExportOptions { get; } = new();
}
