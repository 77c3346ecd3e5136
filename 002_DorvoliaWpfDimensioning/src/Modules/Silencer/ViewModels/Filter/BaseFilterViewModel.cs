using DevExpress.Mvvm;
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels.Filter;

/// <summary>
/// Base class for all filter related view models.
/// </summary>
/// <remarks>
/// The derived classes are responsible for a varying number of <see cref="IPropertyValue"/>s
/// and should override <see cref="InitDefaultValues"/> to initialize the relevant 
/// <see cref="PropertyValue{TValue}"/>s accordingly.
/// See also <see cref="ResponsibleForProperties"/>.
/// </remarks>
public abstract class BaseFilterViewModel: BaseViewModel
{
    #region fields

    private SharedPropertyProvider sharedPropertyProvider;

    #endregion fields

    #region abstract methods/properties

    /// <summary>
    /// Filter part view models that subclass this class must override this method
    /// to initialize relevant <see cref="PropertyValue{TValue}"/>s with appropriate values
    /// based upon their <see cref="PropertyValue{TValue}.Mode"/>.
    /// See also <see cref="ResponsibleForProperties"/>.
    /// </summary>
    /// <param name="idProperty">
    /// Responsible for any registered property if <c>0</c>, otherwise only
    /// if they match for this property id.
    /// </param>
    /// <param name="overrideExistingValue">
    /// If <c>true</c>, existing values should be overridden, otherwise not.
    /// </param>
    public abstract void InitDefaultValues(int idProperty, bool overrideExistingValue);


    /// <summary>
    /// Sets the property datasource of property if the value is <c>null</c>.
    /// </summary>
    /// <param name="idProperty">
    /// Responsible for any registered property if <c>0</c>, otherwise only
    /// if it matches for this property id.
    /// </param>
    public abstract void InitPropertyDataSource( int idProperty );

    /// <summary>
    /// Null until a SharedPropertyProvider has been assigned.
    /// </summary>
    public IUniversalUnitConverter UniversalUnitConverter
        => SharedPropertyProvider?.UniversalUnitConverter;

    #endregion abstract methods/properties

    #region virtual/overridable methods/properties

    /// <summary>
    /// Ids of properties this filter part view model is responsible for.
    /// </summary>
    /// <remarks>
    /// If a value is <c>null</c> the defaults value should be written.
    /// </remarks>
    public int[] ResponsibleForProperties { get; protected set; }

    /// <summary>
    /// Stores nothing itself and needs SharedPropertyProvider to be set first.
    /// </summary>
    public virtual SilencerFilter SilencerFilter
    {
        get => this.SharedPropertyProvider.SilencerFilter;
        set => this.SharedPropertyProvider.SilencerFilter = value;
    }

    #endregion virtual/overridable methods/properties

    #region events

    /// <summary>
    /// The handler goes onto the filter current at subscription time and is not moved when the
    /// provider swaps its filter.
    /// </summary>
    public event EventHandler<FilterPropertyChangedEventArgs> FilterPropertyChanged
    {
        add => this.SilencerFilter.FilterPropertyChanged += value;
        remove => this.SilencerFilter.FilterPropertyChanged -= value;
    }

    #endregion events

    #region properties

    public UnitDataFormatProvider UnitDataFormatProvider { get; }
        = UnitDataFormatProvider.Singleton;

    /// <summary>
    /// Dictionary with <b><see cref="IProperty.Id">id</see></b> key and value is a Func that checks if a <see cref="IValue"/>
    /// satisfies the requirement of the (not existing in the CatalogForm database) filter.
    /// </summary>
    public Dictionary<int, Func<SilencerInstance, IValue, bool>>
        FilterPropertyValueRestrictions { get; }
            = new(); // add entries in derived classes

    public SharedPropertyProvider SharedPropertyProvider
    {
        get => sharedPropertyProvider;
        set
        {
            // Handlers are detached from the old provider before replacing it, so a view model
            // that is reassigned does not react to two providers. The handlers on the old
            // provider's SilencerFilter and EnvironmentInfo stay attached, though.
            if (sharedPropertyProvider != null) 
            {
                sharedPropertyProvider.PropertyChanging -= SharedPropertyProviderPropertyChanging;
                sharedPropertyProvider.PropertyChanged -= SharedPropertyProviderPropertyChanged;             
            }

            // Assigning null throws on the next line, so a provider is required.
            sharedPropertyProvider = value;
            
            sharedPropertyProvider.PropertyChanging += SharedPropertyProviderPropertyChanging;
            sharedPropertyProvider.PropertyChanged  += SharedPropertyProviderPropertyChanged;

            sharedPropertyProvider.SilencerFilter.PropertyChanged         += Filter_PropertyChanged;
            sharedPropertyProvider.SilencerFilter.EnvironmentInfo.PropertyChanged     += FilterEnvironment_PropertyChanged;
            // The cast gives null unless the derived class implements
            // IFilterPartViewModel<SilencerInstance>.
            sharedPropertyProvider.RegisterFilterViewModel(this as IFilterPartViewModel<SilencerInstance>);

            // Runs after all handlers are attached and registration is done, so overrides can read
            // the filter and unit converter.
            OnSharedPropertyProviderChanged();
        }
    }

