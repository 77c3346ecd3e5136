/*
 * Air-technology filter panel: it keeps the slider ranges for volume flow, pressure loss, inflow
 * velocity and blade angle in line with the selected products, linkage type and module context,
 * and resets the flow and pressure defaults. Edits of SelectedProductIds, LinkageTypeKey and
 * AllowSplitting arrive through Filter_PropertyChanged. InitRanges sets the blade-angle range on
 * every call but recomputes the other ranges only when the linkage or the product set differs from
 * the last computation. It does so through validRangesContainerList, which is bound to the shared
 * provider whenever the provider is assigned. Each range setter notifies only on an actual change.
 */
namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter
{
  using System;
  using System.ComponentModel;
  using System.Linq;

  using Dorvolia.Logic.Common.Contracts;
  using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
  using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
  using Dorvolia.Wpf.Dimensioning.Filtering;

  public class FilterAirTechnologyViewModel : BaseFilterViewModel, IFilterPartViewModel<LouvreDamperInstance>
  {
    /// <summary>
    /// Bound to the provider in OnSharedPropertyProviderChanged; CalculateVolumeFlowRanges fills
    /// the entries that SetVolumeFlowRange reads.
    /// </summary>
    private readonly LouvreDamperRangesContainerList validRangesContainerList;
    /// <summary>
    /// Linkage and sorted product ids of the last range computation. With a null linkage and no
    /// selected products, the first check finds no difference and nothing is recomputed.
    /// </summary>
    private string initRangeLinkageType;

    private int[] initRangeProductIds = Array.Empty<int>();

    /// <summary>
    /// Defaults shown until a computation replaces them; the pressure-loss range stays null until
    /// then.
    /// </summary>
    private RangeWithStepsFloatingPoint volumeFlowRange = new(0, 50000, 1);

    private RangeWithStepsFloatingPoint pressureLossRange;

    private RangeWithStepsFloatingPoint inFlowVelocityRange = new(0.5m, 12, 0.01m);
    private RangeWithStepsFloatingPoint bladeAngleRange = new(0, 90, 1);

    public FilterAirTechnologyViewModel(IUniversalUnitConverter unitConverter)
      : base(unitConverter)
    {
      this.validRangesContainerList = new LouvreDamperRangesContainerList();
    }

    public override void InitPropertyDataSource(int idProperty)
    {
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
      switch (idProperty)
      {
        case 0:
          // The cast drops any fraction of the configured maximum.
          if (overrideExistingValue || !this.LouvreDamperFilter.MaxPressureLoss.HasValue)
          {
            this.LouvreDamperFilter.MaxPressureLoss = (int)this.ProductGroupConfiguration.MaxPressureLoss;
          }

          // The flow and velocity inputs and splitting are reset only on an explicit override.
          if (overrideExistingValue)
          {
            this.LouvreDamperFilter.AllowSplitting = false;
            this.LouvreDamperFilter.EnvironmentInfo.VolumeFlow = null;
            this.LouvreDamperFilter.EnvironmentInfo.VolumeFlowOverAll = null;
            this.LouvreDamperFilter.MaxVelocityAFree = null;
            this.LouvreDamperFilter.MaxInflowVelocity = null;
          }
          return;
        // Id 150 recomputes the ranges; other ids do nothing.
        case 150:
          this.InitRanges();
          return;
      }
    }

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "SelectedProductIds":
          this.OnSelectedProductIdsChanged();
          break;
        case "LinkageTypeKey":
          this.OnLinkageTypeKeyChanged();
          break;
        case "AllowSplitting":
          this.OnAllowSplittingChanged();
          break;
      }
    }

    /// <summary>
    /// Splitting on clears the per-unit VolumeFlow, off clears VolumeFlowOverAll.
    /// </summary>
    private void OnAllowSplittingChanged()
    {
      if (this.LouvreDamperFilter.AllowSplitting)
      {
        this.LouvreDamperFilter.EnvironmentInfo.VolumeFlow = null;
      }
      else
      {
        this.LouvreDamperFilter.EnvironmentInfo.VolumeFlowOverAll = null;
      }
    }

    /// <summary>
    /// With no selected products, the previous ranges, blade angle included, are kept.
    /// </summary>
    private void OnSelectedProductIdsChanged()
    {
      if (this.SharedPropertyProvider.SelectedProductInstances == null || !this.SharedPropertyProvider.SelectedProductInstances.Any())
      {
        return;
      }

      this.InitRanges();
    }

    private void OnLinkageTypeKeyChanged()
    {
      this.InitRanges();
    }

    protected override void OnSharedPropertyProviderChanged()
    {
      this.validRangesContainerList.PropertyProvider = this.SharedPropertyProvider;
    }

    private bool RangeRecalculationNeeded()
    {
      // A null linkage equals an empty one. Ids are compared by count and set difference, so order
      // doesn't matter: stored {1,2} against {2,1} needs nothing, against {1,3} it does.
      // SelectedProductIds must not be null.
      var recalculationNeeded = ((this.initRangeLinkageType??string.Empty) != (this.LouvreDamperFilter.LinkageTypeKey??string.Empty))
        || this.initRangeProductIds.Length != this.LouvreDamperFilter.SelectedProductIds.Length
        || this.LouvreDamperFilter.SelectedProductIds.Except(this.initRangeProductIds).Any();

      // The snapshot is updated here, so a second call with unchanged input returns false.
      if (recalculationNeeded)
      {
        this.initRangeLinkageType = this.LouvreDamperFilter.LinkageTypeKey;
        this.initRangeProductIds = this.LouvreDamperFilter.SelectedProductIds.OrderBy(pId => pId).ToArray();
      }

      return recalculationNeeded;
    }

    private void InitRanges()
    {

      // Group key "22", or "21" in the weather-resistant louvre context, gets a 0–85 blade angle;
      // otherwise the range is removed and BladeAngle forced to 0. This runs before the
      // recalculation check.
      if (this.LouvreDamperFilter.ProductGroupKey == 22.ToString() 
        || (this.LouvreDamperFilter.ProductGroupKey == 21.ToString() && this.ModuleContext == Literals.ModuleContext.WeatherResistantLouvre))
      {      
        this.BladeAngleRange = new RangeWithStepsFloatingPoint(0, 85, 1);
      }
      else
      {
        this.BladeAngleRange = null;
        this.LouvreDamperFilter.BladeAngle = 0;
      }

      if (!this.RangeRecalculationNeeded())
      {
        return;
      }
 
      // Must run before SetVolumeFlowRange reads the entries.
      this.validRangesContainerList.CalculateVolumeFlowRanges();
      this.SetVolumeFlowRange();
      this.SetPressureLossRange();
      this.SetInflowVelocityRange();
    }

    private void SetVolumeFlowRange()
    {
      if (!this.validRangesContainerList.Any())
      {
        return;
      }

      // The lowest lower bound and the highest upper bound across entries, e.g. (100, 800) and
      // (200, 1500) give 100–1500 in steps of 1; an upper bound of 0 removes the range, and an
      // empty list keeps it.
      var rangeTuples = this.validRangesContainerList.Select(r => r.VolumnFlowRange).ToArray();
      var minVolumnFlow = rangeTuples.Select(tuple => tuple.Item1).Min();
      var maxVolumnFlow = rangeTuples.Select(tuple => tuple.Item2).Max();

      this.VolumeFlowRange = 
        maxVolumnFlow == 0
        ? null
        : new RangeWithStepsFloatingPoint((decimal)minVolumnFlow,
                                          (decimal)maxVolumnFlow,
                                          1);
      return;
    }

    private void SetPressureLossRange()
    {
      // Stays 0 in any other context, which removes the range. Multi-leaf dampers take the largest
      // PressureDropMax among the selected products, e.g. 40 and 85.5 give 0–85.5.
      var rangeMax = 0m;
      switch (this.ModuleContext)
      {
        case Literals.ModuleContext.MultiLeafDamper:
          // With no selected products there is nothing to derive a maximum from, so the previous
          // range stays in place, as for the inflow velocity range.
          if (this.SharedPropertyProvider.SelectedProductInstances == null
            || !this.SharedPropertyProvider.SelectedProductInstances.Any())
          {
            return;
          }

          rangeMax = (decimal)this.SharedPropertyProvider.SelectedProductInstances.Max(p => this.SharedPropertyProvider.CalculatorLouvreDamper.PressureDropMax(p));
          break;
        case Literals.ModuleContext.PressureReliefDamper:
          rangeMax = 60;
          break;
        case Literals.ModuleContext.WeatherResistantLouvre:
        case Literals.ModuleContext.WeatherResistCombi:
          rangeMax = 125;
          break;
      }

      this.PressureLossRange =
        rangeMax == 0
        ? null
        : new RangeWithStepsFloatingPoint(0,
                                          rangeMax,
                                          1);
    }

    private void SetInflowVelocityRange()
    {
      if (this.SharedPropertyProvider.SelectedProductInstances == null
        || !this.SharedPropertyProvider.SelectedProductInstances.Any())
      {
        return;
      }

      // The computed range starts at 0.01, not at the default 0.5, and ends at the largest
      // VInflowMax among the selected products.
      var min = 0.01;

      var max = this.SharedPropertyProvider.SelectedProductInstances
                    .Max(p => this.SharedPropertyProvider.CalculatorLouvreDamper.VInflowMax(p));

      this.InFlowVelocityRange = new RangeWithStepsFloatingPoint((decimal)min,
                                                                 (decimal)max,
                                                                 0.01m);
    }

    /// <summary>
    /// Like the other range setters, it raises no notification when Equals reports the same value.
    /// </summary>
    public RangeWithStepsFloatingPoint VolumeFlowRange
    {
      get => this.volumeFlowRange;
      set
      {
        if (Equals(value, this.volumeFlowRange))
        {
          return;
        }

        this.volumeFlowRange = value;
        this.OnPropertyChanged();
      }
    }

    public RangeWithStepsFloatingPoint PressureLossRange
    {
      get => this.pressureLossRange;
      set
      {
        if (Equals(value, this.pressureLossRange))
        {
          return;
        }

        this.pressureLossRange = value;
        this.OnPropertyChanged();
      }
    }

    public RangeWithStepsFloatingPoint InFlowVelocityRange
    {
      get => this.inFlowVelocityRange;
      set
      {
        if (Equals(value, this.inFlowVelocityRange))
        {
          return;
        }

        this.inFlowVelocityRange = value;
        this.OnPropertyChanged();
      }
    }

    public RangeWithStepsFloatingPoint BladeAngleRange
    {
      get => this.bladeAngleRange;
      set
      {
        if (Equals(value, this.bladeAngleRange))
        {
          return;
        }

        this.bladeAngleRange = value;
        this.OnPropertyChanged();
      }
    }
  }
}
