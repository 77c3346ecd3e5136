/*
 * Binds the personalization part of the parent's AppConfiguration: own contact, contact person,
 * logo and UI language. Each property reads and writes directly on parentViewModel.SelectedItem,
 * so edits land in the object the parent later saves. Contacts are loaded with their contact
 * persons included, and the contact-person list is derived from the chosen contact id. When the
 * parent replaces its selected item, all properties are re-announced so bindings read from the new
 * object. The language at construction is kept so a later change can be detected.
 */
#nullable enable
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Core;
using Microsoft.EntityFrameworkCore;
using System.Collections.ObjectModel;
using System.Linq;
using Dorvolia.Literals;
using Dorvolia.Logic.Base.Contracts;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.DataManager.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

public class PersonalizationConfigurationViewModel : BaseViewModel
{
    #region Constructors

    private readonly OptionsDetailViewModel parentViewModel;
    private readonly IDimensioningDataManager contactManager;


    /// <summary>
    /// This value is captured once and never updated, so LanguageChanged compares against the
    /// language at construction even after a save.
    /// </summary>
    private Language oldLanguage;

    public PersonalizationConfigurationViewModel(OptionsDetailViewModel parentViewModel, IDimensioningDataManager contactManager)
    {
        this.parentViewModel = parentViewModel;
        this.contactManager = contactManager;

        // The include is registered before any load, so ContactPersons is filled for
        // ContactPersonDataSource.
        contactManager.AddInclude<ContactEntity>(c => c.Include(contact => contact.ContactPersons));

        this.parentViewModel.SelectedItemChanged += ParentViewModelOnSelectedItemChanged;

        // This depends on the parent having set SelectedItem before creating this child; the
        // Configuration property uses a null-forgiving dereference.
        oldLanguage = Configuration.UI.Language;
    }

    public override void InitializeData()
    {
        RefreshContacts();

        base.InitializeData();
    }

    #endregion

    #region Events

    private void ParentViewModelOnSelectedItemChanged(object? sender, ValueChangedEventArgs<AppConfiguration?> e)
    {
        // A null property name tells bindings that every property changed, because all of them
        // read from the replaced configuration.
        OnPropertyChanged((string?)null);
    }

    #endregion

    #region Properties

    /// <summary>
    /// There is no local copy, so after the parent refreshes, every getter reads from the new
    /// configuration instance.
    /// </summary>
    private AppConfiguration Configuration => parentViewModel.SelectedItem!;

    public long? OwnContactId
    {
        get => Configuration.Personalization.OwnContactId;
        set
        {
            if (value == Configuration.Personalization.OwnContactId)
            {
                return;
            }

            Configuration.Personalization.OwnContactId = value;
            OnPropertyChanged();
            // The contact-person list depends on OwnContactId, so it is re-announced whenever the
            // contact changes.
            OnPropertyChanged(nameof(ContactPersonDataSource));
        }
    }

    public long? OwnContactPersonId
    {
        get => Configuration.Personalization.OwnContactPersonId;
        set
        {
            if (value == Configuration.Personalization.OwnContactPersonId)
            {
                return;
            }

            Configuration.Personalization.OwnContactPersonId = value;
            OnPropertyChanged();
        }
    }

    public string? Logo
    {
        get => Configuration.Personalization.Logo;
        set
        {
            if (value == Configuration.Personalization.Logo)
            {
                return;
            }

            Configuration.Personalization.Logo = value;
            OnPropertyChanged();
        }
    }

    public Language Language
    {
        get => Configuration.UI.Language;
        set
        {
            if (value == Configuration.UI.Language)
            {
                return;
            }

            Configuration.UI.Language = value;
            OnPropertyChanged();
            // LanguageChanged is derived from Language and has no setter, so it is announced here.
            OnPropertyChanged(nameof(LanguageChanged));
        }
    }

    public bool LanguageChanged => oldLanguage != Language;

    ObservableCollection<ContactEntity>? contactDataSource;
    public ObservableCollection<ContactEntity> ContactDataSource
    {
        get
        {
            // The contacts load lazily on the first read; InitializeData also reloads them
            // explicitly.
            if (contactDataSource == null)
            {
                RefreshContacts();
            }

            return contactDataSource!;
        }
        set
        {
            if (contactDataSource == value)
            {
                return;
            }

            contactDataSource = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<ContactPersonEntity> ContactPersonDataSource
    {
        get
        {
            if (OwnContactId == null)
            {
                return new ObservableCollection<ContactPersonEntity>();
            }

            // The persons come from the loaded contact whose Id matches. For example, OwnContactId
            // 7 returns the ContactPersons of contact 7 as it was loaded with the include.
            return ContactDataSource
                .FirstOrDefault(c => c.Id == OwnContactId)?
                .ContactPersons!;
        }
    }

    void RefreshContacts()
    {
        // In the designer no data access happens and the collection stays unset.
        if (IsInDesignMode)
            return;

        // Assigning through the setter raises PropertyChanged, because each reload produces a new
        // collection instance.
        ContactDataSource = contactManager.GetAll<ContactEntity>().ToObservableCollection();
    }

    #endregion
}
