/*
 * Declares the project tree document module, built from ProjectTreeContextView and its view model
 * in the Project module's namespaces.
 */
using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.Project.Views;
using Dorvolia.Wpf.WiSel.Base.Modules;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders;

/// <summary>
/// Main Modul for the project tree.
/// </summary>
public class ProjectTreeModule : DocumentModuleBase<ProjectTreeContextView, ProjectTreeContextViewModel>
{
    /// <summary>
    /// Sets only context and caption; unlike the other module headers, no ImageUri is assigned
    /// here.
    /// </summary>
    public ProjectTreeModule(IKernel kernel)
        : base(kernel)
    {
        this.ModuleContext = ModuleContext.ProjectTree;
        this.Caption = Glossary.Dimensioning.DimensioningProject;
    }
}
