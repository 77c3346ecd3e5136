/*
 * Filter view model for the air-technology criteria of air flow controllers. It fills default
 * filter values, loads option lists and ranges for level above sea, control voltage, volume flow
 * and pressure, and keeps minimum/maximum pairs consistent when the user edits them. Change events
 * from the filter and its EnvironmentInfo are routed to handlers. Selection changes re-run
 * InitRanges, which recomputes validRangesContainerList and merges its per-product ranges into the
 * bound range properties. Value changes are written to every product instance of
 * SharedPropertyProvider, followed by InitDependentProperties for the matching property id. The
 * container list needs its provider from OnSharedPropertyProviderChanged before InitRanges can
 * produce ranges.
 */
using System;
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter
{
    /// <summary>
    /// Reads and writes AirFlowControllerFilter and SharedPropertyProvider, which come from
    /// BaseFilterViewModel. The overridden change handlers are how filter edits reach this class.
    /// </summary>
    public class FilterAirTechnologyViewModel : BaseFilterViewModel, IFilterPartViewModel<AirFlowControllerInstance>
	{
		/// <summary>
		/// Created once and never replaced. Its provider is assigned in
		/// OnSharedPropertyProviderChanged, its contents are recomputed at the start of InitRanges,
		/// and SetVolumeFlowRange and SetPressureLossRange read its entries.
		/// </summary>
		private readonly AirFlowControllerRangesContainerList validRangesContainerList;

		private PropertyValue<int>[] levelAboveSeaDataSource;
		private RangeWithStepsFloatingPoint levelAboveSeaRange;

		private PropertyValue<int>[] uSteuMinDataSource;
		private PropertyValue<int>[] uSteuMaxDataSource;
        
		private RangeWithStepsFloatingPoint volumeFlowMinRange;
		private RangeWithStepsFloatingPoint volumeFlowMid1Range;
		private RangeWithStepsFloatingPoint volumeFlowMid2Range;
		private RangeWithStepsFloatingPoint volumeFlowMaxRange;
		private RangeWithStepsFloatingPoint operatingPoint1PressureRange;
		private RangeWithStepsFloatingPoint operatingPoint2PressureRange;
		private RangeWithStepsFloatingPoint pressureDropMinRange;
		private RangeWithStepsFloatingPoint pressureDropMaxRange;

		private bool volumeflowMinVisible;
		private bool volumeflowMaxVisible;

		public FilterAirTechnologyViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter)
		{
	        // These are the property ids this part declares through the base class.
	        // InitDefaultValues also has an Environment case, which is not in this list.
	        ResponsibleForProperties = new[]
	                                   {
				                           (int) PropertyIds.Vmin,
				                           (int) PropertyIds.Vmax,
				                           (int) PropertyIds.Pmin,
				                           (int) PropertyIds.Pmax,
				                           (int) PropertyIds.UControlMin,
				                           (int) PropertyIds.UControlMax,
				                           (int) PropertyIds.LevelAboveSea
			                           };

			// Starts without a property provider, so ranges cannot be computed until
			// OnSharedPropertyProviderChanged has run.
			validRangesContainerList = new AirFlowControllerRangesContainerList();
		}

		/// <summary>
		/// Each case writes a default only when overrideExistingValue is set or the current value
		/// is missing. The Environment case is the exception: for volume flows and inflow velocity
		/// it treats any magnitude below 0.01 as missing and clears it to null.
		/// </summary>
		public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
		{
			switch (idProperty)
			{
				// Temperature, air pressure, density and the simplified-view flag are written
				// every time, regardless of overrideExistingValue.
				case (int)PropertyIds.Environment:
					// Notwendig wegen der Kompatibilität mit den alten Filterkriterien im Zusammenhang mit den FUM
					AirFlowControllerFilter.EnvironmentInfo.TemperatureDegreeCelsius = 21;
					AirFlowControllerFilter.EnvironmentInfo.AirPressurePa = 101325;
					AirFlowControllerFilter.EnvironmentInfo.AirDensity = 1.2f;
					AirFlowControllerFilter.SimplifiedViewAirTechnology = true;

					// A null volume flow counts as 0 and passes the check. For example, 0.004 is
					// cleared to null, while 250 is kept unless overrideExistingValue is true.
					if (overrideExistingValue || Math.Abs((double)(AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMin ?? 0)) < 0.01)
					{
						AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMin = null;
					}
					if (overrideExistingValue || Math.Abs((double)(AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMid1 ?? 0)) < 0.01)
					{
						AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMid1 = null;
					}
					if (overrideExistingValue || Math.Abs((double)(AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMid2 ?? 0)) < 0.01)
					{
						AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMid2 = null;
					}
					if (overrideExistingValue || Math.Abs((double)(AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax ?? 0)) < 0.01)
					{
						AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax = null;
					}
					if (overrideExistingValue || Math.Abs(AirFlowControllerFilter.EnvironmentInfo.InflowVelocity ?? 0) < 0.01)
					{
						AirFlowControllerFilter.EnvironmentInfo.InflowVelocity = null;
					}

					// PMin/PMax and PressureDropMin/PressureDropMax are seeded from the same two
					// configured pressure losses. The int cast drops any fraction of the
					// configured value.
					if (overrideExistingValue || AirFlowControllerFilter.PMin == null)
					{
						AirFlowControllerFilter.PMin = (int)AppConfiguration.AirFlowControllerOptions.PressureLoss1;
					}
					if (overrideExistingValue || AirFlowControllerFilter.PMax == null)
					{
						AirFlowControllerFilter.PMax = (int)AppConfiguration.AirFlowControllerOptions.PressureLoss2;
					}

					if (overrideExistingValue || AirFlowControllerFilter.EnvironmentInfo.PressureDropMin == null)
					{
						AirFlowControllerFilter.EnvironmentInfo.PressureDropMin = (int)AppConfiguration.AirFlowControllerOptions.PressureLoss1;
					}
					if (overrideExistingValue || AirFlowControllerFilter.EnvironmentInfo.PressureDropMax == null)
					{
						AirFlowControllerFilter.EnvironmentInfo.PressureDropMax = (int)AppConfiguration.AirFlowControllerOptions.PressureLoss2;
					}
					break;
				case (int)PropertyIds.LevelAboveSea:
					if (overrideExistingValue || AirFlowControllerFilter.EnvironmentInfo.LevelAboveSea == null)
					{
						// Falls back in order: the provider's default, then the first entry
						// FirstForAllProductsWithProperty finds in the loaded list, then the
						// configured value. The list comes from InitPropertyDataSource, so that
						// fallback only has data after it has run for this id.
						AirFlowControllerFilter.EnvironmentInfo.LevelAboveSea = SharedPropertyProvider.GetPropertyDefaultValueValue(idProperty) ??
						                                                       FirstForAllProductsWithProperty(LevelAboveSeaDataSource, idProperty)?.Value ??
						                                                       AppConfiguration.AirFlowControllerOptions.LevelAboveSea;
					}
					break;
				case (int)PropertyIds.UControlMin:
					if (overrideExistingValue || AirFlowControllerFilter.EnvironmentInfo.UControlMin == null)
					{
						// Unlike level above sea, there is no configured last resort, so
						// UControlMin stays null when neither source yields a value. The
						// UControlMax case below works the same way.
						AirFlowControllerFilter.EnvironmentInfo.UControlMin = SharedPropertyProvider.GetPropertyDefaultValueValue(idProperty) ??
						                                                      FirstForAllProductsWithProperty(USteuMinDataSource, idProperty)?.Value;
					}
					break;
				case (int)PropertyIds.UControlMax:
					if (overrideExistingValue || AirFlowControllerFilter.EnvironmentInfo.UControlMax == null)
					{
						AirFlowControllerFilter.EnvironmentInfo.UControlMax = SharedPropertyProvider.GetPropertyDefaultValueValue(idProperty) ??
						                                                      FirstForAllProductsWithProperty(USteuMaxDataSource, idProperty)?.Value;
					}
					break;
			}
		}

		/// <summary>
		/// Loads the valid values for one property id from the provider. Ids other than the three
		/// handled here are ignored.
		/// </summary>
		public override void InitPropertyDataSource(int idProperty)
		{
			switch (idProperty)
			{
				case ((int)PropertyIds.LevelAboveSea):
					var levelAboveSeaRange = SharedPropertyProvider.GetValidValues(idProperty);
					// GetValidValues returns a pair: Item1 holds the discrete values, cast here to
					// PropertyValue<int>, and Item2 holds an optional range. A null Item2 clears
					// LevelAboveSeaRange.
					LevelAboveSeaDataSource = levelAboveSeaRange.Item1.Cast<PropertyValue<int>>().ToArray();
					LevelAboveSeaRange = levelAboveSeaRange.Item2 != null ? new RangeWithStepsFloatingPoint(levelAboveSeaRange.Item2) : null;
					break;
				case ((int)PropertyIds.UControlMin):
					USteuMinDataSource = SharedPropertyProvider.GetValidValues<int>(idProperty);
					break;
				case ((int)PropertyIds.UControlMax):
					USteuMaxDataSource = SharedPropertyProvider.GetValidValues<int>(idProperty);
					break;
			}
		}

		/// <summary>
		/// Only a change of the exclusively selected product is forwarded, so bindings on
		/// SelectedProductName refresh. Other provider changes are ignored here.
		/// </summary>
		protected override void SharedPropertyProviderOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(SharedPropertyProvider.ExclusiveSelectedProduct))
			{
				OnPropertyChanged(nameof(SelectedProductName));
			}
		}

		/// <summary>
		/// Null when no product is exclusively selected. SetVolumeFlowRange compares it to two
		/// product names.
		/// </summary>
		public string SelectedProductName => this.SharedPropertyProvider.ExclusiveSelectedProduct?.Name;

		/// <summary>
		/// The order matters. The container list must be recalculated first. SetVolumeFlowRange
		/// then sets ConstantOperatingMode, which SetPressureLossRange reads to choose its step.
		/// </summary>
		public void InitRanges()
		{
			validRangesContainerList.CalculateVolumeFlowAndPressureDropRanges();

			SetVolumeFlowRange();
			if (VolumeFlowMaxRange == null)
			{
				AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax = null;
			}
			SetPressureLossRange();
			// SetPressureLossRange never assigns null, so this branch only clears PressureDropMax
			// while no call has yet found a non-empty container list.
			if (PressureDropMaxRange == null)
			{
				AirFlowControllerFilter.EnvironmentInfo.PressureDropMax = null;
			}
		}

		protected override void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// A change of product group, selected products or any of the five selection keys
				// below alters which ranges are valid. Most of these lead to InitRanges.
				case nameof(AirFlowControllerFilter.ProductGroupKey):
					OnSelectedProductGroupChanged();
					break;
				case nameof(AirFlowControllerFilter.SelectedProductIds):
					OnSelectedProductIdsChanged();
					break;
				case nameof(AirFlowControllerFilter.Width):
					OnSelectedWidthChanged();
					break;
				case nameof(AirFlowControllerFilter.ActuatorKey):
				case nameof(AirFlowControllerFilter.OperatingModeKey):
				case nameof(AirFlowControllerFilter.CommunicationModuleKey):
				case nameof(AirFlowControllerFilter.SensorKey):
				case nameof(AirFlowControllerFilter.UseVLimitKey):
					InitRanges();
					break;
				case nameof(AirFlowControllerFilter.PMin):
					// PMax is pulled up to PMin when PMin exceeds it (a null PMax counts as 0),
					// when the mode is constant, or when the group is not pressure controllers.
					// For example, PMin 150 with PMax 100 sets PMax to 150. A null PMin is never
					// copied.
					if (AirFlowControllerFilter.PMin.HasValue &&
					    (AirFlowControllerFilter.PMin > (AirFlowControllerFilter.PMax ?? 0) || AirFlowControllerFilter.ConstantOperatingMode || !PressureControllersSelected))
					{
						AirFlowControllerFilter.PMax = AirFlowControllerFilter.PMin;
					}

					break;
				case nameof(AirFlowControllerFilter.PMax):
					// With a null PMax the lifted comparison is false. In constant mode or outside
					// the pressure group, the null is still copied into PMin, and the PMin case
					// then skips because PMin has no value. For example, PMax 80 with PMin 100
					// sets PMin to 80.
					if (AirFlowControllerFilter.PMax < (AirFlowControllerFilter.PMin ?? 0) || AirFlowControllerFilter.ConstantOperatingMode || !PressureControllersSelected)
					{
						AirFlowControllerFilter.PMin = AirFlowControllerFilter.PMax;
					}

					break;
			}
		}

		/// <summary>
		/// Only the four environment values listed here have handlers. Mid volume flows and inflow
		/// velocity changes are not acted on in this method.
		/// </summary>
		protected override void FilterEnvironment_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMin):
					OnSelectedVolumeFlowMinChanged();
					break;
				case nameof(AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax):
					OnSelectedVolumeFlowMaxChanged();
					break;
				case nameof(AirFlowControllerFilter.EnvironmentInfo.PressureDropMin):
					PressureDropMinChanged();
					break;
				case nameof(AirFlowControllerFilter.EnvironmentInfo.PressureDropMax):
					PressureDropMaxChanged();
					break;
			}
		}

		/// <summary>
		/// The minimum follows the maximum in constant mode and also whenever pressure controllers
		/// are not the selected group. PressureDropMinChanged below copies only in constant mode.
		/// </summary>
		private void PressureDropMaxChanged()
		{
			if (AirFlowControllerFilter.ConstantOperatingMode || !PressureControllersSelected)
			{
				AirFlowControllerFilter.EnvironmentInfo.PressureDropMin = AirFlowControllerFilter.EnvironmentInfo.PressureDropMax;
			}

			foreach (var instance in SharedPropertyProvider.ProductInstances)
			{
				// Every product instance gets the same value. The int cast drops any fraction
				// (12.7 becomes 12), and a cleared maximum sets Pmax to null.
				instance.Pmax = AirFlowControllerFilter.EnvironmentInfo.PressureDropMax.HasValue ? new PropertyValue<int>((int)AirFlowControllerFilter.EnvironmentInfo.PressureDropMax.Value) : null;
			}

			// Lets the provider recompute whatever depends on Pmax now that all instances carry
			// the new value.
			this.SharedPropertyProvider.InitDependentProperties((int)PropertyIds.Pmax);
		}

		private void PressureDropMinChanged()
		{
			// Copying into the maximum raises PressureDropMaxChanged. In constant mode that
			// handler copies the same value back into the minimum.
			if (AirFlowControllerFilter.ConstantOperatingMode)
			{
				AirFlowControllerFilter.EnvironmentInfo.PressureDropMax = AirFlowControllerFilter.EnvironmentInfo.PressureDropMin;
			}

			foreach (var instance in SharedPropertyProvider.ProductInstances)
			{
				instance.Pmin = AirFlowControllerFilter.EnvironmentInfo.PressureDropMin.HasValue ? new PropertyValue<int>((int)AirFlowControllerFilter.EnvironmentInfo.PressureDropMin.Value) : null;
			}

			this.SharedPropertyProvider.InitDependentProperties((int)PropertyIds.Pmin);
		}

		/// <summary>
		/// Keeps VolumeFlowMin consistent with the new maximum, then writes Vmax to all product
		/// instances and refreshes the properties that depend on Vmax.
		/// </summary>
		private void OnSelectedVolumeFlowMaxChanged()
		{
			// In constant mode a cleared maximum (InitRanges drops it when no product offers one) is
			// not pushed to the product instances and not copied into the minimum, so the minimum
			// the user set is kept.
			if (AirFlowControllerFilter.ConstantOperatingMode && AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax == null)
			{
				return;
			}

			// In constant mode the minimum follows the maximum; otherwise VolumeFlowMin is pulled to
			// one below the new maximum, e.g. max 400 and min 450 gives min 399.
			if (AirFlowControllerFilter.ConstantOperatingMode)
			{
				AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMin = AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax;
			}
			else if (AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMin > AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax)
			{
				AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMin = AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax - 1;
			}

			// A null maximum, which reaches here only outside constant mode, sets Vmax to null on
			// each instance.
			foreach (var instance in SharedPropertyProvider.ProductInstances)
			{
				instance.Vmax = AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax.HasValue
					                ? new PropertyValue<int>((int)AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax.Value)
					                : null;
			}

			this.SharedPropertyProvider.InitDependentProperties((int)PropertyIds.Vmax);
		}

		/// <summary>
		/// Mirrors OnSelectedVolumeFlowMaxChanged: it adjusts the maximum, writes Vmin to every
		/// product instance and refreshes the properties that depend on Vmin.
		/// </summary>
		private void OnSelectedVolumeFlowMinChanged()
		{
			if (AirFlowControllerFilter.ConstantOperatingMode)
			{
				// In constant mode minimum and maximum hold the same value. Setting the maximum
				// raises its own change event, and that handler copies the same value back (a
				// cleared value it leaves alone); the maximum's setter then sees no change, so the
				// two handlers stop there.
				AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax = AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMin;
			}
			else if (AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax < AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMin)
			{
				// Outside constant mode the maximum is raised to one above the minimum, e.g. min
				// 500 and max 450 gives max 501. A null on either side makes the comparison false,
				// so nothing is changed.
				AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax = AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMin + 1;
			}

			foreach (var instance in SharedPropertyProvider.ProductInstances)
			{
				instance.Vmin = AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMin.HasValue
					                ? new PropertyValue<int>((int)AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMin.Value)
					                : null;
			}

			this.SharedPropertyProvider.InitDependentProperties((int)PropertyIds.Vmin);
		}

		/// <summary>
		/// A cleared width is written to the instances as the default value of its type, not as
		/// null, before the Width dependents are refreshed.
		/// </summary>
		private void OnSelectedWidthChanged()
		{
			foreach (var instance in SharedPropertyProvider.ProductInstances)
			{
				instance.Width = AirFlowControllerFilter.Width.GetValueOrDefault();
			}

			this.SharedPropertyProvider.InitDependentProperties((int)PropertyIds.Width);
		}

	    public ProductGroups ProductGroup
	    {
		    get
		    {
                // A missing or non-numeric key gives Undefined. A numeric key is cast even if it
                // matches no named member, e.g. "7" becomes (ProductGroups)7.
                return int.TryParse(AirFlowControllerFilter.ProductGroupKey, out int id) ? (ProductGroups)id : ProductGroups.Undefined;
            }
	    }

		private void OnSelectedProductGroupChanged()
		{
            // ProductGroup is computed from the key, so it has no setter that could raise this
            // notification itself.
            OnPropertyChanged(nameof(ProductGroup));
        }

		private void OnSelectedProductIdsChanged()
		{
			// With no selected product instance, the previous ranges are kept rather than
			// recomputed.
			if (this.SharedPropertyProvider.SelectedProductInstances == null ||
			    !this.SharedPropertyProvider.SelectedProductInstances.Any())
			{
				return;
			}

			InitRanges();
		}

		protected override void OnSharedPropertyProviderChanged()
		{
			// The container list computes its ranges from this provider, so each new provider must
			// be passed on before the next InitRanges.
			validRangesContainerList.PropertyProvider = this.SharedPropertyProvider;
		}



		/// <summary>
		/// Sets ConstantOperatingMode first, then builds each volume-flow range as the union of the
		/// per-product ranges. The union runs from the smallest MinValue to the largest MaxValue
		/// among entries that define that range, with step 1.
		/// </summary>
		private void SetVolumeFlowRange()
		{
			// These are exact, case-sensitive name matches. For these two products, the mode is
			// constant when the operating-mode key starts with "K".
			if (SelectedProductName == "DKPRO" || SelectedProductName == "DRPRO")
			{
				AirFlowControllerFilter.ConstantOperatingMode =
					AirFlowControllerFilter.OperatingModeKey != null && AirFlowControllerFilter.OperatingModeKey.StartsWith("K");
			}
			else
			{
				// All returns true on an empty list, so an empty container list also sets constant
				// mode.
				AirFlowControllerFilter.ConstantOperatingMode = validRangesContainerList.All(r => r.VolumnFlowMaxRange == null);
			}

			// With nothing to merge, the existing range properties and filter values are left
			// unchanged.
			if (!validRangesContainerList.Any())
			{
				return;
			}

			if (validRangesContainerList.Any(r => r.VolumnFlowMinRange != null))
			{
				var min = validRangesContainerList.Where(r => r.VolumnFlowMinRange != null)
				                                  .Select(r => r.VolumnFlowMinRange.MinValue)
				                                  .Min();
				var max = validRangesContainerList.Where(r => r.VolumnFlowMinRange != null)
				                                  .Select(r => r.VolumnFlowMinRange.MaxValue)
				                                  .Max();
				VolumeFlowMinRange = new RangeWithStepsFloatingPoint(min, max, 1);
			}
			else
			{
				VolumeFlowMinRange = null;
				// Without any minimum range the minimum control is hidden. The filter's
				// VolumeFlowMin value is left as it is.
				VolumeflowMinVisible = false;
			}

			if (validRangesContainerList.Any(m => m.VolumnFlowMid1Range != null))
			{
				var min = validRangesContainerList.Where(m => m.VolumnFlowMid1Range != null)
				                                  .Select(m => m.VolumnFlowMid1Range.MinValue)
				                                  .Min();
				var max = validRangesContainerList.Where(m => m.VolumnFlowMid1Range != null)
				                                  .Select(m => m.VolumnFlowMid1Range.MaxValue)
				                                  .Max();
				// The mid and max ranges start one above the merged minimum, while
				// VolumeFlowMinRange starts at it.
				VolumeFlowMid1Range = new RangeWithStepsFloatingPoint(min + 1, max, 1);
			}
			else
			{
				VolumeFlowMid1Range = null;
				// A volume-flow point that no product supports is cleared so the filter does not
				// keep a value outside every range.
				AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMid1 = null;
			}

			if (validRangesContainerList.Any(m => m.VolumnFlowMid2Range != null))
			{
				var min = validRangesContainerList.Where(m => m.VolumnFlowMid2Range != null)
				                                  .Select(m => m.VolumnFlowMid2Range.MinValue)
				                                  .Min();
				var max = validRangesContainerList.Where(m => m.VolumnFlowMid2Range != null)
				                                  .Select(m => m.VolumnFlowMid2Range.MaxValue)
				                                  .Max();
				VolumeFlowMid2Range = new RangeWithStepsFloatingPoint(min + 1, max, 1);
			}
			else
			{
				VolumeFlowMid2Range = null;
				AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMid2 = null;
			}

			if (validRangesContainerList.Any(r => r.VolumnFlowMaxRange != null))
			{
				var min = validRangesContainerList.Where(r => r.VolumnFlowMaxRange != null)
				                                  .Select(r => r.VolumnFlowMaxRange.MinValue)
				                                  .Min();
				var max = validRangesContainerList.Where(r => r.VolumnFlowMaxRange != null)
				                                  .Select(r => r.VolumnFlowMaxRange.MaxValue)
				                                  .Max();
				// For example, entries with max ranges 100..400 and 150..600 give 101..600, and
				// the maximum control is shown.
				VolumeFlowMaxRange = new RangeWithStepsFloatingPoint(min + 1, max, 1);
				VolumeflowMaxVisible = true;
			}
			else
			{
				VolumeFlowMaxRange = null;
				AirFlowControllerFilter.EnvironmentInfo.VolumeFlowMax = null;
			}
		}

		/// <summary>
		/// Merges the pressure-delta and operating-pressure tuples of all entries into bound
		/// ranges. Item1 gives the lower bound and Item2 the upper bound.
		/// </summary>
		private void SetPressureLossRange()
		{
			if (!validRangesContainerList.Any())
			{
				return;
			}

			// Falls im Konstantdruckbetrieb die Bauform nicht strikt typisiert ist, darf Pmax nicht unter den Regelbereich vom Vset gebracht weden.
			decimal minStep = AirFlowControllerFilter.ConstantOperatingMode ? 0 : 1;
			var allMinPressure = validRangesContainerList.Select(m => m.PressureDeltaRange)
			                                             .ToArray();
			var min = allMinPressure.Select(tuple => tuple.Item1).Min();
			var max = allMinPressure.Select(tuple => tuple.Item2).Max();

			PressureDropMinRange = new RangeWithStepsFloatingPoint((decimal)min, (decimal)max - minStep, 0.1M);

			PressureDropMaxRange = new RangeWithStepsFloatingPoint((decimal)min + minStep, (decimal)max, 0.1M);

			var allOperatingPressure = validRangesContainerList.Select(m => m.PressureOperatingRange1)
			                                                   .ToArray();
			min = allOperatingPressure.Select(tuple => tuple.Item1).Min();
			max = allOperatingPressure.Select(tuple => tuple.Item2).Max();
			OperatingPoint1PressureRange = new RangeWithStepsFloatingPoint((decimal)min, (decimal)max - minStep, 1M);

			allOperatingPressure = validRangesContainerList.Select(m => m.PressureOperatingRange2).ToArray();
			min = allOperatingPressure.Select(tuple => tuple.Item1).Min();
			max = allOperatingPressure.Select(tuple => tuple.Item2).Max();
			// The second operating point gets no range when the smallest lower bound and the
			// largest upper bound are both 0.
			OperatingPoint2PressureRange = min == 0 && max == 0 ? null : new RangeWithStepsFloatingPoint((decimal)min + minStep, (decimal)max, 1M);
		}


		/// <summary>
		/// An equal non-null array, compared element by element, raises no notification. A null
		/// value is always stored and always notifies. The two data-source properties below behave
		/// the same way.
		/// </summary>
		public PropertyValue<int>[] LevelAboveSeaDataSource
		{
			get => levelAboveSeaDataSource;
			set
			{
				if (value != null && levelAboveSeaDataSource?.SequenceEqual(value) == true)
				{
					return;
				}

				levelAboveSeaDataSource = value;
				OnPropertyChanged();
			}
		}

		public RangeWithStepsFloatingPoint LevelAboveSeaRange
		{
			get => levelAboveSeaRange;
			set
			{
				// Static Equals checks reference equality and then the range type's own Equals. A
				// newly built but equal range therefore counts as unchanged only if
				// RangeWithStepsFloatingPoint overrides Equals. All range properties below use
				// this same check.
				if (Equals(value, levelAboveSeaRange))
				{
					return;
				}

				levelAboveSeaRange = value;
				OnPropertyChanged();
			}
		}

		public PropertyValue<int>[] USteuMinDataSource
		{
			get => uSteuMinDataSource;
			set
			{
				if (value != null && uSteuMinDataSource?.SequenceEqual(value) == true)
				{
					return;
				}

				uSteuMinDataSource = value;
				OnPropertyChanged();
			}
		}

		public PropertyValue<int>[] USteuMaxDataSource
		{
			get => uSteuMaxDataSource;
			set
			{
				if (value != null && uSteuMaxDataSource?.SequenceEqual(value) == true)
				{
					return;
				}

				uSteuMaxDataSource = value;
				OnPropertyChanged();
			}
		}

		public RangeWithStepsFloatingPoint VolumeFlowMinRange
		{
			get => volumeFlowMinRange;
			set
			{
				if (Equals(value, volumeFlowMinRange))
				{
					return;
				}

				volumeFlowMinRange = value;
				OnPropertyChanged();
			}
		}

		public RangeWithStepsFloatingPoint VolumeFlowMid1Range
		{
			get => volumeFlowMid1Range;
			set
			{
				if (Equals(value, volumeFlowMid1Range))
				{
					return;
				}

				volumeFlowMid1Range = value;
				OnPropertyChanged();
			}
		}

		public RangeWithStepsFloatingPoint VolumeFlowMid2Range
		{
			get => volumeFlowMid2Range;
			set
			{
				if (Equals(value, volumeFlowMid2Range))
				{
					return;
				}

				volumeFlowMid2Range = value;
				OnPropertyChanged();
			}
		}

		public RangeWithStepsFloatingPoint VolumeFlowMaxRange
		{
			get => volumeFlowMaxRange;
			set
			{
				if (Equals(value, volumeFlowMaxRange))
				{
					return;
				}

				volumeFlowMaxRange = value;
				OnPropertyChanged();
			}
		}

		public RangeWithStepsFloatingPoint OperatingPoint1PressureRange
		{
			get => operatingPoint1PressureRange;
			set
			{
				if (Equals(value, operatingPoint1PressureRange))
				{
					return;
				}

				operatingPoint1PressureRange = value;
				OnPropertyChanged();
			}
		}

		public RangeWithStepsFloatingPoint OperatingPoint2PressureRange
		{
			get => operatingPoint2PressureRange;
			set
			{
				if (Equals(value, operatingPoint2PressureRange))
				{
					return;
				}

				operatingPoint2PressureRange = value;
				OnPropertyChanged();
			}
		}

		public RangeWithStepsFloatingPoint PressureDropMinRange
		{
			get => pressureDropMinRange;
			set
			{
				if (Equals(value, pressureDropMinRange))
				{
					return;
				}

				pressureDropMinRange = value;
				OnPropertyChanged();
			}
		}

		public RangeWithStepsFloatingPoint PressureDropMaxRange
		{
			get => pressureDropMaxRange;
			set
			{
				if (Equals(value, pressureDropMaxRange))
				{
					return;
				}

				pressureDropMaxRange = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// A new 1 to 12 range in 0.01 steps is built on every read.
		/// </summary>
		public RangeWithStepsFloatingPoint AirVelocityRange => new RangeWithStepsFloatingPoint(1M, 12M, 0.01M);


		/// <summary>
		/// Compares the key text to the decimal form of the Pressure group's numeric value. This
		/// result drives the min/max copying in the pressure handlers.
		/// </summary>
		private bool PressureControllersSelected => AirFlowControllerFilter.ProductGroupKey == $"{(int)ProductGroups.Pressure}";

		/// <summary>
		/// Raises a notification only on an actual change. SetVolumeFlowRange hides the control
		/// when no entry has a minimum range.
		/// </summary>
		public bool VolumeflowMinVisible
		{
			get => this.volumeflowMinVisible;
			set
			{
				if (this.volumeflowMinVisible == value)
				{
					return;
				}

				this.volumeflowMinVisible = value;
				this.OnPropertyChanged();
			}
		}

		/// <summary>
		/// SetVolumeFlowRange sets this to true when at least one entry has a maximum range.
		/// </summary>
		public bool VolumeflowMaxVisible
		{
			get => this.volumeflowMaxVisible;
			set
			{
				if (this.volumeflowMaxVisible == value)
				{
					return;
				}

				this.volumeflowMaxVisible = value;
				this.OnPropertyChanged();
			}
		}
	}
}
