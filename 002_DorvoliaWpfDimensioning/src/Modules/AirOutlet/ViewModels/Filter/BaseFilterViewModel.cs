/*
 * Abstract base for the filter sections of the air outlet search. Each section reads and writes
 * one AirOutletFilter, which is held by a SharedPropertyProvider that the sections share. Setting
 * SharedPropertyProvider registers the section with the provider and subscribes to the provider's
 * change notifications and to change events on the filter, its EnvironmentInfo and its
 * ArrangementPreset. Subclasses react to those events through three abstract handlers. When the
 * provider replaces its filter, the PropertyChanging/PropertyChanged pair moves these
 * subscriptions from the old filter to the new one. SharedPropertyProvider must be set before
 * AirOutletFilter, FilterPropertyChanged or AnyProductSelected is used, because all of them go
 * through it.
 */
using System.ComponentModel;
using DevExpress.Xpf.Core;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter;

public abstract class BaseFilterViewModel : Dorvolia.Wpf.WiSel.Base.ViewModels.BaseViewModel
{
    private SharedPropertyProvider sharedPropertyProvider;
    /// <summary>
    /// Property ids this section initializes; empty unless a subclass assigns it.
    /// AddInitializationResponsibility and InitDefaultValues iterate over it.
    /// </summary>
    public int[] ResponsibleForProperties { get; protected set; } = [];

    /// <summary>
    /// Search restrictions keyed by property id; each predicate judges a value for one air outlet
    /// instance.
    /// </summary>
    public Dictionary<int, Func<AirOutletInstance, IValue, bool>> FilterPropertyValueRestrictions { get; protected set; } = new();

    public IUniversalUnitConverter UniversalUnitConverter { get; }

    public BaseFilterViewModel(IUniversalUnitConverter unitConverter)
    {
        UniversalUnitConverter = unitConverter;
    }

    public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;

    // Direct access to base for Restriction filtering
    public event EventHandler<FilterPropertyChangedEventArgs> FilterPropertyChanged
    {
        // Handlers are attached to whichever filter instance is current when subscribing. If the
        // provider later swaps AirOutletFilter, they stay on the old instance, so removal must
        // happen before the swap to reach the same object.
        add => AirOutletFilter.FilterPropertyChanged += value;
        remove => AirOutletFilter.FilterPropertyChanged -= value;
    }