    #endregion properties

    #region methods

    private void UnregisterEvents()
    {
        sharedPropertyProvider.PropertyChanging -= SharedPropertyProviderPropertyChanging;
        sharedPropertyProvider.PropertyChanged  -= SharedPropertyProviderPropertyChanged;

        sharedPropertyProvider.SilencerFilter.PropertyChanged         -= Filter_PropertyChanged;
        sharedPropertyProvider.SilencerFilter.EnvironmentInfo.PropertyChanged     -= FilterEnvironment_PropertyChanged;
    }

    /// <summary>
    /// Unregisters every filter view model from the shared provider, not only this one.
    /// </summary>
    public override void OnClosing(System.ComponentModel.CancelEventArgs cancelEventArgs)
    {
        base.OnClosing( cancelEventArgs );

        UnregisterEvents();

        sharedPropertyProvider.UnregisterFilterViewModels();
    }


    /// <summary>
    /// First the pass with id 0, which covers every property, then one pass per responsible id.
    /// ResponsibleForProperties must not be null.
    /// </summary>
    public virtual void InitDefaultValues(bool overrideExistingValue)
    {
        InitDefaultValues(0, overrideExistingValue);

        foreach( var idProperty in ResponsibleForProperties)
        {
            InitDefaultValues(idProperty, overrideExistingValue);
        }
    }


    protected IValue<TValue> FirstForAllProductsWithProperty<TValue>( IEnumerable<IValue<TValue>> values, int propertyId)
    {
        if( values == null )
        {
            return null;
        }

        // Only the filter's selected product is considered, so this array holds zero or one id,
        // depending on whether that product is listed as valid for the property. It throws if the
        // property id is not a key of ValidProductsByProperty.
        var validProductsForProperty = 
            new [] { SilencerFilter.ProductId }.Intersect( SharedPropertyProvider.ValidProductsByProperty[propertyId] ).ToArray();

        // The selected product supports the property, so the first value is taken without looking
        // at its products.
        if (validProductsForProperty.Length == 1)
        {
            return values.FirstOrDefault(); // Consumes "values"
        }

        // Only a PropertyValue carries a product list; any other IValue implementation yields
        // null. An empty sequence also yields null.
        if (values.FirstOrDefault() is not PropertyValue<TValue> value)
        {
            return null; // Consumes "values"
        }

        // Consumes "values"
        var propertyProductIds = value.Products.Select(p => p.Id);

        return propertyProductIds.Contains( SilencerFilter.ProductId ) 
                ? value 
                : null; 
    }


    protected virtual void OnSharedPropertyProviderChanged() { }

    /// <summary>
    /// Detaching while the old filter is still in place matters: once the change completes, the
    /// provider returns the new filter and the old one could no longer be reached.
    /// </summary>
    private void SharedPropertyProviderPropertyChanging(object sender, System.ComponentModel.PropertyChangingEventArgs e)
    {
        if (e.PropertyName == nameof(SharedPropertyProvider.SilencerFilter))
        {
            sharedPropertyProvider.SilencerFilter.PropertyChanged         -= Filter_PropertyChanged;
            sharedPropertyProvider.SilencerFilter.EnvironmentInfo.PropertyChanged     -= FilterEnvironment_PropertyChanged;
        }
    }

    protected virtual void SharedPropertyProviderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Re-attaches to the replacement filter and tells bindings on this view model that its
        // SilencerFilter now points elsewhere.
        if (e.PropertyName == nameof(SharedPropertyProvider.SilencerFilter))
        {
            sharedPropertyProvider.SilencerFilter.PropertyChanged     += Filter_PropertyChanged;
            sharedPropertyProvider.SilencerFilter.EnvironmentInfo.PropertyChanged += FilterEnvironment_PropertyChanged;

            RaisePropertyChanged( nameof( SilencerFilter ) );
        }
    }

    protected virtual void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {}

    protected virtual void FilterEnvironment_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e){}

    #endregion methods

}
