/*
 * Groups a project list view model and a project detail view model under one document module, and
 * exposes the base class's list and detail slots as project-typed properties.
 */
using DevExpress.Mvvm;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels
{
    public class ProjectContextViewModel(IDocumentModule module, ProjectListViewModel listViewModel, ProjectDetailViewModel detailViewModel)
        : BaseContextEntityViewModel<ProjectEntity, ProjectEntity>(module, listViewModel, detailViewModel), ISupportParameter
    {
        public ProjectListViewModel ProjectListViewModel
        {
            // A direct cast, so this throws if the base slot holds another view model type, and
            // returns null if the slot is null.
            get => (ProjectListViewModel)ListViewModel;
            // Writes through to the base slot, so the base-typed and project-typed properties
            // always refer to the same instance.
            set => ListViewModel = value;
        }

        public ProjectDetailViewModel ProjectDetailViewModel
        {
            get => (ProjectDetailViewModel)DetailViewModel;
            set => DetailViewModel = value;
        }
    }
}