    public SharedPropertyProvider SharedPropertyProvider
    {
        get => sharedPropertyProvider;
        set
        {
            // Unhook from the previous provider and its filter before replacing it, so the old
            // objects no longer call into this section.
            if (sharedPropertyProvider != null)
            {
                UnregisterSharedPropertyChangeEvents();
                UnregisterFilterPropertyChangedEvents();
            }

            sharedPropertyProvider = value;
            // The new value is dereferenced immediately, so the setter expects a non-null
            // provider.
            sharedPropertyProvider.RegisterFilterViewModel(this as IFilterPartViewModel<AirOutletInstance>);

            RegisterSharedPropertyChangeEvents();
            RegisterFilterPropertyChangedEvents();
            // AirOutletFilter now resolves through the new provider, so bindings must re-read it.
            RaisePropertyChanged(nameof(AirOutletFilter));
        }
    }

    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);
        UnregisterSharedPropertyChangeEvents();
        UnregisterFilterPropertyChangedEvents();
        // Event subscriptions are removed first, then the provider is asked to unregister its
        // filter view models.
        sharedPropertyProvider.UnregisterFilterViewModels();
    }

    private void RegisterSharedPropertyChangeEvents()
    {
        sharedPropertyProvider.PropertyChanging += SharedPropertyProviderOnPropertyChanging;
        sharedPropertyProvider.PropertyChanged += SharedPropertyProviderOnPropertyChanged;
    }

    private void UnregisterSharedPropertyChangeEvents()
    {
        sharedPropertyProvider.PropertyChanging -= SharedPropertyProviderOnPropertyChanging;
        sharedPropertyProvider.PropertyChanged -= SharedPropertyProviderOnPropertyChanged;
    }

    /// <summary>
    /// PropertyChanging fires while the old filter is still in place, so unhooking here reaches the
    /// old instances. The matching PropertyChanged handler then hooks the new filter.
    /// </summary>
    private void SharedPropertyProviderOnPropertyChanging(object sender, PropertyChangingEventArgs e)
    {
        if (e.PropertyName == nameof(sharedPropertyProvider.AirOutletFilter))
        {
            UnregisterFilterPropertyChangedEvents();
        }
    }

    private void SharedPropertyProviderOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(sharedPropertyProvider.AirOutletFilter))
        {
            RegisterFilterPropertyChangedEvents();
            RaisePropertyChanged(nameof(AirOutletFilter));
        }
    }

    private void UnregisterFilterPropertyChangedEvents()
    {
        sharedPropertyProvider.AirOutletFilter.PropertyChanged -= Filter_PropertyChanged;
        sharedPropertyProvider.AirOutletFilter.EnvironmentInfo.PropertyChanged -= FilterEnvironment_PropertyChanged;
        sharedPropertyProvider.AirOutletFilter.EnvironmentInfo.ArrangementPreset.PropertyChanged -= FilterArrangementPreset_PropertyChanged;
    }

    private void RegisterFilterPropertyChangedEvents()
    {
        sharedPropertyProvider.AirOutletFilter.PropertyChanged += Filter_PropertyChanged;
        sharedPropertyProvider.AirOutletFilter.EnvironmentInfo.PropertyChanged += FilterEnvironment_PropertyChanged;
        sharedPropertyProvider.AirOutletFilter.EnvironmentInfo.ArrangementPreset.PropertyChanged += FilterArrangementPreset_PropertyChanged;
    }

    protected abstract void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e);
    protected abstract void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e);
    protected abstract void FilterArrangementPreset_PropertyChanged(object sender, PropertyChangedEventArgs e);

    /// <summary>
    /// Dictionary.Add throws if another section has already claimed the same property id, so each
    /// id may have only one initializing section.
    /// </summary>
    public virtual void AddInitializationResponsibility(Dictionary<int, BaseFilterViewModel> propertyInitializationBy)
    {
        foreach (var propertyId in ResponsibleForProperties)
        {
            propertyInitializationBy.Add(propertyId, this);
        }
    }

    public abstract void AddSearchValueRestrictions(Dictionary<int, Func<AirOutletInstance, IValue, bool>> propertyValueRestriction);

    public AirOutletFilter AirOutletFilter
    {
        // Writes go to the provider, so every section sharing that provider sees the new filter.
        get => SharedPropertyProvider.AirOutletFilter;
        set
        {
            SharedPropertyProvider.AirOutletFilter = value;
            OnPropertyChanged(nameof(AirOutletFilter));
        }
    }

    public bool AnyProductSelected => SharedPropertyProvider.SelectedProductInstances.Any();

    public override void InitializeData() { }

    /// <summary>
    /// The call with id 0 runs first as the section-wide pass, then one call follows for each
    /// claimed id. For example, ResponsibleForProperties [5, 7] leads to calls with 0, 5 and 7.
    /// </summary>
    public virtual void InitDefaultValues(bool overrideExistingValue)
    {
        InitDefaultValues(idProperty: 0, overrideExistingValue);
        foreach (int propertyId in ResponsibleForProperties)
        {
            InitDefaultValues(propertyId, overrideExistingValue);
        }
    }

    public abstract void InitDefaultValues(int idProperty, bool overrideExistingValue);
    public abstract void InitPropertyDataSource(int idProperty);

    /// <summary>
    /// Returns a value only if it can stand for all selected products that have this property. It
    /// returns null when values is null, when the property is unknown to ValidProductsByProperty,
    /// or when nothing is selected. Only the first value is ever examined.
    /// </summary>
    protected IValue<TValue> FirstForAllProductsWithProperty<TValue>(IEnumerable<IValue<TValue>> values, int propertyId)
    {
        if (values == null)
        {
            return null;
        }

        if (!SharedPropertyProvider.ValidProductsByProperty.ContainsKey(propertyId))
        {
            return null;
        }

        int[] selectedProductIds = AirOutletFilter.SelectedProductIds;
        if (selectedProductIds == null)
        {
            return null;
        }

        // when we select only one product, every value for this property is part
        // of the valid answer
        int[] validProductsForProperty = selectedProductIds
            .Intersect(SharedPropertyProvider.ValidProductsByProperty[propertyId])
            .ToArray();
        // Exactly one selected product has the property, so its first value is returned. The
        // result is null when the list is empty or the first value is not a PropertyValue.
        if (validProductsForProperty.Length == 1)
        {
            return values.FirstOrDefault() as PropertyValue<TValue>;
        }

        // when there are multiple selected products, we need to find out if
        // there is a value that is the same for all the products
        if (values.FirstOrDefault() is not PropertyValue<TValue> value)
        {
            return null;
        }

        IEnumerable<int> propertyProductIds = value.Products.Select(p => p.Id);
        // Example: selected [1,2,3] and valid [2,3] intersect to [2,3]. A first value whose
        // products are {2,3,4} is returned; one with {2} gives null. An empty intersection also
        // lands here, and All over an empty set is true, so the first value is returned.
        if (validProductsForProperty.All(prodId => propertyProductIds.Contains(prodId)))
        {
            return value;
        }

        return null;
    }
}
