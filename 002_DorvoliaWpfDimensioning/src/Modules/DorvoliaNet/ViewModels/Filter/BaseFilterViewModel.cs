/*
 * Base for filter parts that all work on the single DorvoliaNetFilter held by a
 * SharedPropertyProvider. Assigning the provider subscribes the part to the provider's changing
 * and changed notifications and to its current filter, then registers the part. When the provider
 * swaps its filter, the changing handler detaches from the old filter and the changed handler
 * attaches to the new one, so Filter_PropertyChanged only hears the current filter. OnClosing
 * reverses these subscriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using DevExpress.Mvvm;
using Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels.Filter;

/// <summary>
/// Base for filter parts that share one SharedPropertyProvider and one DorvoliaNetFilter. Each
/// derived part lists the property ids it handles in ResponsibleForProperties.
/// </summary>
public abstract class BaseFilterViewModel : BaseViewModel
{
    private SharedPropertyProvider sharedPropertyProvider;

    public abstract void InitDefaultValues(int idProperty, bool overrideExistingValue);

    public abstract void InitPropertyDataSource(int idProperty);

    public IUniversalUnitConverter UniversalUnitConverter { get; }

    /// <summary>
    /// Empty until a derived part sets it, so the bulk InitDefaultValues call then runs only for id
    /// 0.
    /// </summary>
    public int[] ResponsibleForProperties { get; protected set; } = [];

    public Dictionary<int, System.Func<DorvoliaNetInstance, IValue, bool>> FilterPropertyValueRestrictions { get; protected set; } = new();

    public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;

    protected BaseFilterViewModel(IUniversalUnitConverter unitConverter)
    {
        this.UniversalUnitConverter = unitConverter;
        InitDefaultCommand = new DelegateCommand<string>(InitDefaultCommandExecute);
    }

    #region SharedPropertyProvider

    public event EventHandler<FilterPropertyChangedEventArgs> FilterPropertyChanged
    {
        // Handlers are attached to the filter that is current at that moment, so
        // SharedPropertyProvider must be set first. After the provider swaps its filter, these
        // handlers stay on the old one.
        add => this.DorvoliaNetFilter.FilterPropertyChanged += value;
        remove => this.DorvoliaNetFilter.FilterPropertyChanged -= value;
    }

    public SharedPropertyProvider SharedPropertyProvider
    {
        get => sharedPropertyProvider;
        set
        {
            if (sharedPropertyProvider != null)
            {
                sharedPropertyProvider.PropertyChanging -= SharedPropertyProviderOnPropertyChanging;
                sharedPropertyProvider.PropertyChanged -= SharedPropertyProviderOnPropertyChanged;
            }
            sharedPropertyProvider = value;
            // The value must not be null, because its events are subscribed at once. A part that
            // does not implement IFilterPartViewModel<DorvoliaNetInstance> is passed as null by
            // the as cast.
            sharedPropertyProvider.PropertyChanging += SharedPropertyProviderOnPropertyChanging;
            sharedPropertyProvider.PropertyChanged += SharedPropertyProviderOnPropertyChanged;
            sharedPropertyProvider.DorvoliaNetFilter.PropertyChanged += Filter_PropertyChanged;

            sharedPropertyProvider.RegisterFilterViewModel(this as IFilterPartViewModel<DorvoliaNetInstance>);
        }
    }

    private void UnregisterEvents()
    {
        sharedPropertyProvider.PropertyChanging -= SharedPropertyProviderOnPropertyChanging;
        sharedPropertyProvider.PropertyChanged -= SharedPropertyProviderOnPropertyChanged;
        sharedPropertyProvider.DorvoliaNetFilter.PropertyChanged -= Filter_PropertyChanged;
    }

    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);
        // Needs a provider to have been set, since it detaches from the provider and its current
        // filter.
        UnregisterEvents();
        sharedPropertyProvider.UnregisterFilterViewModels();
    }

    private void SharedPropertyProviderOnPropertyChanging(object sender, PropertyChangingEventArgs e)
    {
        // Runs while the old filter is still in the provider, the only point at which it can be
        // unsubscribed. Without this, the old filter would keep calling Filter_PropertyChanged.
        if (e.PropertyName == nameof(DorvoliaNetFilter))
        {
            sharedPropertyProvider.DorvoliaNetFilter.PropertyChanged -= Filter_PropertyChanged;
        }
    }

    private void SharedPropertyProviderOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(DorvoliaNetFilter))
        {
            // Runs once the new filter is in place, so the handler attaches to it before derived
            // parts and bindings are notified.
            sharedPropertyProvider.DorvoliaNetFilter.PropertyChanged += Filter_PropertyChanged;
            OnFilterChanged();
            OnPropertyChanged(nameof(DorvoliaNetFilter));
        }
    }

    /// <summary>
    /// Empty hooks for derived parts to override.
    /// </summary>
    protected virtual void OnFilterChanged()
    {
    }

    protected virtual void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    protected virtual void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    protected virtual void FilterArrangementPreset_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    public DorvoliaNetFilter DorvoliaNetFilter
    {
        get => this.SharedPropertyProvider.DorvoliaNetFilter;
        set => this.SharedPropertyProvider.DorvoliaNetFilter = value;
    }

    #endregion SharedPropertyProvider

    public override void InitializeData()
    {
        // nothing
    }

    #region InitDefaultCommand

    public DelegateCommand<string> InitDefaultCommand { get; set; }

    private void InitDefaultCommandExecute(object parameter)
    {
        // The parameter is parsed with the invariant culture, so "12" resets property 12. A null
        // parameter gives 0, and a non-numeric one throws FormatException. Defaults triggered this
        // way always override existing values.
        var idProperty = Convert.ToInt32(parameter, CultureInfo.InvariantCulture);
        InitDefaultValues(idProperty, true);
    }

    #endregion InitDefaultCommand

    #region DefaultFilterProvider

    public virtual void InitDefaultValues(bool overrideExistingValue)
    {
        // Id 0 runs first, then each responsible id in order: with ResponsibleForProperties 5 and
        // 7, the calls are for 0, 5 and 7.
        InitDefaultValues(0, overrideExistingValue);
        foreach (var id in ResponsibleForProperties)
        {
            InitDefaultValues(id, overrideExistingValue);
        }
    }

    #endregion
}
