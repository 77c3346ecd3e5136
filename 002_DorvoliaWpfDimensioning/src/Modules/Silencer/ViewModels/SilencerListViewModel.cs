/*
 * Lists silencer search results and copies each added instance into a size pivot, where every cell
 * shows the chosen metric and is coloured by inflow velocity. When the pivot reports a selected
 * size, its width and height become the AutoFilterWidth and AutoFilterHeight values. The
 * constructor builds and subscribes the pivot before any items can arrive. OnClosing removes the
 * subscription, and ClearList empties the list and the pivot and then reloads the pivot.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.PivotGrid;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;
using Dorvolia.Wpf.Dimensioning.Controls.SizePivot;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels;

public class SilencerListViewModel : WiSel.Base.ViewModels.BaseListEntityViewModel<SilencerInstance>
{
    public IOctaveCalculator OctaveCalculator { get; }
    public SilencerListViewModel(IOctaveCalculator octaveCalculator)
    {
        // The base class's refresh command is cleared for this list.
        RefreshListEntryCommand = null;
        OctaveCalculator = octaveCalculator;
        // This must run in the constructor, because OnItemsSourceCollectionChanged and ClearList
        // dereference PivotViewModel without a null check.
        InitPivotViewModel();
    }

    public SizePivotViewModel<SilencerInstance> PivotViewModel { get; set; }
    private void InitPivotViewModel()
    {
        PivotViewModel = new SizePivotViewModel<SilencerInstance>();
        PivotViewModel.PropertyChanged += PivotViewModelOnPropertyChanged;
        // Each entry gives a label, a unit caption, a Min summary and a decimal selector, so a
        // cell shows the smallest value among instances of that size. The two cross sections are
        // divided by 1,000,000 to match the m² caption, so 250000 becomes 0.25. The sound, weight
        // and price selectors cast MetaProperties to the entity MetaProperties type and throw
        // InvalidCastException if it is another type.
        PivotViewModel.PropertiesDataSource = new[]
        {
            new SizePivotProperty<SilencerInstance>(Glossary.Dimensioning.FireDamperListViewModel_PressureLoss, "ΔP [Pa]",
                FieldSummaryType.Min, item => (decimal)item.MetaProperties.PressureLoss, "N1"),
            new SizePivotProperty<SilencerInstance>(Glossary.Dimensioning.FireDamperListViewModel_FreeCrossSection, "A [m²]",
                FieldSummaryType.Min, item => (decimal)item.MetaProperties.FreeCrossSection / 1000000, "N2"),
            new SizePivotProperty<SilencerInstance>("Spaltgeschwindigkeit Afrei", "Vfree [m/s]",
                FieldSummaryType.Min, item => (decimal)item.MetaProperties.VelocityAFree, "N2"),
            new SizePivotProperty<SilencerInstance>(Glossary.Dimensioning.AirFlowControllerListViewModel_InflowArea, "A m²",
                FieldSummaryType.Min, item => (decimal)item.MetaProperties.TotalCrossSection / 1000000, "N2"),
            new SizePivotProperty<SilencerInstance>(Glossary.Dimensioning.FireDamperListViewModel_InflowVelocity, "Vin [m/s]",
                FieldSummaryType.Min, item => (decimal)item.MetaProperties.InflowVelocity, "N2"),
            new SizePivotProperty<SilencerInstance>(Glossary.Dimensioning.FireDamperListViewModel_NoiseInStream,
                "Lwa db(A)", FieldSummaryType.Min,
                item => (decimal)((Dorvolia.Dimensioning.Entities.MetaProperties)item.MetaProperties).SoundPowerSumAWeighted, "N0"),
            new SizePivotProperty<SilencerInstance>(Glossary.Dimensioning.WeightOverall,
                Glossary.Dimensioning.WeightKg, FieldSummaryType.Min, item => (decimal)((Dorvolia.Dimensioning.Entities.MetaProperties)item.MetaProperties).Weight, "N2"),
            new SizePivotProperty<SilencerInstance>(Glossary.Dimensioning.SinglePrice,
                Glossary.Dimensioning.FireDamperListViewModel_PriceEur, FieldSummaryType.Min,
                item => ((Dorvolia.Dimensioning.Entities.MetaProperties)item.MetaProperties).Price, "N2")
        };
        // The pivot starts on the first entry, the pressure loss.
        PivotViewModel.SelectedProperty = PivotViewModel.PropertiesDataSource.First();
        PivotViewModel.ColorFunction = ColorFunction;
        SubViewModels.Add(PivotViewModel);
    }

    /// <summary>
    /// A cell is Good only when the velocity lies in the half-open band (usual/2, usual]. With
    /// usual 5, a velocity of 3.0 or 5 is Good, while 2.5 (not above 2.5) and 5.1 are Warning.
    /// </summary>
    private PivotColor ColorFunction(SilencerInstance arg)
    {
        // For any context other than Silencer the usual value is 0, so the band is
        // empty and every cell is orange.
        decimal usualInflowValue = UsualInflowValue(arg.ModuleContext, arg.ProductClass);
        decimal result = (decimal)arg.MetaProperties.InflowVelocity;

        return result <= usualInflowValue && result > usualInflowValue / 2 ? PivotColor.Good : PivotColor.Warning;
    }

    private decimal UsualInflowValue(ModuleContext context, WiParts.Contracts.IProductClass product)
    {
        switch (context)
        {
            case ModuleContext.Silencer: return 5;
            default: return 0;
        }
    }

    /// <summary>
    /// Only a change of PivotSelectedSize is handled. A null size compares as not greater than 0,
    /// so both filters become null. A zero width or height clears only that filter. The value is
    /// boxed to object so that both branches of the conditional share one type.
    /// </summary>
    private void PivotViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName != nameof(PivotViewModel.PivotSelectedSize)) return;

        var selectedGridSize = PivotViewModel.PivotSelectedSize;
        AutoFilterWidth = selectedGridSize?.Width > 0 ? (object)selectedGridSize.Value.Width : null;
        AutoFilterHeight = selectedGridSize?.Height > 0 ? (object)selectedGridSize.Value.Height : null;
    }

    private object autoFilterHeight;
    public object AutoFilterHeight
    {
        get => autoFilterHeight;
        set
        {
            // object.Equals compares the boxed values by value, so selecting the same size again
            // raises no PropertyChanged.
            if (Equals(value, autoFilterHeight))
                return;
            autoFilterHeight = value;
            OnPropertyChanged(nameof(AutoFilterHeight));
        }
    }
    private object autoFilterWidth;
    public object AutoFilterWidth
    {
        get => autoFilterWidth;
        set
        {
            if (Equals(value, autoFilterWidth))
                return;
            autoFilterWidth = value;
            OnPropertyChanged(nameof(AutoFilterWidth));
        }
    }

    /// <summary>
    /// In this file, Filter appears only inside nameof in GetColumns, so its value is never read
    /// here.
    /// </summary>
    public SilencerFilter Filter { get; set; }

    /// <summary>
    /// Each column's Name and DisplayName are both the nameof text of a property. Both columns are
    /// read-only, and the second has a fixed width of 250.
    /// </summary>
    protected override System.Collections.Generic.List<WiSel.Base.DataClasses.GridColumnModel> GetColumns()
    {
        return new System.Collections.Generic.List<WiSel.Base.DataClasses.GridColumnModel>()
        {
            new WiSel.Base.DataClasses.GridColumnModel(){Name = nameof(SilencerInstance.SplitterThickness), DisplayName = nameof(SilencerInstance.SplitterThickness),AllowEditing = DevExpress.Utils.DefaultBoolean.False, GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Alphabetical},
            new WiSel.Base.DataClasses.GridColumnModel(){Name = nameof(Filter.SplitterCount), DisplayName = nameof(Filter.SplitterCount),AllowEditing = DevExpress.Utils.DefaultBoolean.False, Width = 250, FixedWidth = true},
        };
    }

    protected override System.Collections.ObjectModel.ObservableCollection<SilencerInstance> GetItemsSource()
    {
        return new System.Collections.ObjectModel.ObservableCollection<SilencerInstance>();
    }

    /// <summary>
    /// Only Add actions are forwarded to the pivot. Removals and resets are not mirrored here, and
    /// ClearList empties the pivot separately.
    /// </summary>
    protected override void OnItemsSourceCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        base.OnItemsSourceCollectionChanged(sender, e);
        switch (e.Action)
        {
            case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
            {
                foreach (SilencerInstance silencerInstance in e.NewItems.Cast<SilencerInstance>())
                {
                    PivotViewModel.Add(silencerInstance);
                }
                break;
            }
        }
    }

    /// <summary>
    /// The handler is removed so that the pivot no longer holds a reference to this list view model
    /// after it closes.
    /// </summary>
    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);

        PivotViewModel.PropertyChanged -= PivotViewModelOnPropertyChanged;
    }

    /// <summary>
    /// The base list is cleared first, then the pivot's items, and then the pivot is reloaded so
    /// that it shows the empty state.
    /// </summary>
    public override void ClearList()
    {
        base.ClearList();

        PivotViewModel.ClearList();
        RefreshDataInPivot();
    }

    /// <summary>
    /// ClearList calls this after emptying the pivot.
    /// </summary>
    public void RefreshDataInPivot()
    {
        PivotViewModel.ReloadPivotData();
    }
}
