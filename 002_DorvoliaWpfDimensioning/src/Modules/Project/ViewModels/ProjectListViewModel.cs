/*
 * Lists projects in a grid and keeps the list current. The constructor stores the data manager,
 * asks it to eager-load each project's contacts, and wires a double-click command to the
 * DoubleClicked event. InitializeData fills the items, selects the navigation target or the first
 * row, and subscribes to project DataChangedMessage. Each such message reloads the changed project
 * and rebuilds the items, until OnClosing unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Mvvm;
using DevExpress.Xpf.Grid;
using Microsoft.EntityFrameworkCore;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Wpf.WiSel.Base.DataClasses;
using Dorvolia.Wpf.WiSel.Base.Messages;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;

public class ProjectListViewModel : BaseListEntityViewModel<ProjectEntity>
{
    public event EventHandler DoubleClicked;

    public IDelegateCommand MouseDoubleClickCommand
    {
        get;
    }

    public ProjectListViewModel(IDimensioningDataManager entityManager)
    {
        DataManager = entityManager;
        // Raising through ?. means a double-click with no subscriber does nothing;
        // SelectProjectViewModel listens here to confirm its dialog.
        MouseDoubleClickCommand = new DelegateCommand(() => DoubleClicked?.Invoke(this, EventArgs.Empty));
        ConfigureDataRelations();
    }

    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);
        // Removes every messenger registration of this instance, including the DataChangedMessage
        // handler added in InitializeData, so a closed list is no longer refreshed.
        DefaultMessenger.Unregister(this);
    }

    private void ConfigureDataRelations()
    {
        // Passes an EF Core include chain for projects: ProjectContactList, then each entry's
        // Contact.
        DataManager.AddInclude<ProjectEntity>(qp => qp.Include(p => p.ProjectContactList).ThenInclude(personContact
            => personContact.Contact));
    }

    public override void InitializeData()
    {
        InitializeItemsSource();
        SelectNavigationTargetOrFirst();
        DefaultMessenger.Register<DataChangedMessage<ProjectEntity>>(this, OnProjectDataExternalyChanged);
    }

    private void OnProjectDataExternalyChanged(DataChangedMessage<ProjectEntity> obj)
    {
        // A null message, or one without an entity, is ignored.
        if (obj?.Entity == null)
        {
            return;
        }

        // Fetches the project by the message entity's Id, has the data manager reload it, then
        // rebuilds the items source.
        var project = DataManager.GetById<ProjectEntity>(obj.Entity.Id);
        DataManager.Reload(project);
        InitializeItemsSource();
    }

    public bool IdVisible
    {
        get; set;
    }

    protected override List<GridColumnModel> GetColumns()
    {
        return new List<GridColumnModel>
        {
            new()
                {
                    // The Id column is 40 units wide, fixed, and hidden by default.
                    Name = "Id",
                    DisplayName = "Id",
                    AllowEditing = DevExpress.Utils.DefaultBoolean.True,
                    Width = new GridColumnWidth(40),
                    FixedWidth = true,
                    IsVisible = false
                },
            new()
                {
                    Name = Dorvolia.Glossary.Dimensioning.ProjectListViewModel_Caption,
                    DisplayName = Dorvolia.Glossary.Dimensioning.ProjectListViewModel_Caption,
                    AllowEditing = DevExpress.Utils.DefaultBoolean.True
                },
            new()
                {
                    Name = "Client",
                    DisplayName = Dorvolia.Glossary.Dimensioning.ProjectListViewModel_Client,
                    AllowEditing = DevExpress.Utils.DefaultBoolean.True
                }
        };
    }
}
