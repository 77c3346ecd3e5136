/*
 * List view model that shows all contacts in a grid. The data manager passed in is stored as the
 * base DataManager and cast back to the dimensioning interface for queries. Initialisation loads
 * every contact into an observable collection and then selects the navigation target or the first
 * item. GetColumns defines only read-only columns: the Id column is hidden, and Name groups
 * alphabetically.
 */
using DevExpress.Mvvm.Native;
using System.Collections.Generic;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Wpf.WiSel.Base.DataClasses;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Contact.ViewModels;

using System.Collections.ObjectModel;
using Dorvolia.Dimensioning.Entities;
using Glossary = Dorvolia.Glossary.Dimensioning;

public class ContactListViewModel : BaseListEntityViewModel<ContactEntity>
{
    #region Constructor

    public ContactListViewModel(IDimensioningDataManager entityManagerSoundSource) =>
        DataManager = entityManagerSoundSource;

    /// <summary>
    /// The cast assumes DataManager still holds the instance set in the constructor, and any other
    /// type would throw InvalidCastException.
    /// </summary>
    private IDimensioningDataManager DimensioningDataManager => (IDimensioningDataManager) DataManager;

    public override void InitializeData()
    {
        // Items must be loaded first, because the selection step picks from them.
        InitializeItemsSource();
        SelectNavigationTargetOrFirst();
    }
    #endregion

    #region Properties

    public bool IdVisible { get; set; }

    #endregion

    #region Overrides

    protected override List<GridColumnModel> GetColumns() => new()
    {
        new GridColumnModel
        {
            // Hidden by default with a fixed width of 40. Unlike the other columns, Name takes its
            // binding name from the glossary rather than from a literal.
            Name = "Id", DisplayName = "Id", AllowEditing= DevExpress.Utils.DefaultBoolean.False, Width = 40, FixedWidth = true,
            IsVisible = false
        },
        new GridColumnModel { Name = Glossary.Name, DisplayName = Glossary.ContactListViewModel_Name,
            AllowEditing= DevExpress.Utils.DefaultBoolean.False, Width = 250, GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Alphabetical },
        new GridColumnModel { Name = "Street", DisplayName = Glossary.ContactListViewModel_Street,
            AllowEditing= DevExpress.Utils.DefaultBoolean.False, Width = 150,FixedWidth = true},
        new GridColumnModel { Name = "AddressAddon1", DisplayName = Glossary.ContactListViewModel_AddressAddOn1,
            AllowEditing= DevExpress.Utils.DefaultBoolean.False, Width = 150,FixedWidth = true},
        new GridColumnModel { Name = "ZipCode", DisplayName = Glossary.ContactListViewModel_Zip,
            AllowEditing= DevExpress.Utils.DefaultBoolean.False, Width = 50,FixedWidth = true},
        new GridColumnModel { Name = "City", DisplayName = Glossary.ContactListViewModel_Place,
            AllowEditing= DevExpress.Utils.DefaultBoolean.False, Width = 150,FixedWidth = true},
        new GridColumnModel { Name = "Phone", DisplayName = Glossary.Phone,
            AllowEditing= DevExpress.Utils.DefaultBoolean.False, Width = 130,FixedWidth = true},
    };

    /// <summary>
    /// Loads all contacts at once through GetAll, with no filter, and wraps them in an observable
    /// collection for the grid.
    /// </summary>
    protected override ObservableCollection<ContactEntity> GetItemsSource() =>
        DimensioningDataManager.GetAll<ContactEntity>().ToObservableCollection();
    #endregion
}
