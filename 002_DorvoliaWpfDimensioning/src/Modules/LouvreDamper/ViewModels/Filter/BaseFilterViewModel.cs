/*
 * Shared base for the louvre-damper filter panels, which all edit one LouvreDamperFilter owned by
 * a SharedPropertyProvider. Assigning the provider attaches handlers to it, to its filter and to
 * the filter's EnvironmentInfo. It then registers the panel, runs the
 * OnSharedPropertyProviderChanged hook and announces a filter change, and OnClosing detaches these
 * handlers again. Subclasses react to filter edits through the overridable handlers and supply
 * defaults per property id, with id 0 handled first. Most members read through
 * SharedPropertyProvider, so it must be assigned before they are used.
 */
namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using DevExpress.Mvvm;
  using Dorvolia.Logic.Common.Contracts;
  using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
  using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
  using Dorvolia.Wpf.Dimensioning.Filtering;
  using Dorvolia.Wpf.WiSel.Base.ViewModels;

  using WiParts.Contracts;

  public abstract class BaseFilterViewModel : BaseViewModel
  {
    /// <summary>
    /// Null until the setter runs.
    /// </summary>
    private SharedPropertyProvider sharedPropertyProvider;

    protected BaseFilterViewModel(IUniversalUnitConverter unitConverter)
    {
      UniversalUnitConverter = unitConverter;
      InitDefaultCommand = new DelegateCommand<string>(this.InitDefaultCommandExecute);
    }

    /// <summary>
    /// Subscribes on the filter instance current at that moment, so the handler stays with that
    /// instance if the provider later swaps in another filter.
    /// </summary>
    public event EventHandler<Dorvolia.Dimensioning.Entities.FilterPropertyChangedEventArgs> FilterPropertyChanged
    {
      add { this.LouvreDamperFilter.FilterPropertyChanged += value; }
      remove { this.LouvreDamperFilter.FilterPropertyChanged -= value; }
    }

    public SharedPropertyProvider SharedPropertyProvider
    {
      get => this.sharedPropertyProvider;
      set
      {
        if (this.sharedPropertyProvider != null)
        {
          this.sharedPropertyProvider.PropertyChanging -= this.SharedPropertyProviderOnPropertyChanging;
          this.sharedPropertyProvider.PropertyChanged -= this.SharedPropertyProviderOnPropertyChanged;
        }

        this.sharedPropertyProvider = value;
        // A null value throws here.
        this.sharedPropertyProvider.PropertyChanging += this.SharedPropertyProviderOnPropertyChanging;
        this.sharedPropertyProvider.PropertyChanged += this.SharedPropertyProviderOnPropertyChanged;
        this.sharedPropertyProvider.LouvreDamperFilter.PropertyChanged += this.Filter_PropertyChanged;
        this.sharedPropertyProvider.LouvreDamperFilter.EnvironmentInfo.PropertyChanged += this.FilterEnvironment_PropertyChanged;
        // FilterAcousticViewModel and FilterAirTechnologyViewModel implement this interface; a
        // subclass that doesn't would pass null.
        this.sharedPropertyProvider.RegisterFilterViewModel(this as IFilterPartViewModel<LouvreDamperInstance>);
        // The hook runs first, so e.g. FilterAirTechnologyViewModel has bound its range list to
        // the new provider before bindings re-read LouvreDamperFilter.
        this.OnSharedPropertyProviderChanged();
        this.OnFilterChanged();
      }
    }

    /// <summary>
    /// After detaching this panel's handlers, it asks the provider to drop its registered filter
    /// panels.
    /// </summary>
    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
      base.OnClosing(cancelEventArgs);
      this.UnregisterEvents();
      this.sharedPropertyProvider.UnregisterFilterViewModels();
    }

    private void UnregisterEvents()
    {
      this.sharedPropertyProvider.PropertyChanging -= this.SharedPropertyProviderOnPropertyChanging;
      this.sharedPropertyProvider.PropertyChanged -= this.SharedPropertyProviderOnPropertyChanged;
      this.sharedPropertyProvider.LouvreDamperFilter.PropertyChanged -= this.Filter_PropertyChanged;
      this.sharedPropertyProvider.LouvreDamperFilter.EnvironmentInfo.PropertyChanged -= this.FilterEnvironment_PropertyChanged;
    }

    protected virtual void OnSharedPropertyProviderChanged()
    {
    }

    /// <summary>
    /// Together with the changed handler below, this moves the filter handlers when the provider
    /// replaces LouvreDamperFilter: off the old instance before the swap, onto the new one after
    /// it, so edits on a discarded filter no longer reach this panel.
    /// </summary>
    private void SharedPropertyProviderOnPropertyChanging(object sender, PropertyChangingEventArgs e)
    {
      if (e.PropertyName == "LouvreDamperFilter")
      {
        this.sharedPropertyProvider.LouvreDamperFilter.PropertyChanged -= this.Filter_PropertyChanged;
        this.sharedPropertyProvider.LouvreDamperFilter.EnvironmentInfo.PropertyChanged -= this.FilterEnvironment_PropertyChanged;
      }
    }

    private void SharedPropertyProviderOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "LouvreDamperFilter")
      {
        this.sharedPropertyProvider.LouvreDamperFilter.PropertyChanged += this.Filter_PropertyChanged;
        this.sharedPropertyProvider.LouvreDamperFilter.EnvironmentInfo.PropertyChanged += this.FilterEnvironment_PropertyChanged;
        this.OnFilterChanged();
      }
    }

    /// <summary>
    /// Bindings re-read the filter through the provider.
    /// </summary>
    public virtual void OnFilterChanged()
    {
      this.OnPropertyChanged("LouvreDamperFilter");
    }

    protected virtual void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    protected virtual void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    public Dorvolia.Dimensioning.Entities.LouvreDamperFilter LouvreDamperFilter
    {
      get { return this.SharedPropertyProvider.LouvreDamperFilter; }
      set { this.SharedPropertyProvider.LouvreDamperFilter = value; }
    }

    /// <summary>
    /// Any throws if SelectedProductInstances is null.
    /// </summary>
    public bool AnyProductSelected
    {
      get { return this.SharedPropertyProvider.SelectedProductInstances.Any(); }
    }

    public override void InitializeData()
    {
    }

    protected Dorvolia.Configuration.DataClasses.ProductBaseConfiguration ProductGroupConfiguration
    {
      get
      {
        // The combi shares the weather-resistant louvre options. Any other context yields
        // null, and callers that dereference it then throw.
        switch (this.ModuleContext)
        {
          case Literals.ModuleContext.MultiLeafDamper:
            return this.AppConfiguration.MultiLeafDamperOptions;
          case Literals.ModuleContext.PressureReliefDamper:
            return this.AppConfiguration.PressureReliefDamperOptions;
          case Literals.ModuleContext.WeatherResistantLouvre:
          case Literals.ModuleContext.WeatherResistCombi:
            return this.AppConfiguration.WeatherResistantLouvreOptions;
          default:
            return null;
        }
      }
    }

    public DelegateCommand<string> InitDefaultCommand { get; set; }

    /// <summary>
    /// The parameter is read as a property id: "150" gives 150, null gives 0 and so resets the
    /// general defaults, and non-numeric text throws.
    /// </summary>
    private void InitDefaultCommandExecute(object parameter)
    {
      var propertyId = Convert.ToInt32(parameter);
      this.InitDefaultValues(propertyId, true);
    }

    public abstract void InitDefaultValues(int idProperty, bool overrideExistingValue);
    /// <summary>
    /// Id 0 runs first, then each id of ResponsibleForProperties in array order; with {150} the
    /// calls are for 0, then 150.
    /// </summary>
    public virtual void InitDefaultValues(bool overrideExistingValue)
    {
      this.InitDefaultValues(0, overrideExistingValue);

      foreach (var idProperty in this.ResponsibleForProperties)
      {
        this.InitDefaultValues(idProperty, overrideExistingValue);
      }
    }

    public Dictionary<int, Func<LouvreDamperInstance, IValue, bool>> FilterPropertyValueRestrictions { get; protected set; } = new Dictionary<int, Func<LouvreDamperInstance, IValue, bool>>();

    /// <summary>
    /// Returns the first value only if it can stand for every selected product that has the
    /// property. Example: selected {1,2,3} and valid {2,3} give common ids {2,3}; a first value
    /// listing products {2,3,5} is returned, one listing only {2} gives null. With exactly one
    /// common id it is returned unchecked; with none, All is true on the empty set, so any
    /// PropertyValue is returned.
    /// </summary>
    protected IValue<TValue> FirstForAllProductsWithProperty<TValue>(IEnumerable<IValue<TValue>> values, int propertyId)
    {
      if (values == null)
      {
        return null;
      }

      var selectedPropIds = this.LouvreDamperFilter.SelectedProductIds;
      if (selectedPropIds == null)
      {
        return null;
      }

      if (!this.SharedPropertyProvider.ValidProductsByProperty.ContainsKey(propertyId))
      {
        return null;
      }

      var commonSelectedProductIdsWithProperty = selectedPropIds.Intersect(this.SharedPropertyProvider.ValidProductsByProperty[propertyId]).ToArray();

      if (commonSelectedProductIdsWithProperty.Length == 1)
      {
        return values.FirstOrDefault();
      }

      // Only a PropertyValue carries a product list to check against.
      if (values.FirstOrDefault() is not PropertyValue<TValue> propertyValue)
      {
        return null;
      }

      var propertyProductIds = propertyValue.Products.Select(p => p.Id);
      if (commonSelectedProductIdsWithProperty.All(propertyProductIds.Contains))
      {
        return propertyValue;
      }

      return null;
    }
    public abstract void InitPropertyDataSource(int idProperty);
    public IUniversalUnitConverter UniversalUnitConverter { get; }
    public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;
    /// <summary>
    /// Empty by default, so InitDefaultValues(bool) then handles only id 0.
    /// </summary>
    public int[] ResponsibleForProperties { get; protected set; } = Array.Empty<int>();
  }
}
