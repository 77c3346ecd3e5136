/*
 * Manages the accessory rows of the selected product position. Setting SelectedProduct loads the
 * accessories available for it and builds one item view model for each accessory already on the
 * product. The add and remove paths change both Collection and the product's AccessoryList, and
 * then announce the change through DefaultMessenger. ReadOnly and ViewMode are pushed down to
 * every item, and the two commands are re-evaluated whenever the selection, the product or
 * ReadOnly changes.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Mvvm.POCO;
using DorvoliaGlossary = Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Images;
using Dorvolia.Wpf.WiSel.Base.DataClasses;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using WiParts.Contracts;
using Commands = Dorvolia.Wpf.WiSel.Base.Commands;

namespace Dorvolia.Wpf.Dimensioning.ViewModels;

public class AccessoryViewModelCollection : BaseDetailViewModel, IAccessoryViewModelCollection
{
    private readonly IAccessoryCalculator accessoryCalculator;
    private readonly IProductValueProvider productValueProvider;

    private readonly IProductClassLocator productClassLocator;

    private ToolbarButtonModelCollection toolBarItems;

    public AccessoryViewModelCollection(
        IAccessoryCalculator accessoryCalculator,
        IProductValueProvider productValueProvider,
        IProductClassLocator productClassLocator
    )
    {
        this.accessoryCalculator = accessoryCalculator;
        this.productValueProvider = productValueProvider;
        this.productClassLocator = productClassLocator;
        // Adding needs a selected product, at least one available accessory and an editable view.
        AddAccessoryCommand = new Commands::UiDelegateCommandBase(AddAccessory,
            () => SelectedProduct != null && HasAnyAccessory && !ReadOnly, null);
        // Both conditions need a selected item; one of them also excludes implicit accessories,
        // and the other excludes read-only mode.
        RemoveAccessoryCommand = new Commands::UiDelegateCommandBase(RemoveAccessory,
            () => SelectedAccessoryItemViewModel != null &&
                  (SelectedAccessoryItemViewModel.AccessoryItem == null ||
                   !SelectedAccessoryItemViewModel.AccessoryItem.Implicit),
            () => SelectedAccessoryItemViewModel != null && !ReadOnly);
    }

    public Commands::UiDelegateCommandBase AddAccessoryCommand { get; }

    public Commands::UiDelegateCommandBase RemoveAccessoryCommand { get; }

    public ToolbarButtonModelCollection ToolBarItems
    {
        get
        {
            // The toolbar is built on first access and the same instance is returned after that.
            return toolBarItems ??= new ToolbarButtonModelCollection
            {
                new ToolbarButtonModel
                {
                    Content = DorvoliaGlossary.Dimensioning.AddAccessoryCommand_Content, Command = AddAccessoryCommand,
                    Image = WiImageHelper.GetImageSource("Svg\\Actions\\Neu\\neue-gliederung.svg")
                },
                new ToolbarButtonModel
                {
                    Content = DorvoliaGlossary.Dimensioning.RemoveAccessoryCommand_Content,
                    Command = RemoveAccessoryCommand,
                    Image = WiImageHelper.GetImageSource("Svg\\Actions\\Neu\\position-loeschen.svg")
                }
            };
        }
    }

    private AccessoryItemViewModel selectedAccessoryItemViewModel;

    public AccessoryItemViewModel SelectedAccessoryItemViewModel
    {
        get { return selectedAccessoryItemViewModel; }
        set
        {
            if (Equals(value, selectedAccessoryItemViewModel))
            {
                return;
            }

            selectedAccessoryItemViewModel = value;
            OnPropertyChanged();
            // Remove availability depends on the selection, so the command is re-evaluated here.
            RemoveAccessoryCommand.RaiseCanExecuteChanged();
        }
    }

    private List<IAccessory> accessoryDataSource;

    public List<IAccessory> AccessoryDataSource
    {
        get { return accessoryDataSource; }
        set
        {
            // This runs before the equality check, so HasAnyAccessory is also refreshed when the
            // same list is set again; a null list gives false.
            HasAnyAccessory = value?.Any() == true;
            if (Equals(value, accessoryDataSource))
            {
                return;
            }

            accessoryDataSource = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Pushes the new ReadOnly state to every item and re-evaluates both commands.
    /// </summary>
    protected override void OnReadOnlyChanged()
    {
        base.OnReadOnlyChanged();
        if (Collection != null)
        {
            foreach (var accessoryItemViewModel in Collection)
            {
                accessoryItemViewModel.ReadOnly = ReadOnly;
            }
        }

        AddAccessoryCommand?.RaiseCanExecuteChanged();
        RemoveAccessoryCommand?.RaiseCanExecuteChanged();
    }

    private IPositionInfo selectedProduct;

    public IPositionInfo SelectedProduct
    {
        get { return selectedProduct; }
        set
        {
            if (Equals(value, selectedProduct))
            {
                return;
            }

            // The selection is cleared before the product changes, so the remove command sees no
            // stale item.
            SelectedAccessoryItemViewModel = null;
            selectedProduct = value;
            // Exceptions from loading are written to the console and not rethrown; the change
            // notification and the command refresh below still run.
            try
            {
                if (value == null)
                {
                    AccessoryDataSource = null;
                    Collection?.Clear();
                }
                else
                {
                    AccessoryDataSource = productValueProvider?.GetAccessories(selectedProduct);
                    CreateViewModelsForCurrentAccessoriesList();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            OnPropertyChanged();
            AddAccessoryCommand.RaiseCanExecuteChanged();
        }
    }

    private bool hasAnyAccessory;

    public bool HasAnyAccessory
    {
        get { return hasAnyAccessory; }
        set
        {
            if (value == hasAnyAccessory)
            {
                return;
            }

            hasAnyAccessory = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Null when the product does not implement IAccessoriesContainer; in that case add and remove
    /// only change Collection.
    /// </summary>
    private IAccessoriesContainer AccessoriesContainer => SelectedProduct as IAccessoriesContainer;

    private ObservableCollection<AccessoryItemViewModel> collection;

    public ObservableCollection<AccessoryItemViewModel> Collection
    {
        get { return collection; }
        set
        {
            if (Equals(value, collection))
            {
                return;
            }

            collection = value;
            // Each item of a new collection gets this view model as its parent and the current
            // ReadOnly state.
            if (value != null)
            {
                foreach (var accessoryItemViewModel in collection)
                {
                    accessoryItemViewModel.SetParentViewModel(this);
                    accessoryItemViewModel.ReadOnly = ReadOnly;
                }
            }

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Sets an empty collection first, so the setter's loop has no items; each item is set up in
    /// CreateAccessoryItemViewModel instead.
    /// </summary>
    private void CreateViewModelsForCurrentAccessoriesList()
    {
        Collection = new ObservableCollection<AccessoryItemViewModel>();
        if (AccessoriesContainer?.AccessoryList == null)
        {
            return;
        }

        // ToArray takes a snapshot, so the loop does not iterate the live accessory list while it
        // builds items.
        foreach (var item in AccessoriesContainer.AccessoryList.ToArray().Select(CreateAccessoryItemViewModel))
        {
            Collection.Add(item);
        }
    }

    /// <summary>
    /// Adds one item for each available accessory with a positive proposed amount. Example: amounts
    /// 0 and 2 give one item with Count 2. The item is marked implicit, which keeps the remove
    /// command from removing it.
    /// </summary>
    public void CreateViewModelsForProposedAccessories()
    {
        if (AccessoryDataSource == null)
        {
            return;
        }

        foreach ((AccessoryItemViewModel itemViewModel, IAccessory accessory) in AccessoryDataSource
                     .Where(a => a.ProposedAmount > 0).Select(a => (AddAccessory(a), a)))
        {
            itemViewModel.Count = accessory.ProposedAmount;
            itemViewModel.AccessoryItem.Implicit = true;
            itemViewModel.UpdateMetaProperties();
        }
    }

    protected override void OnViewModeChanged(ViewModes oldViewMode)
    {
        base.OnViewModeChanged(oldViewMode);
        if (Collection == null)
        {
            return;
        }

        foreach (AccessoryItemViewModel item in Collection)
        {
            item.ViewMode = ViewMode;
        }
    }

    /// <summary>
    /// Builds an item for the given accessory instance and gives it the parent, view mode and
    /// read-only state.
    /// </summary>
    private AccessoryItemViewModel CreateAccessoryItemViewModel(AccessoryInstance a)
    {
        AccessoryItemViewModel accessoryItemViewModel = new(SelectedProduct, accessoryCalculator, productValueProvider,
            productClassLocator, a, AccessoryDataSource);
        InitNewAccessory(accessoryItemViewModel);
        return accessoryItemViewModel;
    }

    private void InitNewAccessory(AccessoryItemViewModel accessoryItemViewModel)
    {
        accessoryItemViewModel.SetParentViewModel(this);
        accessoryItemViewModel.ViewMode = ViewMode;
        accessoryItemViewModel.ReadOnly = ReadOnly;
    }

    /// <summary>
    /// Creates an item with no accessory instance, registers its AccessoryItem with the container
    /// if there is one, selects it and announces it.
    /// </summary>
    private void AddAccessory()
    {
        if (SelectedProduct == null)
        {
            return;
        }

        var item = CreateAccessoryItemViewModel(null!);
        if (AccessoriesContainer != null)
        {
            AccessoriesContainer.AccessoryList.Add(item.AccessoryItem);
        }

        Collection.Add(item);
        SelectedAccessoryItemViewModel = item;
        DefaultMessenger.Send(new AccessoryAddedEventArgs(item));
    }

    /// <summary>
    /// Requires a selected product, because its module context is read without a null check. The
    /// product class is looked up by the accessory's version id, and the product group is taken
    /// from the accessory type. Unlike the parameterless overload, the new item is not selected.
    /// </summary>
    public AccessoryItemViewModel AddAccessory(IAccessory accessory)
    {
        AccessoryInstance instance = new(selectedProduct.ModuleContext, accessory, null!)
        {
            ProductClass = productClassLocator.GetProductClassById(accessory.ProductVersionId),
            ProductEntity = { ProductGroup = accessory.AccessoryType.Value }
        };
        
        var accessoryItemViewModel = CreateAccessoryItemViewModel(instance);
        if (AccessoriesContainer != null)
        {
            AccessoriesContainer.AccessoryList.Add(accessoryItemViewModel.AccessoryItem);
        }

        Collection.Add(accessoryItemViewModel);
        DefaultMessenger.Send(new AccessoryAddedEventArgs(accessoryItemViewModel));
        return accessoryItemViewModel;
    }

    private void RemoveAccessory()
    {
        RemoveAccessory(SelectedAccessoryItemViewModel);
    }

    /// <summary>
    /// Removes the item from Collection and from the container list, then selects the item that now
    /// sits at the removed index. Example: removing index 3 of 4 selects Collection[min(3, 2)] =
    /// Collection[2]. An item that is not in the container keeps index -1, so the selection does
    /// not change.
    /// </summary>
    private void RemoveAccessory(AccessoryItemViewModel item)
    {
        Collection.Remove(item);
        if (AccessoriesContainer?.AccessoryList != null)
        {
            var index = AccessoriesContainer.AccessoryList.IndexOf(item.AccessoryItem);
            if (index >= 0)
            {
                AccessoriesContainer.AccessoryList.RemoveAt(index);
            }

            index = Math.Min(index, Collection.Count - 1);
            if (index >= 0)
            {
                SelectedAccessoryItemViewModel = Collection[index];
            }
        }

        DefaultMessenger.Send(new AccessoryRemovedEventArgs(item));
        // Raised for Collection even though the instance is unchanged, so bindings to it are
        // refreshed.
        OnPropertyChanged(nameof(Collection));
    }
}
