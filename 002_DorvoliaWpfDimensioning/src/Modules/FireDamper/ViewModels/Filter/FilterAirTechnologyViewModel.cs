/*
 * Keeps the volume flow and inflow velocity ranges in step with the selected products and writes
 * the air technology defaults into the shared filter. When the filter reports that
 * SelectedProductIds changed, both ranges are recomputed through the provider's fire damper
 * calculator. With no selected instances the previous ranges stay as they are. Defaults are
 * written only for property id 0.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using System.Runtime.CompilerServices;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Logic.Dimensioning.Contracts.Grille.Interfaces;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using System.ComponentModel;
using System.Linq;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter
{
    public class FilterAirTechnologyViewModel : BaseFilterViewModel, IFilterPartViewModel<FireDamperInstance>, INotifyPropertyChanged
    {
        /// <summary>
        /// Starting ranges used until a product selection replaces them: 0 to 50000 in steps of 1,
        /// and 0.5 to 12 in steps of 0.01.
        /// </summary>
        private RangeWithStepsFloatingPoint volumeFlowRange = new RangeWithStepsFloatingPoint(0, 50000, 1);
        private RangeWithStepsFloatingPoint inFlowVelocityRange = new RangeWithStepsFloatingPoint(0.5m, 12, 0.01m);

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterAirTechnologyViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter)
        {
        }

        /// <summary>
        /// Of all filter changes, only the selected product ids affect the ranges.
        /// </summary>
        protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedProductIds")
            {
                OnSelectedProductIdsChanged();
            }
        }

        private void OnSelectedProductIdsChanged()
        {
            // A null or empty selection leaves both ranges unchanged, because there are no limits
            // to take them from.
            if (SharedPropertyProvider.SelectedProductInstances == null)
            {
                return;
            }

            if (!SharedPropertyProvider.SelectedProductInstances.Any())
            {
                return;
            }

            SetInflowVelocityRange();
            SetVolumeFlowRange();
        }

        private void SetVolumeFlowRange()
        {
            if (SharedPropertyProvider.SelectedProductInstances == null)
            {
                return;
            }

            if (!SharedPropertyProvider.SelectedProductInstances.Any())
            {
                return;
            }

            // The upper bound is the largest VDotMax over all selected products, so the range
            // covers the product that allows the most flow.
            var vDot = SharedPropertyProvider.SelectedProductInstances.Select(p => {
                // For smoke protection dampers, VDotMax is computed on a deep clone set to the
                // family's largest width and height. For example, widths 200, 400 and 800 give
                // 800. The selected instance itself keeps its size.
                if (ModuleContext == ModuleContext.SmokeProtectionDamper)
                {
                    var clonedProductInstance = SharedPropertyProvider.DeepCloneProduct(p);
                    clonedProductInstance.Width = SharedPropertyProvider.ProductValueProvider.AllValuesFor(p.ProductClass.Family, (int)FireDamperDefaultPropertyIds.Width).Values.Select(x=>(int)x.UntypedValue).Max();
                    clonedProductInstance.Height = SharedPropertyProvider.ProductValueProvider.AllValuesFor(p.ProductClass.Family, (int)FireDamperDefaultPropertyIds.Height).Values.Select(x=>(int)x.UntypedValue).Max();
                    var r = SharedPropertyProvider.CalculatorFireDamper.VDotMax(clonedProductInstance);
                    return r;
                }
                return SharedPropertyProvider.CalculatorFireDamper.VDotMax(p);
                }
            ).Max();
            // A maximum of zero or less gives a null range instead of an empty one.
            VolumeFlowRange = vDot > 0 ? new RangeWithStepsFloatingPoint(0, (decimal)vDot, 1) : null;
        }

        private void SetInflowVelocityRange()
        {
            if (SharedPropertyProvider.SelectedProductInstances == null)
            {
                return;
            }

            if (!SharedPropertyProvider.SelectedProductInstances.Any())
            {
                return;
            }

            // The range runs from the smallest Min to the largest Max across the product classes'
            // limits. For example, limits (1, 8) and (2, 10) give 1 to 10 in steps of 0.01.
            var limits = SharedPropertyProvider.SelectedProductInstances
                .Select(p => SharedPropertyProvider.CalculatorFireDamper.VInflowLimits(p.ProductClass)).ToArray();
            var minVin = limits.MinBy(t => t.Min).Min;

            var maxVin = limits.MaxBy(t => t.Max).Max;
            InFlowVelocityRange = new RangeWithStepsFloatingPoint((decimal)minVin, (decimal)maxVin, (decimal)0.01);
        }
        /// <summary>
        /// initialize enviromental property default values
        /// </summary>
        /// <param name="idProperty">property id</param>
        /// <param name="overrideExistingValue">flag to override the existing values</param>
        public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
        {
            // Only id 0 triggers the defaults of this part.
            if (idProperty != 0)
                return;

            // Configured limits replace a value only when a reset is forced or the filter has none
            // yet.
            if (overrideExistingValue || FireDamperFilter.MaxPressureLoss == null)
                FireDamperFilter.MaxPressureLoss = ProductGroupConfiguration.MaxPressureLoss;

            if (overrideExistingValue || FireDamperFilter.MaxInflowVelocity == null)
                FireDamperFilter.MaxInflowVelocity = ProductGroupConfiguration.MaxInflowVelocity;

            // Volume flow and maximum free velocity have no configured default, so they are
            // cleared only on a forced reset.
            if (overrideExistingValue)
            {
                FireDamperFilter.EnvironmentInfo.VolumeFlow = null;
                FireDamperFilter.MaxVelocityAFree = null;
            }
        }

        /// <summary>
        /// fills the source collections for all property lists with all instance depending informations
        /// </summary>
        public override void InitPropertyDataSource(int idProperty)
        {
            // empty
        }

        public RangeWithStepsFloatingPoint VolumeFlowRange
        {
            get => volumeFlowRange;
            set
            {
                // When Equals reports the same range, no PropertyChanged is raised, which spares
                // the bound view a refresh.
                if (Equals(value, volumeFlowRange))
                {
                    return;
                }

                volumeFlowRange = value;
                OnPropertyChanged();
            }
        }

        public RangeWithStepsFloatingPoint InFlowVelocityRange
        {
            get => inFlowVelocityRange;
            set
            {
                // Same check as for the volume flow range, so recomputing an identical inflow
                // range raises no notification.
                if (Equals(value, inFlowVelocityRange))
                {
                    return;
                }
                inFlowVelocityRange = value;
                OnPropertyChanged();
            }
        }
    }
}
