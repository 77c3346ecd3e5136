/*
 * Keeps a fire damper filter's product-detail choices in step with the product instances held by
 * the shared property provider. For each property id it answers for, InitPropertyDataSource loads
 * the provider's valid values into a notifying DataSource property, and InitDefaultValues either
 * keeps the filter's current key or replaces it with a provider default or a value common to the
 * products. When the filter raises PropertyChanged, Filter_PropertyChanged routes the member name
 * to a handler. For most properties that handler looks the key up in the matching DataSource,
 * writes the entry onto every product instance and asks the provider to refresh dependent
 * properties. A new product selection re-runs the provider's data-source pass and then resets
 * defaults for every responsible id.
 */
using System.Linq;
using System.ComponentModel;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using WiParts.Contracts;
using DevExpress.Xpf.LayoutControl;
using Dorvolia.Logic.Dimensioning.Contracts.Enums;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Dimensioning.Entities;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter
{
    public class FilterProductDetailsViewModel : BaseFilterViewModel, IFilterPartViewModel<FireDamperInstance>, INotifyPropertyChanged
    {
        /// <summary>
        /// Cached valid-value lists, one per property id. InitPropertyDataSource fills them through
        /// the public properties below, and InitDefaultValues and the change handlers read them to
        /// validate keys and to find the entry to copy onto product instances.
        /// </summary>
        private PropertyValue<string>[] baseTypeDataSource;
        private PropertyValue<string>[] airDirectionDataSource;
        private PropertyValue<string>[] designDataSource;
        private PropertyValue<string>[] airOutletTypeDataSource;
        private PropertyValue<string>[] framingTypeDataSource;
        private PropertyValue<string>[] damperBladeTypeDataSource;
        private PropertyValue<string>[] actuatorTypeDataSource;
        private PropertyValue<string>[] actuatorDataSource;
        private PropertyValue<string>[] actuatorAddonDataSource;
        private PropertyValue<string>[] enhancedActuatorDataSource;
        private PropertyValue<string>[] actuatorSideDataSource;
        /// <summary>
        /// Limit switch values are held as a PropertyValueList rather than an array, because they
        /// are matched by display text and resolved per product class through GetByText instead of
        /// by key.
        /// </summary>
        private PropertyValueList limitSwitchDataSource;
        private PropertyValue<string>[] releaseElementDataSource;
        private PropertyValue<string>[] valveSettingDataSource;
        private PropertyValue<string>[] installationPartsDataSource;
        private PropertyValue<string>[] fillingPlateDataSource;
        private PropertyValue<string>[] lowFrameDataSource;
        private PropertyValue<string>[] shearProtectBracketDataSource;
        private PropertyValue<string>[] boardsOr32DataSource;
        private PropertyValue<string>[] actuatorSideOr32DataSource;
        /// <summary>
        /// Integer-valued list: stud profile depth is compared numerically against the filter's
        /// nullable int, not as a string key.
        /// </summary>
        private PropertyValue<int>[] studProfileDepthDataSource;
        private PropertyValue<string>[] controlUnitDataSource;
        /// <summary>
        /// Integer-valued list for size; OnSelectedSizeKeyChanged copies only the int Value onto
        /// product instances, not the entry itself.
        /// </summary>
        private PropertyValue<int>[] sizeDataSource;
        private PropertyValue<string>[] framingOpeningsDataSource;
        private PropertyValue<string>[] accessoriesDataSource;

        /// <summary>
        /// Hands the unit converter to the base view model; apart from the id list, no other state
        /// is set up here, so the data sources stay null until InitPropertyDataSource runs.
        /// </summary>
        public FilterProductDetailsViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter)
        {
			// OnSelectedProductIdsChanged walks this array in this order, so earlier ids get their
			// defaults before later ones.
			ResponsibleForProperties = new int[]
				{
					89, 99, 71, 67, 69, 68, 182, 65, 85, 84, 
					72, 64, 70, 79, 80, 81, 87, 86, 75, 74, 
					179, 88, 90, 76, 181, 73
				};
        }

        /// <summary>
        /// Chooses the filter value for one property id. With overrideExistingValue false, a
        /// non-empty key that is still offered is kept; otherwise the provider's default comes
        /// first, then the value FirstForAllProductsWithProperty picks from the data source. An id
        /// with no case leaves the filter untouched.
        /// </summary>
        public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
        {
            // Without a filter there is nowhere to write a default, so the call does nothing.
            if (FireDamperFilter == null)
                return;

            switch (idProperty)
            {
				case 76: // BaseType
					// Base type is always cleared, whatever overrideExistingValue says, rather
					// than filled from a default.
					FireDamperFilter.BaseTypeKey = null;	
					break;
				case 89: // AirDirection
					// Keep-or-replace rule: with override false and AirDirectionKey "A" listed in
					// AirDirectionDataSource, the inner condition is true and "A" stays. With
					// override true, an empty key, or "A" no longer listed, a new key is taken
					// from the provider default, then the common value for id 89, then the only
					// entry when the list has exactly one; if all three fail the key becomes null.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.AirDirectionKey)) &&
					                  AirDirectionDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.AirDirectionKey) != null))
                        FireDamperFilter.AirDirectionKey =
                                SharedPropertyProvider.GetPropertyDefaultValueKey(89) ?? 
                                FirstForAllProductsWithProperty<string>(AirDirectionDataSource, 89)?.Value ??
                                (AirDirectionDataSource?.Length == 1 ? AirDirectionDataSource.First().Value : null);
	                   break;
				case 90: // Design
					// Same rule as the air direction case but with no single-entry fallback, so
					// DesignKey ends up null when neither the provider default nor a common value
					// exists.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.DesignKey)) &&
					                  DesignDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.DesignKey) != null))
                        FireDamperFilter.DesignKey =
                                SharedPropertyProvider.GetPropertyDefaultValueKey(90) ??
                                FirstForAllProductsWithProperty<string>(DesignDataSource, 90)?.Value;
                    break;
				case 99: // AirOutletType
					// Same keep-or-replace rule, checked by key against AirOutletTypeDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.AirOutletTypeKey)) &&
					                  AirOutletTypeDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.AirOutletTypeKey) != null))
                        FireDamperFilter.AirOutletTypeKey =
                                SharedPropertyProvider.GetPropertyDefaultValueKey(99) ?? 
                                FirstForAllProductsWithProperty<string>(AirOutletTypeDataSource, 99)?.Value;
	                break;
				case 67: // FramingType
					// Same keep-or-replace rule, checked by key against FramingTypeDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.FramingTypeKey)) &&
					                  FramingTypeDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.FramingTypeKey) != null))
                        FireDamperFilter.FramingTypeKey =
                                SharedPropertyProvider.GetPropertyDefaultValueKey(67) ??
                                FirstForAllProductsWithProperty<string>(FramingTypeDataSource, 67)?.Value;

			break;
		case 68: // DamperBladeType
					// Same keep-or-replace rule, checked by key against DamperBladeTypeDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.DamperBladeTypeKey)) &&
					                  DamperBladeTypeDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.DamperBladeTypeKey) != null))
                        FireDamperFilter.DamperBladeTypeKey =
							     SharedPropertyProvider.GetPropertyDefaultValueKey(68) ??        
                                FirstForAllProductsWithProperty<string>(DamperBladeTypeDataSource, 68)?.Value;

                    break;
				case 182: // ActuatorType

					// Stricter than the plain list lookup used elsewhere: an existing key survives
					// only if ValueLegalForAllSelectedProducts confirms that every product allowed
					// above id 182 offers it. If the key is listed but one of those products lacks
					// it, it is replaced.
					if ((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.ActuatorTypeKey)) && 
						ValueLegalForAllSelectedProducts(ActuatorTypeDataSource, 182, FireDamperFilter.ActuatorTypeKey))
                        break;

					// Reached when the existing key was rejected or override is set; the provider
					// default wins over the common value.
					string actuatorTypeValue = SharedPropertyProvider.GetPropertyDefaultValueKey(182);
					FireDamperFilter.ActuatorTypeKey =
								actuatorTypeValue ??        
                                FirstForAllProductsWithProperty<string>(ActuatorTypeDataSource, 182)?.Value;
                    break;
				case 65: // Actuator
					// Written without the outer negation, but it is the same all-products check as
					// the actuator type case, applied to id 65.
					if (!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.ActuatorKey) &&
					    ValueLegalForAllSelectedProducts(ActuatorDataSource, 65, FireDamperFilter.ActuatorKey))
						break;

					string actuatorValue = SharedPropertyProvider.GetPropertyDefaultValueKey(65);
					FireDamperFilter.ActuatorKey =
								actuatorValue ??        
                                FirstForAllProductsWithProperty<string>(ActuatorDataSource, 65)?.Value;
                    
                    break;
				case 85: // ActuatorAddon
					// Plain keep-or-replace rule against ActuatorAddonDataSource; unlike the
					// actuator cases, it does not check that every product offers the key.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.ActuatorAddonKey)) &&
					                  ActuatorAddonDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.ActuatorAddonKey) != null))
                        FireDamperFilter.ActuatorAddonKey =
                                SharedPropertyProvider.GetPropertyDefaultValueKey(85) ??        
                                FirstForAllProductsWithProperty<string>(ActuatorAddonDataSource, 85)?.Value;
                    break;
				case 84: // EnhancedActuator
					// Same keep-or-replace rule, checked by key against
					// EnhancedActuatorDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.EnhancedActuatorKey)) &&
					                  EnhancedActuatorDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.EnhancedActuatorKey) != null))
                        FireDamperFilter.EnhancedActuatorKey =
                                SharedPropertyProvider.GetPropertyDefaultValueKey(84) ?? 
                                FirstForAllProductsWithProperty<string>(EnhancedActuatorDataSource, 84)?.Value;
                    break;
				case 72: // ActuatorSide				
					// Same keep-or-replace rule, checked by key against ActuatorSideDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.ActuatorSideKey)) &&
					                  ActuatorSideDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.ActuatorSideKey) != null))
 						FireDamperFilter.ActuatorSideKey =
							    SharedPropertyProvider.GetPropertyDefaultValueKey(72) ??       
                                FirstForAllProductsWithProperty<string>(ActuatorSideDataSource, 72)?.Value;
					break;
				case 64: // LimitSwitch				
					// Limit switch works on display text rather than keys: the current text is
					// looked up by Text, and the default comes from GetPropertyDefaultValueText.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.LimitSwitchText)) &&
					                  LimitSwitchDataSource.FirstOrDefault(v => v.Text == FireDamperFilter.LimitSwitchText) != null))
                         FireDamperFilter.LimitSwitchText =
								SharedPropertyProvider.GetPropertyDefaultValueText(64) ??
                                FirstForAllProductsWithProperty(LimitSwitchDataSource?.ReturnAs<string>(), 64)?.Text;
					break;
				case 70: // ReleaseElement
					// Same keep-or-replace rule, checked by key against ReleaseElementDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.ReleaseElementKey)) &&
					                  ReleaseElementDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.ReleaseElementKey) != null))
                         FireDamperFilter.ReleaseElementKey = 
							    SharedPropertyProvider.GetPropertyDefaultValueKey(70) ??        
                                FirstForAllProductsWithProperty<string>(ReleaseElementDataSource, 70)?.Value;
                    break;
				case 79: // ValveSetting
					// Same keep-or-replace rule, checked by key against ValveSettingDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.ValveSettingKey)) &&
					                  ValveSettingDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.ValveSettingKey) != null))
                        FireDamperFilter.ValveSettingKey = 
								SharedPropertyProvider.GetPropertyDefaultValueKey(79) ??
                                FirstForAllProductsWithProperty<string>(ValveSettingDataSource, 79)?.Value;
                    break;
				case 80: // InstallationParts
					// Same keep-or-replace rule, checked by key against
					// InstallationPartsDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.InstallationPartsKey)) &&
                          InstallationPartsDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.InstallationPartsKey) != null))
                        FireDamperFilter.InstallationPartsKey =				              
					              SharedPropertyProvider.GetPropertyDefaultValueKey(80) ??
                                  FirstForAllProductsWithProperty<string>(InstallationPartsDataSource, 80)?.Value;
                    break;
				case 81: // FillingPlate
					// Same keep-or-replace rule, checked by key against FillingPlateDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.FillingPlateKey)) &&
                          FillingPlateDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.FillingPlateKey) != null))
                         FireDamperFilter.FillingPlateKey =
								SharedPropertyProvider.GetPropertyDefaultValueKey(81) ??
                                FirstForAllProductsWithProperty<string>(FillingPlateDataSource, 81)?.Value;
                    break;
				case 87: // LowFrame
					// Same keep-or-replace rule, checked by key against LowFrameDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.LowFrameKey)) &&
					                  LowFrameDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.LowFrameKey) != null))
                         FireDamperFilter.LowFrameKey = 
								SharedPropertyProvider.GetPropertyDefaultValueKey(87) ?? 
                                FirstForAllProductsWithProperty<string>(LowFrameDataSource, 87)?.Value;
                    break;
				case 86: // ShearProtectBracket
					// Same keep-or-replace rule, checked by key against
					// ShearProtectBracketDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.ShearProtectBracketKey)) &&
                          ShearProtectBracketDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.ShearProtectBracketKey) != null))
                        FireDamperFilter.ShearProtectBracketKey = 
								SharedPropertyProvider.GetPropertyDefaultValueKey(86) ??
                                FirstForAllProductsWithProperty<string>(ShearProtectBracketDataSource, 86)?.Value;
                    break;
				case 75: // ActuatorSideOR32
					// Same keep-or-replace rule, checked by key against
					// ActuatorSideOR32DataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.ActuatorSideOR32Key)) &&
		                  ActuatorSideOR32DataSource.FirstOrDefault(v => v.Value == FireDamperFilter.ActuatorSideOR32Key) != null))
                         FireDamperFilter.ActuatorSideOR32Key = 
								SharedPropertyProvider.GetPropertyDefaultValueKey(75) ??
                                FirstForAllProductsWithProperty<string>(ActuatorSideOR32DataSource, 75)?.Value;
                    break;
				case 74: // BoardsOR32
					// Same keep-or-replace rule, checked by key against BoardsOR32DataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.BoardsOR32Key)) &&
                          BoardsOR32DataSource.FirstOrDefault(v => v.Value == FireDamperFilter.BoardsOR32Key) != null))
                         FireDamperFilter.BoardsOR32Key = 
								SharedPropertyProvider.GetPropertyDefaultValueKey(74) ??
                                FirstForAllProductsWithProperty<string>(BoardsOR32DataSource, 74)?.Value;
                    break;
				case 71: // StudProfileDepth
					// For the integer depth, zero counts as unset just like null, so a depth of 0
					// is always replaced. The default is read with GetPropertyDefaultValueValue
					// because a number is needed rather than a key.
					if (!((!overrideExistingValue && FireDamperFilter.StudProfileDepth.HasValue && FireDamperFilter.StudProfileDepth.Value != 0) &&
                          StudProfileDepthDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.StudProfileDepth) != null))
                         FireDamperFilter.StudProfileDepth = 
                                SharedPropertyProvider.GetPropertyDefaultValueValue(71) ?? 
                                FirstForAllProductsWithProperty<int>(StudProfileDepthDataSource, 71)?.Value;
                    break;
				case 88: // ControlUnit
					// Same keep-or-replace rule, checked by key against ControlUnitDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.ControlUnitKey)) &&
                          ControlUnitDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.ControlUnitKey) != null))
                         FireDamperFilter.ControlUnitKey = 
                                SharedPropertyProvider.GetPropertyDefaultValueKey(88) ?? 
                                FirstForAllProductsWithProperty<string>(ControlUnitDataSource, 88)?.Value;
                    break;
				case 179: // Size
					// Only HasValue is tested here, so unlike stud profile depth a size of 0 can
					// be kept if it is listed.
					if (!((!overrideExistingValue && FireDamperFilter.SizeKey.HasValue) &&
                          SizeDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.SizeKey) != null))
                         FireDamperFilter.SizeKey = 
								SharedPropertyProvider.GetPropertyDefaultValueValue(179);
                    break;
				case 181: // FramingOpenings
					// Same keep-or-replace rule, checked by key against FramingOpeningsDataSource.
					if (!((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.FramingOpeningsKey)) &&
                          FramingOpeningsDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.FramingOpeningsKey) != null))
                         FireDamperFilter.FramingOpeningsKey = 
                                SharedPropertyProvider.GetPropertyDefaultValueKey(181) ?? 
                                FirstForAllProductsWithProperty<string>(FramingOpeningsDataSource, 181)?.Value;
                    break;
				case 73: // Accessories
					// Same rule written as an early exit: a listed, non-empty key with override
					// false leaves the method before anything is assigned.
					if ((!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.AccessoriesKey)) &&
                          AccessoriesDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.AccessoriesKey) != null)
                        break;
					
					FireDamperFilter.AccessoriesKey = 
                                SharedPropertyProvider.GetPropertyDefaultValueKey(73) ?? 
                                FirstForAllProductsWithProperty<string>(AccessoriesDataSource, 73)?.Value;
                                
                    break;
           }
        }

        /// <summary>
        /// Returns true only if the key is in the list and every product the provider allows above
        /// this property offers that entry. Example: the allowed products have ids 1 and 2; the
        /// entry lists products 1, 2 and 3, so the result is true; if it lists only 1, the result
        /// is false.
        /// </summary>
        private bool ValueLegalForAllSelectedProducts<TValue>(
                                    PropertyValue<TValue>[] propertyValues, 
                                    int propertyId,
                                    string key)
		{
			// Matches on Value.ToString(), so the generic form also works for non-string values:
			// key "250" would match an int Value of 250.
			var selectedValue = propertyValues.FirstOrDefault(v => v.Value.ToString() == key);

			// A key missing from the list is never legal, whatever products are selected.
			if (selectedValue == null)
				return false;

			// All over an empty set of allowed products yields true, so any listed key passes when
			// nothing above constrains it.
			return SharedPropertyProvider.GetAllowedProductsAbove(propertyId).All(id => selectedValue.Products.Any(p => p.Id == id.Id));	
		}

        /// <summary>
        /// Loads the valid values for one property id from the provider into the matching
        /// DataSource property. Assigning through the setter raises a change notification only when
        /// the contents differ. Ids with no case are ignored.
        /// </summary>
        public override void InitPropertyDataSource(int idProperty)
        {

	        switch (idProperty)
	        {
				case 76: // BaseType
					BaseTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
 					break;
	            case 89: // AirDirection
		            AirDirectionDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
				case 90: // Design
		            DesignDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 99: // AirOutletType
		            AirOutletTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 67: // FramingType
		            FramingTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 68: // DamperBladeType
		            DamperBladeTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 182: // ActuatorType
		            ActuatorTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 65: // Actuator
		            ActuatorDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
				case 85: // ActuatorAddon
		            ActuatorAddonDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 84: // EnhancedActuator
		            EnhancedActuatorDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 72: // ActuatorSide
		            ActuatorSideDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 64: // LimitSwitch
		            // The non-generic GetValidValues returns a tuple; only Item1, the
		            // text-addressable PropertyValueList, is kept.
		            LimitSwitchDataSource = SharedPropertyProvider.GetValidValues(idProperty).Item1;
		            break;
	            case 70: // ReleaseElement
		            ReleaseElementDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 79: // ValveSetting
		            ValveSettingDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 80: // InstallationParts
		            InstallationPartsDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
				case 81: // FillingPlate
		            FillingPlateDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 87: // LowFrame
		            LowFrameDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 86: // ShearProtectBracket
		            ShearProtectBracketDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 75: // ActuatorSideOR32
		            ActuatorSideOR32DataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 74: // BoardsOR32
		            BoardsOR32DataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 71: // StudProfileDepth
		            // Depth values are loaded as ints so the numeric comparisons in
		            // InitDefaultValues and OnStudProfileDepthChanged work without string
		            // conversion.
		            StudProfileDepthDataSource = SharedPropertyProvider.GetValidValues<int>(idProperty);
		            break;
	            case 88: // ControlUnit
		            ControlUnitDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 179: // Size
		            // Size values are loaded as ints; OnSelectedSizeKeyChanged copies just the
		            // number onto each product instance.
		            SizeDataSource = SharedPropertyProvider.GetValidValues<int>(idProperty);
		            break;
	            case 181: // FramingOpenings
		            FramingOpeningsDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	            case 73: // Accessories
		            AccessoriesDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
		            break;
	        }
        }

		/// <summary>
		/// Maps each filter member name to the handler that pushes that choice onto the product
		/// instances. Member names not listed here fall through without effect.
		/// </summary>
		protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
				case nameof(FireDamperFilter.SelectedProductIds):
					OnSelectedProductIdsChanged();
					// Raised after the handler, so anything bound to AnyProductSelected sees the
					// state after the data sources and defaults have been refreshed.
					OnPropertyChanged(nameof(AnyProductSelected));
					break;
				case nameof(FireDamperFilter.BaseTypeKey):
					OnSelectedBaseTypeKeyChanged();
					break;
				case nameof(FireDamperFilter.AirOutletTypeKey):
					OnSelectedAirOutletTypeKeyChanged();
					break;
				case nameof(FireDamperFilter.FramingOpeningsKey):
					OnFramingOpeningsKeyChanged();
					break;
				case nameof(FireDamperFilter.AccessoriesKey):
					OnAccessoriesKeyChanged();
					break;
				case nameof(FireDamperFilter.ValveSettingKey):
					OnSelectedValveSettingKeyChanged();
					break;
				case nameof(FireDamperFilter.InstallationPartsKey):
					OnSelectedInstallationPartsKeyChanged();
					break;
				case nameof(FireDamperFilter.FillingPlateKey):
					OnSelectedFillingPlateKeyChanged();
					break;
				case nameof(FireDamperFilter.DesignKey):
					OnSelectedDesignKeyChanged();
					break;
				case nameof(FireDamperFilter.AirDirectionKey):
					OnSelectedAirDirectionKeyChanged();
					break;
				case nameof(FireDamperFilter.FramingTypeKey):
					OnSelectedFramingTypeKeyChanged();
					break;
				case nameof(FireDamperFilter.DamperBladeTypeKey):
					OnSelectedDamperBladeTypeKeyChanged();
					break;
				case nameof(FireDamperFilter.ActuatorTypeKey):
					OnSelectedActuatorTypeKeyChanged();
					break;
				case nameof(FireDamperFilter.ActuatorKey):
					OnSelectedActuatorKeyChanged();
					break;
				case nameof(FireDamperFilter.ControlUnitKey):
					OnSelectedControlUnitKeyChanged();
					break;
				case nameof(FireDamperFilter.ActuatorAddonKey):
					OnSelectedActuatorAddonKeyChanged();
					break;
				case nameof(FireDamperFilter.ActuatorSideKey):
					OnSelectedActuatorSideKeyChanged();
					break;
				case nameof(FireDamperFilter.LimitSwitchText):
					OnSelectedLimitSwitchTextChanged();
					break;
				case nameof(FireDamperFilter.ReleaseElementKey):
					OnSelectedReleaseElementKeyChanged();
					break;
				case nameof(FireDamperFilter.LowFrameKey):
					OnSelectedLowFrameKeyChanged();
					break;
				case nameof(FireDamperFilter.ShearProtectBracketKey):
					OnSelectedShearProtectBracketKeyChanged();
					break;
				case nameof(FireDamperFilter.ActuatorSideOR32Key):
					OnActuatorSideOR32KeyChanged();
					break;
				case nameof(FireDamperFilter.BoardsOR32Key):
					OnBoardsOR32KeyChanged();
					break;
				case nameof(FireDamperFilter.StudProfileDepth):
					OnStudProfileDepthChanged();
					break;
				case nameof(FireDamperFilter.SizeKey):
					OnSelectedSizeKeyChanged();
					break;
            }
        }
        
		/// <summary>
		/// Rebuilds everything after the product selection changes: the provider's data sources
		/// first, then a forced default for each responsible id. InitDefaultValues reads the
		/// DataSource arrays, so that data-source pass is called before it.
		/// </summary>
		private void OnSelectedProductIdsChanged()
		{
			// A null or empty selection leaves the previous lists and filter values untouched
			// rather than clearing them.
			if (FireDamperFilter.SelectedProductIds == null || !FireDamperFilter.SelectedProductIds.Any())
				return;
			
			SharedPropertyProvider.InitPropertyDataSources();

			// Override is true, so every current key is re-chosen from the new defaults instead of
			// being kept.
			foreach (var idProperty in ResponsibleForProperties)
                InitDefaultValues(idProperty, true);
		}
		
		/// <summary>
		/// Handlers below share one pattern: find the entry whose Value equals the filter key,
		/// assign it, or null when nothing matches or the list is unloaded, to every product
		/// instance, then refresh dependent properties.
		/// </summary>
		private void OnSelectedBaseTypeKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// The entry is cast to the WiParts IValue<string> the product instance expects; a
				// null lookup result casts to null and clears the instance's value.
				productInstance.BaseType = (WiParts.Contracts.IValue<string>)BaseTypeDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.BaseTypeKey);
			}

			// Runs after every instance has the new value, so the provider recomputes dependent
			// properties from the updated base type.
			SharedPropertyProvider.InitDependentProperties(76);
		}

		private void OnSelectedAirOutletTypeKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in AirOutletTypeDataSource clears AirOutletType on every
				// instance.
				productInstance.AirOutletType = (WiParts.Contracts.IValue<string>)AirOutletTypeDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.AirOutletTypeKey);
			}

			// Dependents of id 99 are refreshed only after all instances carry the new outlet
			// type.
			SharedPropertyProvider.InitDependentProperties(99);
		}

		private void OnFramingOpeningsKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in FramingOpeningsDataSource clears FramingOpenings on every
				// instance.
				productInstance.FramingOpenings = (WiParts.Contracts.IValue<string>)FramingOpeningsDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.FramingOpeningsKey);
			}

			SharedPropertyProvider.InitDependentProperties(181);
		}
		
		private void OnAccessoriesKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in AccessoriesDataSource clears Accessories on every instance.
				productInstance.Accessories = (WiParts.Contracts.IValue<string>)AccessoriesDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.AccessoriesKey);
			}

			SharedPropertyProvider.InitDependentProperties(73);
		}
		
		private void OnSelectedValveSettingKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// Same pattern as above, for valve setting; the matched entry goes to every
				// instance before dependents of id 79 are refreshed.
				productInstance.ValveSetting = (WiParts.Contracts.IValue<string>)ValveSettingDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.ValveSettingKey);
			}

			SharedPropertyProvider.InitDependentProperties(79);
		}

		private void OnSelectedInstallationPartsKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// Same pattern, for installation parts; the matched entry goes to every instance
				// before dependents of id 80 are refreshed.
				productInstance.InstallationParts = (WiParts.Contracts.IValue<string>)InstallationPartsDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.InstallationPartsKey);
			}

			SharedPropertyProvider.InitDependentProperties(80);
		}

		private void OnSelectedFillingPlateKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// Same pattern, for filling plate; the matched entry goes to every instance before
				// dependents of id 81 are refreshed.
				productInstance.FillingPlate = (WiParts.Contracts.IValue<string>)FillingPlateDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.FillingPlateKey);
			}

			SharedPropertyProvider.InitDependentProperties(81);
		}

		private void OnSelectedDesignKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// Same pattern, for design; the matched entry goes to every instance before
				// dependents of id 90 are refreshed.
				productInstance.Design = (WiParts.Contracts.IValue<string>)DesignDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.DesignKey);
			}

			SharedPropertyProvider.InitDependentProperties(90);
		}

		private void OnSelectedAirDirectionKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// Same pattern, for air direction; the matched entry goes to every instance before
				// dependents of id 89 are refreshed.
				productInstance.AirDirection = (WiParts.Contracts.IValue<string>)AirDirectionDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.AirDirectionKey);
			}

			SharedPropertyProvider.InitDependentProperties(89);
		}

		private void OnSelectedFramingTypeKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in FramingTypeDataSource clears FramingType on every instance.
				productInstance.FramingType = (WiParts.Contracts.IValue<string>)FramingTypeDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.FramingTypeKey);
			}
					
			SharedPropertyProvider.InitDependentProperties(67);
		}

		private void OnSelectedDamperBladeTypeKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in DamperBladeTypeDataSource clears DamperBladeType on every
				// instance.
				productInstance.DamperBladeType = (WiParts.Contracts.IValue<string>)DamperBladeTypeDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.DamperBladeTypeKey);
			}
			
			SharedPropertyProvider.InitDependentProperties(68);
		}

		private void OnSelectedActuatorTypeKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// Every instance receives the same entry, even though InitDefaultValues checked
				// the key against the products allowed above id 182.
				productInstance.ActuatorType = (WiParts.Contracts.IValue<string>)ActuatorTypeDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.ActuatorTypeKey);
			}

			SharedPropertyProvider.InitDependentProperties(182);
		}

		private void OnSelectedActuatorKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// Every instance receives the same actuator entry; the dependents of id 65 are
				// refreshed afterwards.
				productInstance.Actuator = (WiParts.Contracts.IValue<string>)ActuatorDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.ActuatorKey);
			}

			SharedPropertyProvider.InitDependentProperties(65);
		}

		private void OnSelectedControlUnitKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in ControlUnitDataSource clears ControlUnit on every instance.
				productInstance.ControlUnit = (WiParts.Contracts.IValue<string>)ControlUnitDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.ControlUnitKey);
			}

			SharedPropertyProvider.InitDependentProperties(88);
		}

		private void OnSelectedActuatorAddonKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in ActuatorAddonDataSource clears ActuatorAddon on every
				// instance.
				productInstance.ActuatorAddon = (WiParts.Contracts.IValue<string>)ActuatorAddonDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.ActuatorAddonKey);
			}

			SharedPropertyProvider.InitDependentProperties(85);
		}

		private void OnSelectedActuatorSideKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in ActuatorSideDataSource clears ActuatorSide on every
				// instance.
				productInstance.ActuatorSide = (WiParts.Contracts.IValue<string>)ActuatorSideDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.ActuatorSideKey);
			}

			SharedPropertyProvider.InitDependentProperties(72);
		}

		private void OnSelectedLimitSwitchTextChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// Unlike the key-based handlers, the entry is resolved per instance from its
				// ProductClass and the selected text, so instances of different classes can
				// receive different entries. The as-cast yields null when the result is not an
				// IValue<string>.
				productInstance.LimitSwitch = LimitSwitchDataSource?.GetByText(productInstance.ProductClass, FireDamperFilter.LimitSwitchText) as WiParts.Contracts.IValue<string>;
			}

			SharedPropertyProvider.InitDependentProperties(64);
		}

		private void OnSelectedReleaseElementKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in ReleaseElementDataSource clears ReleaseElement on every
				// instance.
				productInstance.ReleaseElement = (WiParts.Contracts.IValue<string>)ReleaseElementDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.ReleaseElementKey);
			}

			SharedPropertyProvider.InitDependentProperties(70);
		}

		private void OnSelectedLowFrameKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in LowFrameDataSource clears LowFrame on every instance.
				productInstance.LowFrame = (WiParts.Contracts.IValue<string>)LowFrameDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.LowFrameKey);
			}

			SharedPropertyProvider.InitDependentProperties(87);
		}

		private void OnSelectedShearProtectBracketKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in ShearProtectBracketDataSource clears ShearProtectBracket on
				// every instance.
				productInstance.ShearProtectBracket = (WiParts.Contracts.IValue<string>)ShearProtectBracketDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.ShearProtectBracketKey);
			}

			SharedPropertyProvider.InitDependentProperties(86);
		}

		private void OnSelectedSizeKeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// Size is stored on the instance as the bare int: the matched entry's Value, or
				// null when no entry matches or the list is unloaded.
				productInstance.Size = ((WiParts.Contracts.IValue<int>)SizeDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.SizeKey))?.Value;
			}

			SharedPropertyProvider.InitDependentProperties(179);
		}

		private void OnActuatorSideOR32KeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in ActuatorSideOR32DataSource clears ActuatorSideOR32 on every
				// instance.
				productInstance.ActuatorSideOR32 = (WiParts.Contracts.IValue<string>)ActuatorSideOR32DataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.ActuatorSideOR32Key);
			}

			SharedPropertyProvider.InitDependentProperties(75);
		}

		private void OnBoardsOR32KeyChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// A key that is not in BoardsOR32DataSource clears BoardsOR32 on every instance.
				productInstance.BoardsOR32 = (WiParts.Contracts.IValue<string>)BoardsOR32DataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.BoardsOR32Key);
			}

			SharedPropertyProvider.InitDependentProperties(74);
		}

		private void OnStudProfileDepthChanged()
		{
			foreach (var productInstance in SharedPropertyProvider.ProductInstances)
			{
				// The HasValue test inside the predicate makes a null filter depth match no entry.
				var propertyValue = StudProfileDepthDataSource?.FirstOrDefault(v =>
				                                       FireDamperFilter.StudProfileDepth.HasValue &&
				                                       v.Value == FireDamperFilter.StudProfileDepth.Value);
				// Only a match is written, so unlike the other handlers a null or unlisted depth
				// leaves each instance's previous depth in place; dependents are still refreshed.
				if(propertyValue != null)
					productInstance.StudProfileDepth = propertyValue.Value;
			}

			SharedPropertyProvider.InitDependentProperties(71);
		}

        /// <summary>
        /// DataSource properties below share one setter: an unchanged list is ignored, and a new
        /// one is stored and announced under its own property name.
        /// </summary>
        public PropertyValue<string>[] BaseTypeDataSource
        {
            get { return baseTypeDataSource; }
            set
            {
                // Null to null counts as unchanged. Otherwise SequenceEqual compares element by
                // element, so a new array holding equal entries in the same order neither replaces
                // the stored one nor raises PropertyChanged.
                if (baseTypeDataSource == null ? value == null : baseTypeDataSource.SequenceEqual(value))
                    return;
                baseTypeDataSource = value;
                OnPropertyChanged("BaseTypeDataSource");
            }
        }
        
        public PropertyValue<string>[] AirDirectionDataSource
        {
            get { return airDirectionDataSource; }
            set
            {
                // Same rule: the stored array is replaced and announced only when the contents
                // differ from the current ones.
                if (airDirectionDataSource == null ? value == null : airDirectionDataSource.SequenceEqual(value))
                    return;
                airDirectionDataSource = value;
                OnPropertyChanged("AirDirectionDataSource");
            }
        }

        public PropertyValue<string>[] DesignDataSource
        {
            get { return designDataSource; }
            set
            {
                if (designDataSource == null ? value == null : designDataSource.SequenceEqual(value))
                    return;
                designDataSource = value;
                OnPropertyChanged("DesignDataSource");
            }
        }

        public PropertyValue<string>[] AirOutletTypeDataSource
        {
            get { return airOutletTypeDataSource; }
            set
            {
                if (airOutletTypeDataSource == null ? value == null : airOutletTypeDataSource.SequenceEqual(value))
                    return;
                airOutletTypeDataSource = value;
                OnPropertyChanged("AirOutletTypeDataSource");
            }
        }

        public PropertyValue<string>[] FramingTypeDataSource
        {
            get { return framingTypeDataSource; }
            set
            {
                if (framingTypeDataSource == null ? value == null : framingTypeDataSource.SequenceEqual(value))
                    return;
                framingTypeDataSource = value;
                OnPropertyChanged("FramingTypeDataSource");
            }
        }

        public PropertyValue<string>[] DamperBladeTypeDataSource
        {
            get { return damperBladeTypeDataSource; }
            set
            {
                if (damperBladeTypeDataSource == null ? value == null : damperBladeTypeDataSource.SequenceEqual(value))
                    return;
                damperBladeTypeDataSource = value;
                OnPropertyChanged("DamperBladeTypeDataSource");
            }
        }

        public PropertyValue<string>[] ActuatorTypeDataSource
        {
            get { return actuatorTypeDataSource; }
            set
            {
                // Same rule; InitDefaultValues and ValueLegalForAllSelectedProducts read whatever
                // array this keeps.
                if (actuatorTypeDataSource == null ? value == null : actuatorTypeDataSource.SequenceEqual(value))
                    return;
                actuatorTypeDataSource = value;
                OnPropertyChanged("ActuatorTypeDataSource");
            }
        }

        public PropertyValue<string>[] ActuatorDataSource
        {
            get { return actuatorDataSource; }
            set
            {
                if (actuatorDataSource == null ? value == null : actuatorDataSource.SequenceEqual(value))
                    return;
                actuatorDataSource = value;
                OnPropertyChanged("ActuatorDataSource");
            }
        }

        public PropertyValue<string>[] ActuatorAddonDataSource
        {
            get { return actuatorAddonDataSource; }
            set
            {
                if (actuatorAddonDataSource == null ? value == null : actuatorAddonDataSource.SequenceEqual(value))
                    return;
                actuatorAddonDataSource = value;
                OnPropertyChanged("ActuatorAddonDataSource");
            }
        }

        public PropertyValue<string>[] EnhancedActuatorDataSource
        {
            get { return enhancedActuatorDataSource; }
            set
            {
                if (enhancedActuatorDataSource == null ? value == null : enhancedActuatorDataSource.SequenceEqual(value))
                    return;
                enhancedActuatorDataSource = value;
                OnPropertyChanged("EnhancedActuatorDataSource");
            }
        }

        public PropertyValue<string>[] ActuatorSideDataSource
        {
            get { return actuatorSideDataSource; }
            set
            {
                if (actuatorSideDataSource == null ? value == null : actuatorSideDataSource.SequenceEqual(value))
                    return;
                actuatorSideDataSource = value;
                OnPropertyChanged("ActuatorSideDataSource");
            }
        }

        /// <summary>
        /// Limit switch list setter, using the same change test as the arrays.
        /// </summary>
        public PropertyValueList LimitSwitchDataSource
        {
            get { return limitSwitchDataSource; }
            set
            {
                // The explicit PropertyValue type argument makes SequenceEqual compare the list's
                // entries as PropertyValue items.
                if (limitSwitchDataSource == null ? value == null : limitSwitchDataSource.SequenceEqual<PropertyValue>(value))
                    return;
                limitSwitchDataSource = value;
                OnPropertyChanged("LimitSwitchDataSource");
            }
        }

        public PropertyValue<string>[] ReleaseElementDataSource
        {
            get { return releaseElementDataSource; }
            set
            {
                if (releaseElementDataSource == null ? value == null : releaseElementDataSource.SequenceEqual(value))
                    return;
                releaseElementDataSource = value;
                OnPropertyChanged("ReleaseElementDataSource");
            }
        }

        public PropertyValue<string>[] ValveSettingDataSource
        {
            get { return valveSettingDataSource; }
            set
            {
                if (valveSettingDataSource == null ? value == null : valveSettingDataSource.SequenceEqual(value))
                    return;
                valveSettingDataSource = value;
                OnPropertyChanged("ValveSettingDataSource");
            }
        }

        public PropertyValue<string>[] InstallationPartsDataSource
        {
            get { return installationPartsDataSource; }
            set
            {
                if (installationPartsDataSource == null ? value == null : installationPartsDataSource.SequenceEqual(value))
                    return;
                installationPartsDataSource = value;
                OnPropertyChanged("InstallationPartsDataSource");
            }
        }

        public PropertyValue<string>[] FillingPlateDataSource
        {
            get { return fillingPlateDataSource; }
            set
            {
                if (fillingPlateDataSource == null ? value == null : fillingPlateDataSource.SequenceEqual(value))
                    return;
                fillingPlateDataSource = value;
                OnPropertyChanged("FillingPlateDataSource");
            }
        }

        public PropertyValue<string>[] LowFrameDataSource
        {
            get { return lowFrameDataSource; }
            set
            {
                if (lowFrameDataSource == null ? value == null : lowFrameDataSource.SequenceEqual(value))
                    return;
                lowFrameDataSource = value;
                OnPropertyChanged("LowFrameDataSource");
            }
        }

        public PropertyValue<string>[] ShearProtectBracketDataSource
        {
            get { return shearProtectBracketDataSource; }
            set
            {
                if (shearProtectBracketDataSource == null ? value == null : shearProtectBracketDataSource.SequenceEqual(value))
                    return;
                shearProtectBracketDataSource = value;
                OnPropertyChanged("ShearProtectBracketDataSource");
            }
        }

        public PropertyValue<string>[] BoardsOR32DataSource
        {
            get { return boardsOr32DataSource; }
            set
            {
                if (boardsOr32DataSource == null ? value == null : boardsOr32DataSource.SequenceEqual(value))
                    return;
                boardsOr32DataSource = value;
                OnPropertyChanged("BoardsOR32DataSource");
            }
        }

        public PropertyValue<string>[] ActuatorSideOR32DataSource
        {
            get { return actuatorSideOr32DataSource; }
            set
            {
                if (actuatorSideOr32DataSource == null ? value == null : actuatorSideOr32DataSource.SequenceEqual(value))
                    return;
                actuatorSideOr32DataSource = value;
                OnPropertyChanged("ActuatorSideOR32DataSource");
            }
        }

        public PropertyValue<int>[] StudProfileDepthDataSource
        {
            get { return studProfileDepthDataSource; }
            set
            {
                // Same change test, applied to int-valued entries.
                if (studProfileDepthDataSource == null ? value == null : studProfileDepthDataSource.SequenceEqual(value))
                    return;
                studProfileDepthDataSource = value;
                OnPropertyChanged("StudProfileDepthDataSource");
            }
        }

        public PropertyValue<string>[] ControlUnitDataSource
        {
            get { return controlUnitDataSource; }
            set
            {
                if (controlUnitDataSource == null ? value == null : controlUnitDataSource.SequenceEqual(value))
                    return;
                controlUnitDataSource = value;
                OnPropertyChanged("ControlUnitDataSource");
            }
        }

        public PropertyValue<int>[] SizeDataSource
        {
            get { return sizeDataSource; }
            set
            {
                // Same change test for the int size list; an equal list leaves the stored array in
                // place.
                if (sizeDataSource == null ? value == null : sizeDataSource.SequenceEqual(value))
                    return;
                sizeDataSource = value;
                OnPropertyChanged("SizeDataSource");
            }
        }

        public PropertyValue<string>[] FramingOpeningsDataSource
        {
            get { return framingOpeningsDataSource; }
            set
            {
                if (framingOpeningsDataSource == null ? value == null : framingOpeningsDataSource.SequenceEqual(value))
                    return;
                framingOpeningsDataSource = value;
                OnPropertyChanged("FramingOpeningsDataSource");
            }
        }

        public PropertyValue<string>[] AccessoriesDataSource
        {
            get { return accessoriesDataSource; }
            set
            {
                // Same change test as the other DataSource setters.
                if (accessoriesDataSource == null ? value == null : accessoriesDataSource.SequenceEqual(value))
                    return;
                accessoriesDataSource = value;
                OnPropertyChanged("AccessoriesDataSource");
            }
        }
    }
}
