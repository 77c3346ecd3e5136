/*
 * Detail view model for a contact and its nested collection of contact persons. The constructor
 * sets the data manager, initialises the standard data commands, creates the commands for adding
 * and deleting contact persons, and makes the data manager include contact persons when it loads
 * contacts. Both person commands are enabled only when the view is not read-only and is in copy or
 * modify mode, and deleting also needs a selected person. Changes to ReadOnly, ViewMode or the
 * selection re-evaluate both commands. Changing the contact or its person list re-raises
 * ContactPersons so bound controls refresh.
 */
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Contact.ViewModels;

using System.Collections.ObjectModel;
using DevExpress.Mvvm;
using DevExpress.Utils;
using Literals;
using Microsoft.EntityFrameworkCore;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Base.Commands;
using Glossary = Dorvolia.Glossary.Dimensioning;

public class ContactDetailViewModel : BaseDetailEntityViewModel<ContactEntity>
{

    #region Constructor
    public ContactDetailViewModel(IDimensioningDataManager entityManager, IDefaultCommandInitializer<ContactEntity> commandInitializer)
    {
        DataManager = entityManager;
        commandInitializer.Initialize(this, DataCommands.All);

        AddContactPersonCommand = new UiDelegateCommandBase(AddContactPerson, AddContactPersonCommandCanExecute);
        DeleteContactPersonCommand = new UiDelegateCommandBase(DeleteContactPerson, () => { return !ReadOnly && ViewMode.HasAnyFlag(ViewModes.Copy, ViewModes.Modify)
            && SelectedContactPerson != null; });

        // Eager-loads ContactPersons with each contact, so ContactPersons and the person commands
        // work on a populated collection.
        DataManager.AddInclude<ContactEntity>(qc => qc
            .Include(c => c.ContactPersons));
    }
    #endregion

    #region Overrides
    public override void OnNavigationParameterChanged()
    {
        base.OnNavigationParameterChanged();
        var p = NavigationParameter;

        if (p != null)
        {
            TransferValueCommand.Init(p.TransferValueCommand, p.SourceModuleContext, p.SourceRegion);
            // After the command is handed to TransferValueCommand it is cleared from the
            // parameter, so a later read of the same parameter yields null instead of the command.
            p.TransferValueCommand = null;
        }
    }

    public override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        // The base notification is raised first. The three properties checked next are the only
        // inputs of both CanExecute checks.
        base.RaisePropertyChanged(propertyName);

        if (propertyName == nameof(ReadOnly) || propertyName == nameof(ViewMode) || propertyName == nameof(SelectedContactPerson))
        {
            AddContactPersonCommand?.RaiseCanExecuteChanged();
            DeleteContactPersonCommand?.RaiseCanExecuteChanged();
        }
    }

    #endregion Overrides
    #region ContactPersons
    protected override void OnSelectedItemChanged(ContactEntity oldValue)
    {
        base.OnSelectedItemChanged(oldValue);
        OnPropertyChanged(nameof(ContactPersons));
    }
    #endregion

    #region DeleteCommand
    public override bool AskDeleteOk(ContactEntity entity) => MessageBoxService.Show(string.Format(Glossary.Contact_AskDeleteOk, entity.Name),
        Glossary.AskDeleteOk_Title, MessageButton.YesNo, MessageIcon.Question, MessageResult.No) == MessageResult.Yes;
    #endregion

    #region Commands AddContactPersonCommand DeleteContactPersonCommand
    public UiDelegateCommandBase AddContactPersonCommand { get; set; }
    public UiDelegateCommandBase DeleteContactPersonCommand { get; set; }

    public bool AddContactPersonCommandCanExecute() => !ReadOnly && ViewMode.HasAnyFlag(ViewModes.Copy, ViewModes.Modify);

    public void AddContactPerson()
    {
        // The new person is linked to the shown contact and becomes the selection, and the
        // SelectedContactPerson setter refreshes the delete command's state.
        var item = DataManager.AddNew<ContactPersonEntity>();
        item.Contact = SelectedItem;
        SelectedContactPerson = item;
        OnPropertyChanged(nameof(ContactPersons));
    }

    private void DeleteContactPerson()
    {
        if (SelectedContactPerson is null) return;
        // The person is removed only from the contact's collection, and SelectedContactPerson
        // still refers to the removed item afterwards.
        SelectedItem.ContactPersons.Remove(SelectedContactPerson);
        OnPropertyChanged(nameof(ContactPersons));
    }

    private ContactPersonEntity selectedContactPerson;

    public ContactPersonEntity SelectedContactPerson
    {
        get => selectedContactPerson;
        set
        {
            if (Equals(value, selectedContactPerson)) return;

            selectedContactPerson = value;
            OnPropertyChanged();
            DeleteContactPersonCommand.RaiseCanExecuteChanged();
        }
    }

    /// <summary>
    /// Null when no contact is selected.
    /// </summary>
    public ObservableCollection<ContactPersonEntity> ContactPersons => SelectedItem?.ContactPersons;
    #endregion
}
