/*
 * Wraps a read-only ProjectListViewModel as a project-picking dialog. A double-click in the list
 * sets DialogResult to OK and closes the current window; otherwise DialogResult keeps its default
 * Cancel. Data loading and refresh are forwarded to the list.
 */
using DevExpress.Mvvm;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using System;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;

public class SelectProjectViewModel : BaseViewModel
{
    private ICurrentWindowService CurrentWindowService => GetService<ICurrentWindowService>();

    public MessageResult DialogResult { get; set; } = MessageResult.Cancel;

    public SelectProjectViewModel(ProjectListViewModel listViewModel)
    {
        ProjectListViewModel = listViewModel;
        ProjectListViewModel.ReadOnly = true;
        ProjectListViewModel.DoubleClicked += ProjectListViewModelOnDoubleClicked;
        CreateNewProject = false;
    }

    public override void InitializeData()
    {
        ProjectListViewModel.InitializeData();
    }

    public void RefreshData()
    {
        ProjectListViewModel.RefreshList();
    }

    private void ProjectListViewModelOnDoubleClicked(object sender, EventArgs e)
    {
        DialogResult = MessageResult.OK;
        // If no window service is available, the result is still OK but the window stays open.
        CurrentWindowService?.Close();
    }

    public virtual bool CreateNewProject { get; set; }

    public virtual ProjectListViewModel ProjectListViewModel { get; protected set; }
}
