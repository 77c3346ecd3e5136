/*
 * List view model for air flow controller results that feeds every item added to its items source
 * into a size pivot. The pivot summarises one chosen metric per size. Ten metrics are defined,
 * each with a label, a Min or Max summary and a number format, and the first is preselected. A
 * colour function grades each item against a reference inflow velocity taken from Filter and the
 * product class. When the pivot's selected size changes, its positive width and height are
 * published as AutoFilterWidth and AutoFilterHeight. ClearList empties both the list and the pivot
 * and then reloads the pivot.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using WiParts.Contracts;

using DevExpress.Xpf.PivotGrid;

using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Controls.SizePivot;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.WiSel.Base.DataClasses;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

using static Dorvolia.Glossary.Dimensioning;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels;

public class AirFlowControllerListViewModel
    : BaseListEntityViewModel<AirFlowControllerInstance>
{
    #region Constructor

    public AirFlowControllerListViewModel()
        : base()
    {
        // deactivate refresh
        RefreshListEntryCommand = null;

        // The pivot is built in the constructor, so it already exists when items arrive through
        // OnItemsSourceCollectionChanged or when ClearList runs.
        InitPivotViewModel();
    }

    #endregion

    #region Properties

    public SizePivotViewModel<AirFlowControllerInstance> PivotViewModel { get; set; }

    #endregion

    #region Methods

    private void InitPivotViewModel()
    {
        PivotViewModel = new SizePivotViewModel<AirFlowControllerInstance>();
        PivotViewModel.PropertyChanged += PivotViewModelOnPropertyChanged;
        // Each value is computed from the item's MetaProperties. The pressure-loss metrics read
        // the last operating point, and the noise metrics read the first, so an item without
        // operating points makes First or Last throw. The cross section is divided by 1,000,000
        // for display in m², so 250000 shows as 0.25. Price needs a cast to the concrete
        // MetaProperties type.
        PivotViewModel.PropertiesDataSource = new SizePivotProperty<AirFlowControllerInstance>[]
        {
            new(AirFlowControllerListViewModel_MaxVolumeflow, "max Vol [m³/h]", summaryType: FieldSummaryType.Max,
                func: item => (decimal)item.MetaProperties.VolumeFlowMax, format: "N0"),
            new(AirFlowControllerListViewModel_MinVolumeflow, "min Vol [m³/h]", summaryType: FieldSummaryType.Min,
                func: item => (decimal)item.MetaProperties.VolumeFlowMin, format: "N0"),
            new(AirFlowControllerListViewModel_MinPressurelossAtMaxVolumeFlow, "ΔP [Pa]", summaryType: FieldSummaryType.Min,
                func: item => (decimal)item.MetaProperties.OperatingPoints.Last().PressureLossMin, format: "N1"),
            new(AirFlowControllerListViewModel_MaxPressureLossAtMaxVolumeflow, "ΔP [Pa]", summaryType: FieldSummaryType.Max,
                func: item => (decimal)item.MetaProperties.OperatingPoints.Last().PressureLossMax, format: "N1"),
            new(AirFlowControllerListViewModel_MinInflowVeloscity, "Vanst [m/s]", summaryType: FieldSummaryType.Min,
                func: item => (decimal)item.MetaProperties.InflowVelocity, format: "N2"),
            new(AirFlowControllerListViewModel_InflowArea, "A m²", summaryType: FieldSummaryType.Min, func: item => (decimal)item.MetaProperties.TotalCrossSection / 1000000, format: "N2"),
            new(AirFlowControllerListViewModel_MinExternalNoise, "Lwa db(A)", summaryType: FieldSummaryType.Min,
                func: item => (decimal)item.MetaProperties.OperatingPoints.First().SoundPowerSumExternalAWeighted, format: "N0"),
            new(AirFlowControllerListViewModel_MinInternalNoise, "Lwa db(A)", summaryType: FieldSummaryType.Min,
                func: item => (decimal)item.MetaProperties.OperatingPoints.First().SoundPowerSumAWeighted, format: "N0"),
            new(AirFlowControllerListViewModel_MinNoiseAfterSilencer, "Lwa db(A)", summaryType: FieldSummaryType.Min,
                func: item => (decimal)item.MetaProperties.OperatingPoints.First().SoundPowerSumInternalAfterSilencerAWeighted, format: "N2"),
            new(SinglePrice, FireDamperListViewModel_PriceEur, summaryType: FieldSummaryType.Min,
                func: item => ((MetaProperties)item.MetaProperties).Price, format: "N2")
        };
        // Maximum volume flow, the first entry, is shown until another metric is picked.
        PivotViewModel.SelectedProperty = PivotViewModel.PropertiesDataSource.First();

        PivotViewModel.ColorFunction = ColorFunction;

        SubViewModels.Add(PivotViewModel);
    }

    private PivotColor ColorFunction(AirFlowControllerInstance arg)
    {
        // The reference is the larger of the filter's inflow velocity (0 when unset) and the usual
        // value. Example: filter 4 and a VRL1 product in the air flow controller context give a
        // usual value of 3, so the reference is 4. A last point at 4.5 m/s, or a first point at 2
        // m/s or less, yields Warning. Anything between yields Good.
        var usualInflowValue = UsualInflowValue(arg.ModuleContext, arg.ProductClass);
        var currentInflowVelocity = (decimal)arg.MetaProperties.OperatingPoints.First().InflowVelocity;
        var maxInflowVelocity = (decimal)arg.MetaProperties.OperatingPoints.Last().InflowVelocity;

        // Filter must be assigned before the pivot colours any item, because it is dereferenced
        // without a null check.
        var displayInflowVelocity = Math.Max((decimal)Filter!.EnvironmentInfo.InflowVelocity.GetValueOrDefault(), usualInflowValue);

        if (maxInflowVelocity > displayInflowVelocity || currentInflowVelocity <= displayInflowVelocity / 2)
        {
            return PivotColor.Warning;
        }

        return PivotColor.Good;
    }

    /// <summary>
    /// Outside the air flow controller context this returns 0, so only the filter value sets the reference.
    /// </summary>
    private decimal UsualInflowValue(ModuleContext context, IProductClass product)
    {
        if (context == ModuleContext.AirFlowController)
        {
            // Product class names starting with VRL1 use 3 and all others use 5.
            return product.Name.StartsWith("VRL1") ? 3 : 5;
        }

        return 0.0m;
    }

    private void PivotViewModelOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only changes to the pivot's selected size matter here. With no selection, or a width or
        // height of zero or less, the matching auto-filter value becomes null.
        if (e.PropertyName == nameof(SizePivotViewModel<AirFlowControllerInstance>.PivotSelectedSize))
        {
            var selectedSize = PivotViewModel.PivotSelectedSize;
            AutoFilterWidth = selectedSize?.Width > 0 ? selectedSize!.Value.Width : null;
            AutoFilterHeight = selectedSize?.Height > 0 ? selectedSize!.Value.Height : null;
        }
    }

    private object? autoFilterHeight;

    public object? AutoFilterHeight
    {
        get => autoFilterHeight;
        set
        {
            // Skips notification when the value is unchanged; Equals also handles null on either
            // side.
            if (Equals(value, autoFilterHeight))
            {
                return;
            }

            autoFilterHeight = value;
            OnPropertyChanged();
        }
    }

    private object? autoFilterWidth;

    public object? AutoFilterWidth
    {
        get => autoFilterWidth;
        set
        {
            if (Equals(value, autoFilterWidth))
            {
                return;
            }

            autoFilterWidth = value;
            OnPropertyChanged();
        }
    }

    public override void InitializeData()
    {
        // Replaces the items source with a new, empty collection returned by GetItemsSource.
        ItemsSource = GetItemsSource();
    }

    protected override List<GridColumnModel> GetColumns()
    {
        // This list defines no grid columns.
        return [];
    }

    private AirFlowControllerFilter? filter;

    public AirFlowControllerFilter? Filter
    {
        get => filter;
        set
        {
            if (Equals(value, filter))
            {
                return;
            }

            filter = value;
            OnPropertyChanged();
            // Both flags are computed from Filter, so they are re-announced whenever it changes.
            OnPropertyChanged(nameof(IsAngularProduct));
            OnPropertyChanged(nameof(IsVariableOperatingMode));
        }
    }

    protected override ObservableCollection<AirFlowControllerInstance> GetItemsSource()
    {
        return new ObservableCollectionEx<AirFlowControllerInstance>();
    }

    protected override void OnItemsSourceCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        base.OnItemsSourceCollectionChanged(sender, e);

        // Only additions are forwarded to the pivot. Removals, replacements and resets are not
        // mirrored, which is why ClearList clears the pivot itself.
        if (e.Action != System.Collections.Specialized.NotifyCollectionChangedAction.Add)
        {
            return;
        }

        // For an Add action NewItems is expected to be set, and every entry is cast to
        // AirFlowControllerInstance.
        foreach (var item in e.NewItems!.Cast<AirFlowControllerInstance>())
        {
            PivotViewModel.Add(item);
        }
    }

    /// <summary>
    /// Only the shape key "KR" counts as not angular; a null Filter counts as angular.
    /// </summary>
    public bool IsAngularProduct => Filter?.ShapeKey != "KR";

    /// <summary>
    /// A null Filter, or a null ConstantOperatingMode, counts as variable operation.
    /// </summary>
    public bool IsVariableOperatingMode => !(Filter?.ConstantOperatingMode ?? false);

    #endregion

    #region AirFlowControllerSelection

    private Size? pivotSelectedSize;

    /// <summary>
    /// This property is separate from the pivot's own PivotSelectedSize, which
    /// PivotViewModelOnPropertyChanged reads instead.
    /// </summary>
    public Size? PivotSelectedSize
    {
        get => pivotSelectedSize;
        set
        {
            if (Equals(value, pivotSelectedSize))
            {
                return;
            }

            pivotSelectedSize = value;
            OnPropertyChanged();
        }
    }
    #endregion

    #region Methods

    public override void ClearList()
    {
        base.ClearList();
        // The pivot must be emptied here because removals and resets are not forwarded to it. The
        // reload that follows refreshes its data.
        PivotViewModel.ClearList();
        RefreshDataInPivot();
    }

    public void RefreshDataInPivot()
    {
        PivotViewModel.ReloadPivotData();
    }

    #endregion
}
