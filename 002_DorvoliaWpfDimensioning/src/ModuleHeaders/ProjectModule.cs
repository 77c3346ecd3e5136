/*
 * Declares the project details document module, pairing ProjectContextView with
 * ProjectContextViewModel through DocumentModuleBase.
 */
using Ninject;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.Project.Views;
using Dorvolia.Wpf.WiSel.Base.Modules;
using Dorvolia.Wpf.Images;

namespace Dorvolia.Wpf.Dimensioning.ModuleHeaders
{
    /// <summary>
    /// Main Modul for project details.
    /// </summary>
    public class ProjectModule : DocumentModuleBase<ProjectContextView, ProjectContextViewModel>
    {
        /// <summary>
        /// The caption, Glossary.Dimensioning.DimensioningProject, is the same one
        /// ProjectTreeModule uses, so ModuleContext.Project is what tells the two apart.
        /// </summary>
        public ProjectModule(IKernel kernel)
            : base(kernel)
        {
                this.ModuleContext = ModuleContext.Project;
                this.ImageUri = WiImageHelper.GetImageUri("Svg/Menu/Neu/projekte.svg");
                this.Caption = Glossary.Dimensioning.DimensioningProject;
        }
    }
}
