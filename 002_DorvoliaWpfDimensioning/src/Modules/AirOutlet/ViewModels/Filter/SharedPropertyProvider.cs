/*
 * Supplies the air outlet filter with its shared property logic on top of
 * SharedPropertyProviderBase: it keeps one AirOutletFilter instance, listens to its
 * PropertyChanged and fills in environment defaults. Its main work is building product clones for
 * value detection. Clones from the base are expanded in the significance order of
 * OrderedPropertyIds, first into one clone per selected hole size and then into one per selected
 * plenum box. Expansion stops before any of these properties that the detected property ranks
 * ahead of. HoleSizeDataSource and PlenumBoxDataSource must be assigned before clones are built,
 * because both expansions look entries up in them.
 */
using AutoMapper;
using DevExpress.Mvvm.Native;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.ValueProvider;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter
{
    public class SharedPropertyProvider : SharedPropertyProviderBase<AirOutletInstance>
    {
        #region Fields

        private readonly IMapper mapper;
        /// <summary>
        /// The one filter instance this provider keeps for its whole lifetime; the AirOutletFilter
        /// setter copies into it instead of replacing it, so the PropertyChanged subscription made
        /// in the constructor stays attached.
        /// </summary>
        private readonly AirOutletFilter airOutletFilter;

        #endregion

        #region Events

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region Construction and Initialization

        public SharedPropertyProvider(
            AirOutletFilter filter,
            IAirOutletCalculator calculator,
            ICalculatorGlobal calculatorGlobal,
            IProductGroupProvider productGroupProvider,
            IProductClassProvider productClassProvider,
            IProductValueProvider productValueProvider,
            IProductClassLocator productClassLocator,
            IEqualityComparerFactory comparerFactory,
            IProductInstanceCloner productInstanceCloner,
            IPropertyValueFactory propertyValueFactory,
            IRangeFactory rangeFactory,
            IMapper mapper)
            : base(calculatorGlobal, productGroupProvider, productClassProvider, productValueProvider,
                productClassLocator, comparerFactory,
                productInstanceCloner, propertyValueFactory, rangeFactory)
        {
            this.airOutletFilter = filter;
            this.mapper = mapper;
            Calculator = calculator;

            airOutletFilter.PropertyChanged += Filter_PropertyChanged;
        }

        #endregion

        #region Protected virtual methods

        protected virtual void OnPropertyChanging(PropertyChangingEventArgs e)
        {
            if (PropertyChanging != null)
                PropertyChanging(this, e);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Index in this array is the significance rank, with a lower index meaning more
        /// significant; MoreSignificant and the clone expansion rely on this order. A new array is
        /// built on every read.
        /// </summary>
        public override int[] OrderedPropertyIds =>
            new[]
            {
                PropertyNames.PropertyNameTempKey,
                PropertyNames.PropertyNameChangeRateFloat,
                PropertyNames.PropertyNameAirFlowVolumeFloat,
                PropertyNames.PropertyNameHoleSize,
                PropertyNames.PropertyNameEffectiveAreaFloat,
                PropertyNames.PropertyNameCoolingCapabilityFloat,
                PropertyNames.PropertyNamePlenumBox,
                PropertyNames.PropertyNameThrowEquipment,
                PropertyNames.PropertyNameDischargeFloat,
                PropertyNames.PropertyNameDischargeFactorFloat,
                PropertyNames.PropertyNameSoundPower,
                PropertyNames.PropertyNameLAmax,
                PropertyNames.PropertyNamePressure,
                PropertyNames.PropertyNameVelocity,
                PropertyNames.PropertyNameDeltaT
            };


        public Dictionary<int, int[]> ValidProductsNamesByProperty
        {
            get
            {
                // Each product id in ValidProductsByProperty is resolved against the AirOutlet
                // module's product classes; First throws if an id is not among them.
                IEnumerable<IProductClass> products = ProductClassLocator.GetProductClassesByModule(
                    ModuleContext.AirOutlet);
                return ValidProductsByProperty
                    .ToDictionary(
                        kvp => kvp.Key,
                        kvp => kvp.Value.Select(
                                id => products
                                    .First(x => x.Id == id).Id)
                            .ToArray());
            }
        }

        public AirOutletFilter Filter { get; set; }

        public override IEnumerable<AirOutletInstance> SelectedProductInstances =>
            GetProductInstances(AirOutletFilter.SelectedProductIds);

        public IAirOutletCalculator Calculator { get; set; }

        public AirOutletFilter AirOutletFilter
        {
            get { return airOutletFilter; }
            // Equality is checked by reference, then the incoming filter's values are mapped onto
            // the held instance. EnvironmentInfo is mapped in a second call, and PropertyChanged
            // is raised for AirOutletFilter even though the reference it returns stays the same.
            set
            {
                if (airOutletFilter == value)
                    return;
                mapper.Map(value, airOutletFilter);
                mapper.Map(value.EnvironmentInfo, airOutletFilter.EnvironmentInfo);

                OnPropertyChanged(nameof(AirOutletFilter));
            }
        }

        #endregion


        #region Event handler

        /// <summary>
        /// The switch matches no property names, so filter changes are ignored here unless a
        /// derived class overrides this handler.
        /// </summary>
        protected virtual void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                default:
                    break;
            }
        }

        #endregion

        #region Methods

        private FilterProductDetailsViewModel GetFilterProductDetailsViewModel()
        {
            // Returns null when FilterViewModels holds no FilterProductDetailsViewModel; the cast
            // accepts null.
            return (FilterProductDetailsViewModel)FilterViewModels.FirstOrDefault(
                x => x is FilterProductDetailsViewModel);
        }

        public override void InitializeFilterDefaultValues(bool overrideExistingValues)
        {
            EnvironmentInfoAirOutlet envInfoAirOutlet = AirOutletFilter.EnvironmentInfo;

            // Values within 0.001 of zero count as unset and get a default: 21 °C, and 101325 Pa
            // as standard sea-level pressure. Any other value is kept.
            if (Math.Abs(envInfoAirOutlet.TemperatureDegreeCelsius) < .001)
                envInfoAirOutlet.TemperatureDegreeCelsius = 21f;

            if (Math.Abs(envInfoAirOutlet.AirPressurePa) < .001)
                envInfoAirOutlet.AirPressurePa = 101325f;
            // Clearing these timestamps means no user edit of change rate, volume flow, cooling
            // capability or temperature delta is recorded after initialization.
            ChangeRateLastUserChange = null;
            VolumeFlowLastUserChange = null;
            CoolingCapabilityLastUserChange = null;
            TemperatureDeltaKelvinLastUserChange = null;
        }

        /// <summary>
        /// Time of the last user edit per value; null means none recorded since
        /// InitializeFilterDefaultValues.
        /// </summary>
        public DateTime? ChangeRateLastUserChange { get; set; }
        public DateTime? VolumeFlowLastUserChange { get; set; }
        public DateTime? CoolingCapabilityLastUserChange { get; set; }
        public DateTime? TemperatureDeltaKelvinLastUserChange { get; set; }
        public PropertyValueList HoleSizeDataSource { get; set; }
        public PropertyValue<string>[] PlenumBoxDataSource { get; set; }

        public override IEnumerable<AirOutletInstance> CreateProductClonesForValuesDetection(
            AirOutletInstance resultItem, int idProperty)
        {
            foreach (AirOutletInstance product in base.CreateProductClonesForValuesDetection(resultItem, idProperty))
            {
                // If the detected property ranks ahead of HoleSize, only the first base clone is
                // yielded and enumeration ends. For example, TempKey (index 0) against HoleSize
                // (index 3) takes this branch.
                if (MoreSignificant(idProperty, PropertyNames.PropertyNameHoleSize))
                {
                    yield return product;
                    yield break;
                }

                var resultAfterHoleSize = CreateProductClonesWithHoleSizeForValuesDetection(product, idProperty);
                foreach (AirOutletInstance resultItemAfterHoleSize in resultAfterHoleSize)
                {
                    // Properties ranked ahead of PlenumBox (index 6), such as EffectiveAreaFloat
                    // (index 4), keep the hole size clone without plenum box expansion.
                    if (MoreSignificant(idProperty, PropertyNames.PropertyNamePlenumBox))
                    {
                        yield return resultItemAfterHoleSize;
                        continue;
                    }

                    var resultAfterPlenumBox =
                        CreateProductClonesWithPlenumBoxForValuesDetection(resultItemAfterHoleSize, idProperty);
                    foreach (AirOutletInstance resultItemAfterPlenumBox in resultAfterPlenumBox)
                        yield return resultItemAfterPlenumBox;
                }
            }
        }

        private IEnumerable<AirOutletInstance> CreateProductClonesWithHoleSizeForValuesDetection(
            AirOutletInstance resultItem, int idProperty)
        {
            IProperty property = ProductgroupProperties[PropertyNames.PropertyNameHoleSize];
            // When the detected property does not depend on hole size for this product family, the
            // item passes through unchanged.
            if (!ProductValueProvider.DependantProperties(resultItem.ProductClass.Family, property.Id)
                    .Contains(idProperty))
            {
                yield return resultItem;
                yield break;
            }

            // A null or empty hole size selection yields nothing, so this product drops out of the
            // detection results entirely.
            if (airOutletFilter.HoleSizeList == null || !airOutletFilter.HoleSizeList.Any())
                yield break;

            // Only selected hole sizes that HoleSizeDataSource offers for this product class are
            // used. For example, a selection of 100 and 125 where the source lists only 125 for
            // the class gives one clone, with HoleSize 125.
            var holesSizes = airOutletFilter.HoleSizeList.Where(holeSize => HoleSizeDataSource.Any(p =>
                (int)p.UntypedValue == holeSize &&
                p.Products.Any(product => product.Id == resultItem.ProductClass.Id)));

            // The sample is cloned once with the less significant properties reset, then cloned
            // again per value, so the yielded items share no state.
            var productSample = DeepCloneProduct(resultItem);
            ResetProperties(productSample, LessSignificantProperties(idProperty));
            foreach (var holeSize in holesSizes)
            {
                AirOutletInstance product = DeepCloneProduct(productSample);
                product.HoleSize = holeSize;
                yield return product;
            }
        }

        private IEnumerable<AirOutletInstance> CreateProductClonesWithPlenumBoxForValuesDetection(
            AirOutletInstance item, int idProperty)
        {
            IProperty property = ProductgroupProperties[PropertyNames.PropertyNamePlenumBox];
            // As with hole size, the item passes through unchanged when the detected property does
            // not depend on the plenum box.
            if (!ProductValueProvider.DependantProperties(item.ProductClass.Family, property.Id).Contains(idProperty))
            {
                yield return item;
                yield break;
            }

            // A null key list keeps the item, unlike the hole size step, whereas an empty list
            // yields no clones and drops the item.
            if (airOutletFilter.PlenumBoxKeyList == null)
            {
                yield return item;
                yield break;
            }

            // Keys are resolved to entries of PlenumBoxDataSource. A key with no matching entry
            // yields null, which the Where then skips.
            IEnumerable<PropertyValue<string>> filteredPlenumBoxDataSource =
                airOutletFilter.PlenumBoxKeyList.Select(plenumBoxKey =>
                        PlenumBoxDataSource.FirstOrDefault(plenumBox => plenumBox.Value == plenumBoxKey))
                    .Where(plenumBox => plenumBox != null && PlenumBoxDataSource.Any(p => p.Value == plenumBox.Value &&
                                                                     p.Products.Any(product =>
                                                                         product.Id == item.ProductClass.Id)));

            // The same pattern as for hole size: one reset sample, then a fresh deep clone for
            // each plenum box entry offered for this product class.
            var productSample = DeepCloneProduct(item);
            ResetProperties(productSample, LessSignificantProperties(idProperty));
            foreach (var plenumBox in filteredPlenumBoxDataSource)
            {
                AirOutletInstance product = DeepCloneProduct(productSample);
                product.PlenumBox = plenumBox;
                yield return product;
            }
        }

        /// <summary>
        /// True when idProperty comes earlier in OrderedPropertyIds than idCompareToProperty,
        /// meaning it is more significant.
        /// </summary>
        private bool MoreSignificant(int idProperty, int idCompareToProperty)
        {
            return
                OrderedPropertyIds.IndexOf(e => e == idProperty) <
                OrderedPropertyIds.IndexOf(e => e == idCompareToProperty);
        }

        #endregion
    }
}
