/*
 * Holds the list of damper instances for a dimensioning module and copies each added item into a
 * size pivot sub-view-model. The pivot shows one chosen metric per size, summarised by max or min,
 * and colours cells by inflow velocity. Picking a size in the pivot pushes its width and height
 * into AutoFilterWidth and AutoFilterHeight for bound views. Clearing the list clears the pivot
 * and reloads its data, and closing unsubscribes from the pivot's property changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Mvvm;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Wpf.Dimensioning.Controls.SizePivot;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;

public class FireDamperListViewModel : BaseListEntityViewModel<FireDamperInstance>
{
    /// <summary>
    /// Typed as object so that null can stand for "no size filter" while a selected size supplies a
    /// number.
    /// </summary>
    private object _autoFilterHeight;
    private object _autoFilterWidth;
    private FireDamperFilter _filter;

    /// <summary>
    /// The refresh command is dropped, so items arrive only through additions to ItemsSource, which
    /// are mirrored into the pivot.
    /// </summary>
    public FireDamperListViewModel()
    {
        // Remove default RefreshCommand
        RefreshListEntryCommand = null;

        // Must run in the constructor because ColorFunction, OnItemsSourceCollectionChanged and
        // ClearList all dereference PivotViewModel.
        InitPivotViewModel();
    }

    public SizePivotViewModel<FireDamperInstance> PivotViewModel { get; set; }

    private void InitPivotViewModel()
    {
        PivotViewModel = new SizePivotViewModel<FireDamperInstance>();
        PivotViewModel.PropertyChanged += PivotViewModelOnPropertyChanged;
        // Each entry gives a caption, a unit label, a summary type, a selector that turns an item
        // into a decimal, and a display format. Volume flow keeps the largest value per size and
        // every other entry keeps the smallest. The two cross-section selectors divide by
        // 1,000,000 to match their m² labels, so a stored 250000 shows as 0.25.
        PivotViewModel.PropertiesDataSource =
        [
            new SizePivotProperty<FireDamperInstance>(Glossary.Dimensioning.FireDamperListViewModel_Volumeflow,
                "Vol [m³/h]", DevExpress.Xpf.PivotGrid.FieldSummaryType.Max,
                item => (decimal)((EnvironmentInfo)item.EnvironmentInfo).DerivedVolumeFlow,
                "N0"),
            new SizePivotProperty<FireDamperInstance>(Glossary.Dimensioning.FireDamperListViewModel_PressureLoss,
                "ΔP [Pa]", DevExpress.Xpf.PivotGrid.FieldSummaryType.Min, item => (decimal)item.MetaProperties.PressureLoss,
                "N1"),
            new SizePivotProperty<FireDamperInstance>(
                Glossary.Dimensioning.FireDamperListViewModel_FreeCrossSection,
                "A [m²]", DevExpress.Xpf.PivotGrid.FieldSummaryType.Min,
                item => (decimal)item.MetaProperties.FreeCrossSection / 1000000,
                "N2"),
            new SizePivotProperty<FireDamperInstance>(
                Glossary.Dimensioning.FireDamperListViewModel_VelocityInFreeSection,
                "Vfree [m/s]", DevExpress.Xpf.PivotGrid.FieldSummaryType.Min,
                item => (decimal)item.MetaProperties.VelocityAFree, "N2"),
            new SizePivotProperty<FireDamperInstance>(
                Glossary.Dimensioning.AirFlowControllerListViewModel_InflowArea,
                "A m²", DevExpress.Xpf.PivotGrid.FieldSummaryType.Min,
                item => (decimal)item.MetaProperties.TotalCrossSection / 1000000, "N2"),
            new SizePivotProperty<FireDamperInstance>(Glossary.Dimensioning.FireDamperListViewModel_InflowVelocity,
                "Vin [m/s]", DevExpress.Xpf.PivotGrid.FieldSummaryType.Min,
                item => (decimal)item.MetaProperties.InflowVelocity, "N2"),
            new SizePivotProperty<FireDamperInstance>(Glossary.Dimensioning.FireDamperListViewModel_NoiseInStream,
                "Lwa db(A)", DevExpress.Xpf.PivotGrid.FieldSummaryType.Min,
                item => (decimal)((MetaProperties)item.MetaProperties).SoundPowerSumAWeighted, "N0"),
            new SizePivotProperty<FireDamperInstance>(Glossary.Dimensioning.WeightOverall,
                Glossary.Dimensioning.WeightKg, DevExpress.Xpf.PivotGrid.FieldSummaryType.Min,
                item => (decimal)((MetaProperties)item.MetaProperties).Weight, "N2"),
            new SizePivotProperty<FireDamperInstance>(Glossary.Dimensioning.SinglePrice,
                Glossary.Dimensioning.FireDamperListViewModel_PriceEur, DevExpress.Xpf.PivotGrid.FieldSummaryType.Min,
                item => ((MetaProperties)item.MetaProperties).Price,
                "N2"),
        ];
        // Volume flow, the first entry, is the metric shown at start.
        PivotViewModel.SelectedProperty = PivotViewModel.PropertiesDataSource.First();
        PivotViewModel.ColorFunction = ColorFunction;
        SubViewModels.Add(PivotViewModel);
    }

    /// <summary>
    /// Marks a cell as a warning when the inflow velocity is above the limit or at most half of it.
    /// The limit is the larger of the filter's MaxInflowVelocity (0 without a filter) and the usual
    /// value for the module. For a fire damper with a filter limit of 4 the limit is 5, so 6 and
    /// 2.5 warn and 3 does not. With a limit of 0, every velocity of 0 or more warns.
    /// </summary>
    private PivotColor ColorFunction(FireDamperInstance arg)
    {
        var usualInflowValue = UsualInflowValue(arg.ModuleContext);
        var actualInflowValue = (decimal)arg.MetaProperties.InflowVelocity;
        var maxInflowValue = Math.Max(Filter?.MaxInflowVelocity ?? 0, usualInflowValue);
        if (actualInflowValue > maxInflowValue || actualInflowValue <= maxInflowValue / 2)
        {
            return PivotColor.Warning;
        }

        return PivotColor.Default;
    }

    /// <summary>
    /// Any context not listed here, smoke protection dampers included, gets 0, so the filter alone
    /// sets the limit.
    /// </summary>
    private decimal UsualInflowValue(ModuleContext context)
    {
        return context switch
        {
            ModuleContext.FireDamper => 5m,
            ModuleContext.SmokeExtractionDamper => 10,
            ModuleContext.FireProtectionValve => 3,
            _ => 0
        };
    }

    /// <summary>
    /// Only a change of the selected size matters here. A missing size or a dimension of 0 or less
    /// clears that auto filter by setting it to null.
    /// </summary>
    private void PivotViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(PivotViewModel.PivotSelectedSize))
        {
            var size = PivotViewModel.PivotSelectedSize;
            AutoFilterWidth = size is { Width: > 0 } ? size.Value.Width : null;
            AutoFilterHeight = size is { Height: > 0 } ? size.Value.Height : null;
        }
    }

    /// <summary>
    /// Detaches the handler subscribed in InitPivotViewModel, so a closed view no longer updates
    /// the auto filters.
    /// </summary>
    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);

        PivotViewModel.PropertyChanged -= PivotViewModelOnPropertyChanged;
    }

    public object AutoFilterHeight
    {
        get => _autoFilterHeight;
        set
        {
            // Equals compares boxed values, so setting the same width again raises no
            // notification.
            if (Equals(value, _autoFilterHeight)) return;
            _autoFilterHeight = value;
            OnPropertyChanged();
        }
    }

    public object AutoFilterWidth
    {
        get => _autoFilterWidth;
        set
        {
            if (Equals(value, _autoFilterWidth)) return;
            _autoFilterWidth = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Starts with a fresh, empty collection; items are added later and reach the pivot through
    /// OnItemsSourceCollectionChanged.
    /// </summary>
    public override void InitializeData()
    {
        ItemsSource = GetItemsSource();
    }

    protected override List<WiSel.Base.DataClasses.GridColumnModel> GetColumns()
    {
        return new List<WiSel.Base.DataClasses.GridColumnModel>();
    }

    public FireDamperFilter Filter
    {
        get => _filter;
        set
        {
            // IsAngularProduct and IsFKU read Filter, so their notifications are raised together
            // with it.
            if (Equals(value, _filter)) return;
            _filter = value;
            OnPropertyChanged(nameof(Filter));
            OnPropertyChanged(nameof(IsAngularProduct));
            OnPropertyChanged(nameof(IsFKU));
        }
    }

    protected override ObservableCollection<FireDamperInstance> GetItemsSource()
    {
        return new ObservableCollectionEx<FireDamperInstance>();
    }

    /// <summary>
    /// Only Add actions are copied into the pivot; other actions get only the base handling. After
    /// each add the price column flag is raised again, because a new item can change it.
    /// </summary>
    protected override void OnItemsSourceCollectionChanged(object sender,
        System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        base.OnItemsSourceCollectionChanged(sender, e);

        if (e.Action != System.Collections.Specialized.NotifyCollectionChangedAction.Add)
        {
            return;
        }

        foreach (FireDamperInstance item in e.NewItems)
        {
            PivotViewModel.Add(item);
        }

        OnPropertyChanged(nameof(ShowBasePriceColumn));
    }

    /// <summary>
    /// Clears the base list first, then the pivot, then reloads the pivot so it shows no stale
    /// sizes.
    /// </summary>
    public override void ClearList()
    {
        base.ClearList();

        PivotViewModel.ClearList();
        RefreshDataInPivot();
    }

    public void RefreshDataInPivot()
    {
        PivotViewModel.ReloadPivotData();
    }

    /// <summary>
    /// True when there is no filter, because null differs from "KR".
    /// </summary>
    public bool IsAngularProduct => Filter?.ShapeKey != "KR";

    /// <summary>
    /// Compares against the string "14"; false when there is no filter.
    /// </summary>
    public bool IsFKU => Filter?.ProductGroupKey == 14.ToString();

    /// <summary>
    /// True when any item's base price differs from its price; false for an empty list.
    /// </summary>
    public bool ShowBasePriceColumn =>
        ItemsSource.Any(x => x.MetaProperties.BasePrice != ((MetaProperties)x.MetaProperties).Price);
}
