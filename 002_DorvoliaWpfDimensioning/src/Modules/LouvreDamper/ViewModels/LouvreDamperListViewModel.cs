/*
 * Result list for louvre dampers that copies every added item into a size pivot, where one of
 * seven metric columns is shown and cells are coloured by inflow velocity. Items arrive through
 * the ObservableCollectionEx from GetItemsSource. The collection-changed override forwards each
 * added item to the pivot, and ClearList empties the list and the pivot and then reloads the
 * pivot. Choosing a size in the pivot sets AutoFilterWidth and AutoFilterHeight, which become null
 * for a missing or non-positive dimension. The grid column list is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using DevExpress.Mvvm;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Controls.SizePivot;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Wpf.WiSel.Base.DataClasses;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.ViewModels;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels;

public class LouvreDamperListViewModel : BaseListEntityViewModel<LouvreDamperInstance>
{
    /// <summary>
    /// Boxed dimensions of the pivot selection, or null when no positive value is selected.
    /// </summary>
    private object autoFilterHeight;
    private object autoFilterWidth;
    public LouvreDamperListViewModel()
    {
        RefreshListEntryCommand = null;
        InitPivotViewModel();
    }

    public SizePivotViewModel<LouvreDamperInstance> PivotViewModel {get;set;}

    private void InitPivotViewModel()
    {
        PivotViewModel = new SizePivotViewModel<LouvreDamperInstance>();
        PivotViewModel.PropertyChanged += PivotViewModelOnPropertyChanged;
        // Max volume flow is summarised with Max and all other metrics with Min, so a cell that
        // holds several items shows the largest flow but the lowest pressure loss, weight or
        // price. TotalCrossSection is divided by 1,000,000, so 250000 is shown as 0.25 in the area
        // column.
        PivotViewModel.PropertiesDataSource = new[]
        {
            new SizePivotProperty<LouvreDamperInstance>(
                Glossary.Dimensioning.LouvreDamperListViewModel_MaxVolumeflow, "max Vol [m³/h]", DevExpress.Xpf.PivotGrid.FieldSummaryType.Max, 
                item => (decimal)item.MetaProperties.MaxVolumeFlow, "N0"),

            new SizePivotProperty<LouvreDamperInstance>(
                Glossary.Dimensioning.FireDamperListViewModel_PressureLoss, "ΔP [Pa]", DevExpress.Xpf.PivotGrid.FieldSummaryType.Min, 
                item => (decimal)item.MetaProperties.PressureLoss, "N1"),

            new SizePivotProperty<LouvreDamperInstance>(
                Glossary.Dimensioning.AirFlowControllerListViewModel_InflowArea, "A m²", DevExpress.Xpf.PivotGrid.FieldSummaryType.Min, 
                item => (decimal)item.MetaProperties.TotalCrossSection / 1000000, "N2"),

            new SizePivotProperty<LouvreDamperInstance>(
                Glossary.Dimensioning.FireDamperListViewModel_InflowVelocity, "Vin [m/s]", DevExpress.Xpf.PivotGrid.FieldSummaryType.Min, 
                item => (decimal)item.MetaProperties.InflowVelocity, "N2"),

            new SizePivotProperty<LouvreDamperInstance>(
                Glossary.Dimensioning.FireDamperListViewModel_NoiseInStream, "Lwa db(A)", DevExpress.Xpf.PivotGrid.FieldSummaryType.Min, 
                item => (decimal)item.MetaProperties.SoundPowerSumAWeighted,"N0"),
            new SizePivotProperty<LouvreDamperInstance>(
                Glossary.Dimensioning.WeightOverall,Glossary.Dimensioning.WeightKg, DevExpress.Xpf.PivotGrid.FieldSummaryType.Min,
                item => (decimal)item.MetaProperties.Weight,"N2"),
            new SizePivotProperty<LouvreDamperInstance>(
                Glossary.Dimensioning.SinglePrice,Glossary.Dimensioning.FireDamperListViewModel_PriceEur, DevExpress.Xpf.PivotGrid.FieldSummaryType.Min,
                item => item.MetaProperties.Price,"N2"),
        };
         // The first entry, max volume flow, is preselected.
         PivotViewModel.SelectedProperty = PivotViewModel.PropertiesDataSource.First();

        PivotViewModel.ColorFunction = ColorFunction;
        SubViewModels.Add(PivotViewModel);
    }
    
    /// <summary>
    /// Warning when the velocity is above the usual value or at most half of it. With a usual value
    /// of 5, velocities of 6 and 2.5 warn and 3 is Good. With a usual value of 0 both tests cover
    /// every velocity, so the result is always Warning.
    /// </summary>
    private PivotColor ColorFunction(LouvreDamperInstance arg)
    {
        var usualInflowValue = UsualInflowValue(arg.ModuleContext, arg.ProductClass);
        var inflowVelocity = (decimal) arg.MetaProperties.InflowVelocity;
        if (inflowVelocity > usualInflowValue || inflowVelocity <= usualInflowValue / 2)
        {
            return PivotColor.Warning;
        }
        return PivotColor.Good;
    }

    private decimal UsualInflowValue(ModuleContext context, IProductClass product)
    {
        switch (context)
        {
            case ModuleContext.WeatherResistantLouvre:
                return 2;
            case ModuleContext.MultiLeafDamper:
                return 5;
            case ModuleContext.PressureReliefDamper:
                // Pressure relief products whose class name starts with "UE" use 2 and the rest
                // use 5; product is dereferenced only in this branch.
                return product.Name.StartsWith("UE") ? 2 : 5;
            default:
                return decimal.Zero;
        }
    }

    private void PivotViewModelOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Changes to any other pivot property are ignored.
        if (e.PropertyName != nameof(PivotViewModel.PivotSelectedSize)) return;

       var size = PivotViewModel.PivotSelectedSize;
       // The lifted comparison is false for a null size or a width of 0 or less, so the auto
       // filter is cleared rather than set to 0.
       AutoFilterWidth = size?.Width > 0 ? size.Value.Width : null;
       AutoFilterHeight = size?.Height > 0 ? size.Value.Height : null;
    }

    public object AutoFilterHeight
    {
        get => autoFilterHeight;
        set
        {
            // Equals compares boxed values by content, so selecting the same number again raises
            // no notification.
            if (Equals(value, autoFilterHeight)) return;
            autoFilterHeight = value;
            OnPropertyChanged();
        }
    }

    public object AutoFilterWidth
    {
        get => autoFilterWidth;
        set
        {
            if (Equals(value, autoFilterWidth)) return;
            autoFilterWidth = value;
            OnPropertyChanged();
        }
    }
    
    
    public override void InitializeData()
    {
        // Replaces the items source with a new, empty collection on every call.
        base.ItemsSource = GetItemsSource();
    }
    protected override List<GridColumnModel> GetColumns()
    {
        return [];
    }

    public LouvreDamperFilter Filter { get; set; }


    protected override System.Collections.ObjectModel.ObservableCollection<LouvreDamperInstance> GetItemsSource()
    {
        return new ObservableCollectionEx<LouvreDamperInstance>();
    }
    protected override void OnItemsSourceCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        base.OnItemsSourceCollectionChanged(sender, e);
        
        // Only additions reach the pivot; removals, replacements and resets leave it as it is,
        // which is why ClearList clears the pivot on its own.
        if (e.Action != System.Collections.Specialized.NotifyCollectionChangedAction.Add)
        {
            return;
        }
        
        // NewItems can hold several items from one notification, so a batch add is copied one item
        // at a time.
        foreach (var newItem in e.NewItems.Cast<LouvreDamperInstance>())
        {
            PivotViewModel.Add(newItem);
        }
    }

    public override void ClearList()
    {
        base.ClearList();
        PivotViewModel.ClearList();
        // Reloaded after clearing so that the pivot's shown data matches the emptied list.
        RefreshDataInPivot();
    }
    
    public void RefreshDataInPivot()
    {
        PivotViewModel.ReloadPivotData();
    }
}
