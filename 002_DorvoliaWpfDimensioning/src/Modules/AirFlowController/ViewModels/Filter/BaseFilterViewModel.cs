/*
 * Base for the filter view models that share one SharedPropertyProvider. Assigning the provider
 * passes this instance to the provider's RegisterFilterViewModel and subscribes to change events
 * on the provider, on its AirFlowControllerFilter and on that filter's EnvironmentInfo. When the
 * provider replaces its filter, the handlers move from the old filter to the new one. Closing
 * detaches every handler and tells the provider to unregister filter view models. Subclasses
 * supply defaults and data sources per property id, and InitDefaultValues(bool) runs id 0 first,
 * then each id in ResponsibleForProperties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter;

public abstract class BaseFilterViewModel : BaseViewModel
{
    /// <summary>
    /// Null until the SharedPropertyProvider setter runs, so every member that reads through
    /// SharedPropertyProvider throws NullReferenceException before then.
    /// </summary>
    private SharedPropertyProvider sharedPropertyProvider = default!;

    public int[] ResponsibleForProperties { get; protected set; } = Array.Empty<int>();
    public Dictionary<int, Func<AirFlowControllerInstance, IValue, bool>> FilterPropertyValueRestrictions { get; protected set; } = new();

    public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;
    public IUniversalUnitConverter UniversalUnitConverter { get; }

    protected BaseFilterViewModel(IUniversalUnitConverter unitConverter)
    {
        UniversalUnitConverter = unitConverter;
        InitDefaultCommand = new DelegateCommand<string>(InitDefaultCommandExecute);
    }

    #region IFilterPartViewModel<AirFlowControllerInstance>

    /// <summary>
    /// Forwards subscriptions to whichever filter the provider holds at the moment of add or
    /// remove, so the provider must already be set.
    /// </summary>
    public event EventHandler<FilterPropertyChangedEventArgs> FilterPropertyChanged
    {
        add { AirFlowControllerFilter.FilterPropertyChanged += value; }
        remove { AirFlowControllerFilter.FilterPropertyChanged -= value; }
    }

    public SharedPropertyProvider SharedPropertyProvider
    {
        get
        {
            return sharedPropertyProvider;
        }

        set
        {
            // Skipped on the first assignment; afterwards it detaches from the previous provider
            // so its events no longer reach this instance.
            if (sharedPropertyProvider != null)
            {
                UnregisterEvents();
            }

            sharedPropertyProvider = value;

            sharedPropertyProvider.RegisterFilterViewModel(this as IFilterPartViewModel<AirFlowControllerInstance>);

            sharedPropertyProvider.PropertyChanging += SharedPropertyProviderOnPropertyChanging;
            sharedPropertyProvider.PropertyChanged += SharedPropertyProviderOnPropertyChanged;
            sharedPropertyProvider.AirFlowControllerFilter.PropertyChanged += Filter_PropertyChanged;
            sharedPropertyProvider.AirFlowControllerFilter.EnvironmentInfo.PropertyChanged += FilterEnvironment_PropertyChanged;
            // The subclass hook runs after all subscriptions exist, and OnFilterChanged then
            // refreshes bindings to AirFlowControllerFilter.
            OnSharedPropertyProviderChanged();

            OnFilterChanged();
        }
    }
    

    protected virtual void OnSharedPropertyProviderChanged()
    {
    }

    /// <summary>
    /// Provided the provider raises this before the filter is swapped, the handlers are removed
    /// from the old filter and its EnvironmentInfo here; the matching re-subscription happens in
    /// SharedPropertyProviderOnPropertyChanged.
    /// </summary>
    private void SharedPropertyProviderOnPropertyChanging(object sender, PropertyChangingEventArgs e)
    {
        if (e.PropertyName == nameof(SharedPropertyProvider.AirFlowControllerFilter))
        {
            sharedPropertyProvider.AirFlowControllerFilter.PropertyChanged -= Filter_PropertyChanged;
            sharedPropertyProvider.AirFlowControllerFilter.EnvironmentInfo.PropertyChanged -= FilterEnvironment_PropertyChanged;
        }
    }

    protected virtual void SharedPropertyProviderOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Attaches to the new filter, then notifies, so a single set of handlers stays on the
        // current filter.
        if (e.PropertyName == nameof(SharedPropertyProvider.AirFlowControllerFilter))
        {
            sharedPropertyProvider.AirFlowControllerFilter.PropertyChanged += Filter_PropertyChanged;
            sharedPropertyProvider.AirFlowControllerFilter.EnvironmentInfo.PropertyChanged += FilterEnvironment_PropertyChanged;

            OnFilterChanged();
        }
    }

    protected virtual void OnFilterChanged()
    {
        OnPropertyChanged(nameof(AirFlowControllerFilter));
    }

    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);
        // Handlers are detached first, so no events reach this instance while the provider
        // unregisters its filter view models.
        UnregisterEvents();
        sharedPropertyProvider.UnregisterFilterViewModels();
    }

    private void UnregisterEvents()
    {
        sharedPropertyProvider.PropertyChanging -= SharedPropertyProviderOnPropertyChanging;
        sharedPropertyProvider.PropertyChanged -= SharedPropertyProviderOnPropertyChanged;
        sharedPropertyProvider.AirFlowControllerFilter.PropertyChanged -= Filter_PropertyChanged;
        sharedPropertyProvider.AirFlowControllerFilter.EnvironmentInfo.PropertyChanged -= FilterEnvironment_PropertyChanged;
    }

    protected virtual void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    protected virtual void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    #endregion IFilterPartViewModel<AirFlowControllerInstance>

    #region Properties

    public AirFlowControllerFilter AirFlowControllerFilter
    {
        get
        {
            return SharedPropertyProvider.AirFlowControllerFilter;
        }
        set
        {
            SharedPropertyProvider.AirFlowControllerFilter = value;
        }
    }

    public bool AnyProductSelected
    {
        // Enumerable.Any throws ArgumentNullException if SelectedProductInstances is null.
        get { return SharedPropertyProvider.SelectedProductInstances.Any(); }
    }

    #endregion Properties


    public override void InitializeData()
    {
    }

    #region InitDefaultCommand

    public DelegateCommand<string> InitDefaultCommand { get; set; }

    private void InitDefaultCommandExecute(object parameter)
    {
        // Convert.ToInt32 turns "101" into 101, and a null parameter into 0, which selects the
        // id-0 defaults; non-numeric text throws FormatException.
        int idProperty = Convert.ToInt32(parameter);
        InitDefaultValues(idProperty, true);
    }

    #endregion

    public abstract void InitDefaultValues(int idProperty, bool overrideExistingValue);

    public virtual void InitDefaultValues(bool overrideExistingValue)
    {
        // With the default empty ResponsibleForProperties, only the id-0 call runs.
        InitDefaultValues(0, overrideExistingValue);

        foreach (int property in ResponsibleForProperties)
        {
            InitDefaultValues(property, overrideExistingValue);
        }
    }

    public abstract void InitPropertyDataSource(int idProperty);

    /// <summary>
    /// Returns a value only when it is unambiguous for the selected products. For example, with
    /// selected ids {1,2} and the property valid for {2,3}, one product remains, so the first value
    /// is returned. With ids {1,2} both remaining, the first value is returned only if it is a
    /// PropertyValue whose Products include 1 and 2. If the intersection is empty, All is true, so
    /// any first value that is a PropertyValue is returned.
    /// </summary>
    protected IValue<TValue>? FirstForAllProductsWithProperty<TValue>(
        IEnumerable<IValue<TValue>>? values,
        int propertyId)
    {
        if (values == null)
            return null;

        if (!SharedPropertyProvider.ValidProductsByProperty.ContainsKey(propertyId))
            return null;

        int[]? selectedProductIds = AirFlowControllerFilter.SelectedProductIds;
        if (selectedProductIds == null)
            return null;

        // Intersect also drops duplicate ids.
        var products = selectedProductIds.Intersect(SharedPropertyProvider.ValidProductsByProperty[propertyId]).ToArray();

        // take the first range, if the property is valid for just one product
        if (products.Length == 1)
        {
            return values.FirstOrDefault();
        }

        // PropertyValue carries the products a value is valid for
        if (values.FirstOrDefault() is not Logic.Dimensioning.Contracts.DataClasses.PropertyValue<TValue> propertyValue)
            return null;

        var propertyProductIds = propertyValue.Products.Select(p => p.Id);
        // if it is valid for all selected products, take it
        if (products.All(prodId => propertyProductIds.Contains(prodId)))
        {
            return propertyValue;
        }

        return null;
    }
}
