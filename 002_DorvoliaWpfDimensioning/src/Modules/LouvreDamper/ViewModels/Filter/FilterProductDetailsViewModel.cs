/*
 * Keeps the louvre damper filter's product-detail choices (air direction, actuator, linkage,
 * frame, coloring, tint and others) in step with the valid values from SharedPropertyProvider and
 * with the product instances it holds. Each property id has a data-source array, loaded by
 * InitPropertyDataSource, and a key on LouvreDamperFilter, which InitDefaultValues fills from the
 * provider default or a fallback value. When a key on the filter changes, Filter_PropertyChanged
 * finds the data-source entry matching the new key, writes it onto every product instance, and
 * then asks the provider to recompute the properties that depend on that id. A non-empty new
 * product selection reloads the provider's data sources and resets every key. The data-source
 * setters raise change notifications only when the array contents differ.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter
{
    /// <summary>
    /// Overrides the base hooks InitPropertyDataSource, InitDefaultValues and
    /// Filter_PropertyChanged. Both Init methods ignore ids that have no case in their switch
    /// statements.
    /// </summary>
    public class FilterProductDetailsViewModel : BaseFilterViewModel, IFilterPartViewModel<LouvreDamperInstance>, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for AirDirectionDataSource. Each field below follows the same pattern: one
        /// array of valid values per property id, which stays null until InitPropertyDataSource
        /// loads it for that id.
        /// </summary>
        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? airDirectionDataSource;

        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? actuatorDataSource;

        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? actuatorPositionDataSource;

        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? powerlessDataSource;

        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? auxiliarySwitchDataSource;

        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? linkageTypeDataSource;

        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? bearingBushingDataSource;

        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? wallFrameDataSource;

        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? counterFlangesDataSource;

        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? countersunkHolesDataSource;

        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? coloringDataSource;

        /// <summary>
        /// Tint values use RALValue instead of PropertyValue&lt;string&gt;, and a tint selection is
        /// matched against the numeric TintKey rather than a string key.
        /// </summary>
        private Dorvolia.Logic.Dimensioning.Contracts.DataClasses.RALValue[]? tintDataSource;

        /// <summary>
        /// Maps a property id to two lambdas: one reads the id's current data source and the other
        /// reads the matching key on LouvreDamperFilter. The lambdas read the properties at call
        /// time, so PropertyValueChanged always sees the latest arrays and keys without the map
        /// being rebuilt. The key lambda dereferences LouvreDamperFilter with !, so it assumes a
        /// filter is attached when it is invoked.
        /// </summary>
        private Dictionary<int, (Func<PropertyValue[]?> dataSourceFunc, Func<string?> keyFunc)> PropertyRelatedFunctions { get; set; }

        public FilterProductDetailsViewModel(IUniversalUnitConverter unitConverter)
            : base(unitConverter)
        {
            // Twelve ids, listed in the order OnSelectedProductIdsChanged resets their defaults.
            // Id 137 is the tint, which has no entry in PropertyRelatedFunctions.
            ResponsibleForProperties = [151, 150, 149, 146, 203, 202, 152, 145, 144, 143, 136, 137];
            // Covers the eleven string-valued ids. PropertyValueChanged indexes this dictionary
            // directly, so passing an id missing here, such as 137, throws KeyNotFoundException.
            PropertyRelatedFunctions = new Dictionary<int, (Func<PropertyValue[]?> dataSourceFunc, Func<string?> keyFunc)>()
            {
                {
                    // A PropertyValue<string>[] converts to PropertyValue[] through array
                    // covariance, which is how a typed source fits the untyped lambda signature.
                    151, (() => AirDirectionDataSource, () => LouvreDamperFilter!.AirDirectionKey)
                },
                {
                    146, (() => ActuatorDataSource, () => LouvreDamperFilter!.ActuatorKey)
                },
                {
                    152, (() => ActuatorPositionDataSource, () => LouvreDamperFilter!.ActuatorPositionKey)
                },
                {
                    203, (() => PowerlessDataSource, () => LouvreDamperFilter!.PowerlessKey)
                },
                {
                    202, (() => AuxiliarySwitchDataSource, () => LouvreDamperFilter!.AuxiliarySwitchKey)
                },
                {
                    150, (() => LinkageTypeDataSource, () => LouvreDamperFilter!.LinkageTypeKey)
                },
                {
                    149, (() => BearingBushingDataSource, () => LouvreDamperFilter!.BearingBushingKey)
                },
                {
                    145, (() => WallFrameDataSource, () => LouvreDamperFilter!.WallFrameKey)
                },
                {
                    144, (() => CounterFlangesDataSource, () => LouvreDamperFilter!.CounterFlangesKey)
                },
                {
                    143, (() => CountersunkHolesDataSource, () => LouvreDamperFilter!.CountersunkHolesKey)
                },
                {
                    136, (() => ColoringDataSource, () => LouvreDamperFilter!.ColoringKey)
                },
            };
        }

        /// <summary>
        /// Chooses a key for one property id. With overrideExistingValue false, a non-empty key
        /// that still appears in the id's data source is kept. Otherwise the provider's default key
        /// is used, then the value picked by FirstForAllProductsWithProperty, and the key becomes
        /// null if both are null. Example: AirDirectionKey "A" with a source holding "A" and "B"
        /// stays "A"; if the source holds only "B", the key is replaced.
        /// </summary>
        public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
        {
            // Without a filter there is no key to write, so every id is a no-op.
            if (LouvreDamperFilter == null)
                return;

            switch (idProperty)
            {
                case 151:
                    // The membership check calls FirstOrDefault on the data source, so
                    // InitPropertyDataSource must already have loaded that source for this id
                    // before a non-empty key is checked.
                    if (!overrideExistingValue && !string.IsNullOrEmpty(LouvreDamperFilter.AirDirectionKey) &&
                        AirDirectionDataSource!.FirstOrDefault(v => v.Value == LouvreDamperFilter.AirDirectionKey) !=
                        null)
                        return;

                    // Each string case below repeats this keep-or-replace pattern; only the key
                    // property, the data source and the id change.
                    LouvreDamperFilter.AirDirectionKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ??
                                                         FirstForAllProductsWithProperty<string>(AirDirectionDataSource!, 151)?.Value;
                    break;
                case 146:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(LouvreDamperFilter.ActuatorKey) &&
                        ActuatorDataSource!.FirstOrDefault(v => v.Value == LouvreDamperFilter.ActuatorKey) != null)
                        return;

                    LouvreDamperFilter.ActuatorKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ??
                                                     FirstForAllProductsWithProperty<string>(ActuatorDataSource!, 146)?.Value;
                    break;
                case 152:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(LouvreDamperFilter.ActuatorPositionKey) &&
                        ActuatorPositionDataSource!.FirstOrDefault(v => v.Value == LouvreDamperFilter.ActuatorPositionKey) !=
                        null)
                        return;

                    LouvreDamperFilter.ActuatorPositionKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ??
                                                             FirstForAllProductsWithProperty<string>(ActuatorPositionDataSource!, 152)?.Value;
                    break;
                case 203:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(LouvreDamperFilter.PowerlessKey) &&
                        PowerlessDataSource!.FirstOrDefault(v => v.Value == LouvreDamperFilter.PowerlessKey) != null)
                        return;

                    LouvreDamperFilter.PowerlessKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ??
                                                      FirstForAllProductsWithProperty<string>(PowerlessDataSource!, 203)?.Value;
                    break;
                case 202:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(LouvreDamperFilter.AuxiliarySwitchKey) &&
                        AuxiliarySwitchDataSource!.FirstOrDefault(v => v.Value == LouvreDamperFilter.AuxiliarySwitchKey) !=
                        null)
                        return;

                    LouvreDamperFilter.AuxiliarySwitchKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ??
                                                            FirstForAllProductsWithProperty<string>(AuxiliarySwitchDataSource!, 202)?.Value;
                    break;
                case 150:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(LouvreDamperFilter.LinkageTypeKey) &&
                        LinkageTypeDataSource!.FirstOrDefault(v => v.Value == LouvreDamperFilter.LinkageTypeKey) != null)
                        return;

                    LouvreDamperFilter.LinkageTypeKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ??
                                                        FirstForAllProductsWithProperty<string>(LinkageTypeDataSource!, 150)?.Value;
                    break;
                case 149:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(LouvreDamperFilter.BearingBushingKey) &&
                        BearingBushingDataSource!.FirstOrDefault(v => v.Value == LouvreDamperFilter.BearingBushingKey) !=
                        null)
                        return;

                    LouvreDamperFilter.BearingBushingKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ??
                                                           FirstForAllProductsWithProperty<string>(BearingBushingDataSource!, 149)?.Value;
                    break;
                case 145:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(LouvreDamperFilter.WallFrameKey) &&
                        WallFrameDataSource!.FirstOrDefault(v => v.Value == LouvreDamperFilter.WallFrameKey) != null)
                        return;

                    LouvreDamperFilter.WallFrameKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ??
                                                      FirstForAllProductsWithProperty<string>(WallFrameDataSource!, 145)?.Value;
                    break;
                case 144:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(LouvreDamperFilter.CounterFlangesKey) &&
                        CounterFlangesDataSource!.FirstOrDefault(v => v.Value == LouvreDamperFilter.CounterFlangesKey) !=
                        null)
                        return;

                    LouvreDamperFilter.CounterFlangesKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ??
                                                           FirstForAllProductsWithProperty<string>(CounterFlangesDataSource!, 144)?.Value;
                    break;
                case 143:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(LouvreDamperFilter.CountersunkHolesKey) &&
                        CountersunkHolesDataSource!.FirstOrDefault(v => v.Value == LouvreDamperFilter.CountersunkHolesKey) !=
                        null)
                        return;

                    LouvreDamperFilter.CountersunkHolesKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ??
                                                             FirstForAllProductsWithProperty<string>(CountersunkHolesDataSource!, 143)?.Value;
                    break;
                case 136:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(LouvreDamperFilter.ColoringKey) &&
                        ColoringDataSource!.FirstOrDefault(v => v.Value == LouvreDamperFilter.ColoringKey) != null)
                        return;

                    LouvreDamperFilter.ColoringKey = SharedPropertyProvider.GetPropertyDefaultValueKey(idProperty) ??
                                                     FirstForAllProductsWithProperty<string>(ColoringDataSource!, 136)?.Value;
                    break;
                case 137:
                    // Tint treats both null and 0 as unset. Unlike the string cases, it keeps any
                    // other existing value without checking it against TintDataSource. Example:
                    // TintKey 0 with override false still receives a default.
                    if (!overrideExistingValue && LouvreDamperFilter.TintKey != null && LouvreDamperFilter.TintKey != 0)
                        return;

                    // Uses GetPropertyDefaultValueValue and the int overload of
                    // FirstForAllProductsWithProperty because the tint key is numeric rather than
                    // a string key.
                    LouvreDamperFilter.TintKey = SharedPropertyProvider.GetPropertyDefaultValueValue(idProperty) ??
                                                 FirstForAllProductsWithProperty<int>(TintDataSource!, idProperty)?.Value;
                    break;
                // Ids without a case here leave the filter untouched.
                default:
                    return;
            }
        }

        /// <summary>
        /// Loads the valid values for one id from the shared provider into the matching data
        /// source. Because the assignment goes through the property, listeners are notified only if
        /// the contents differ from what is already held.
        /// </summary>
        public override void InitPropertyDataSource(int idProperty)
        {
            switch (idProperty)
            {
                case 151:
                    AirDirectionDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                    break;
                case 146:
                    ActuatorDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                    break;
                case 152:
                    ActuatorPositionDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                    break;
                case 203:
                    PowerlessDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                    break;
                case 202:
                    AuxiliarySwitchDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                    break;
                case 150:
                    LinkageTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                    break;
                case 149:
                    BearingBushingDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                    break;
                case 145:
                    WallFrameDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                    break;
                case 144:
                    CounterFlangesDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                    break;
                case 143:
                    CountersunkHolesDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                    break;
                case 136:
                    ColoringDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty).ToArray();
                    break;
                case 137:
                    // The tint uses the non-generic GetValidValues, whose tuple holds the values
                    // in its first item. A null item leaves TintDataSource null, and
                    // Cast<RALValue> throws InvalidCastException if an element is not a RALValue.
                    TintDataSource = SharedPropertyProvider.GetValidValues(idProperty).Item1?.Cast<RALValue>().ToArray();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// True when at least one of the seven listed sources has an entry; a null source counts as
        /// empty. Wall frame, counter flanges, countersunk holes, coloring and tint are not
        /// considered, which is why only the seven matching setters also raise AnyRelevantProperty.
        /// Adding a source here requires the same notification in that source's setter.
        /// </summary>
        public bool AnyRelevantProperty => AirDirectionDataSource?.Any() == true ||
                                           ActuatorDataSource?.Any() == true ||
                                           ActuatorPositionDataSource?.Any() == true ||
                                           PowerlessDataSource?.Any() == true ||
                                           AuxiliarySwitchDataSource?.Any() == true ||
                                           LinkageTypeDataSource?.Any() == true ||
                                           BearingBushingDataSource?.Any() == true;

        /// <summary>
        /// Routes filter property-change names to handlers. The names are matched as literal
        /// strings, so they must equal the filter's property names exactly; names not listed are
        /// ignored.
        /// </summary>
        protected override void Filter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // The selection path first reloads the sources and resets the defaults. It then
                // pushes the actuator explicitly, so product instances receive the actuator
                // matching the reset key even if no ActuatorKey change is raised. Finally it
                // notifies AnyProductSelected.
                case "SelectedProductIds":
                    OnSelectedProductIdsChanged();
                    OnSelectedActuatorKeyChanged();
                    OnPropertyChanged(nameof(AnyProductSelected));
                    break;
                case "AirDirectionKey":
                    PropertyValueChanged(151);
                    break;
                // The actuator goes through its own handler instead of PropertyValueChanged(146),
                // which assigns the Actuator property directly rather than through reflection.
                case "ActuatorKey":
                    OnSelectedActuatorKeyChanged();
                    break;
                case "ActuatorPositionKey":
                    PropertyValueChanged(152);
                    break;
                case "PowerlessKey":
                    PropertyValueChanged(203);
                    break;
                case "AuxiliarySwitchKey":
                    PropertyValueChanged(202);
                    break;
                case "LinkageTypeKey":
                    PropertyValueChanged(150);
                    break;
                case "BearingBushingKey":
                    PropertyValueChanged(149);
                    break;
                case "WallFrameKey":
                    PropertyValueChanged(145);
                    break;
                case "CounterFlangesKey":
                    PropertyValueChanged(144);
                    break;
                case "CountersunkHolesKey":
                    PropertyValueChanged(143);
                    break;
                case "ColoringKey":
                    PropertyValueChanged(136);
                    break;
                // Tint has no entry in PropertyRelatedFunctions, so it needs its own handler.
                case "TintKey":
                    OnSelectedTintChanged();
                    break;
            }
        }

        /// <summary>
        /// An absent or empty selection leaves the data sources and keys as they are. Otherwise the
        /// provider's InitPropertyDataSources runs before the defaults, because InitDefaultValues
        /// checks against and picks from those sources. Each id is then reset with override true,
        /// which discards earlier choices. Example: selecting products [5, 7] rewrites all twelve
        /// keys.
        /// </summary>
        private void OnSelectedProductIdsChanged()
        {
            if (LouvreDamperFilter.SelectedProductIds == null || !LouvreDamperFilter.SelectedProductIds.Any())
                return;

            SharedPropertyProvider.InitPropertyDataSources();

            foreach (var n in ResponsibleForProperties)
            {
                InitDefaultValues(n, true);
            }
        }

        /// <summary>
        /// Sets Tint on every product instance to the RALValue whose Value equals TintKey, or to
        /// null when there is no match or no source. It then lets the provider recompute the
        /// properties that depend on id 137.
        /// </summary>
        private void OnSelectedTintChanged()
        {
            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                productInstance.Tint =
                    TintDataSource?.FirstOrDefault(v => v.Value == LouvreDamperFilter.TintKey);
            }

            SharedPropertyProvider.InitDependentProperties(137);
        }

        /// <summary>
        /// Follows the tint handler's pattern for the actuator, id 146: each instance gets the
        /// ActuatorDataSource entry matching ActuatorKey, or null.
        /// </summary>
        private void OnSelectedActuatorKeyChanged()
        {
            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                productInstance.Actuator =
                    ActuatorDataSource?.FirstOrDefault(v => v.Value == LouvreDamperFilter.ActuatorKey);
            }

            SharedPropertyProvider.InitDependentProperties(146);
        }


        /// <summary>
        /// Generic handler for the string ids. It resolves the id's data-source and key lambdas
        /// plus its reflected property, assigns the matching entry to each product instance, and
        /// then recomputes dependent properties. A null PropertyInfo skips the assignment, but
        /// InitDependentProperties still runs.
        /// </summary>
        private void PropertyValueChanged(int propertyId)
        {
            (Func<PropertyValue[]?> dataSourceFunc, Func<string?> keyFunc) = PropertyRelatedFunctions[propertyId];
            // The reflected property on product instances that stores this id's value; it is read
            // once, before the loop.
            var propertyInfo = SharedPropertyProvider.PropertyResultItemPropertyInfo[propertyId];

            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                // Matches through Equals on UntypedValue, so the comparison follows that value's
                // runtime type. No match, or a null source, assigns null and clears the instance's
                // previous value.
                PropertyValue? ok = dataSourceFunc()?.FirstOrDefault(v => v.UntypedValue.Equals(keyFunc()));

                propertyInfo?.SetValue(productInstance, ok);
            }
            
            // Runs after all instances are updated, so dependent properties are computed from the
            // new value.
            SharedPropertyProvider.InitDependentProperties(propertyId);
        }

        /// <summary>
        /// The setter returns early when both the old and new arrays are null, or when both hold
        /// equal elements in the same order by the element type's default equality. A differing
        /// array, or any array replacing null, is stored and notified. Example: replacing [a, b]
        /// with [a, b] raises nothing, while [b, a] notifies. The setters below follow the same
        /// pattern.
        /// </summary>
        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? AirDirectionDataSource
        {
            get => airDirectionDataSource;
            set
            {
                if (airDirectionDataSource?.SequenceEqual(value!) ?? value == null)
                    return;

                airDirectionDataSource = value;
                OnPropertyChanged();
                // AnyRelevantProperty reads this source, so its value can change along with it.
                OnPropertyChanged(nameof(AnyRelevantProperty));

            }
        }

        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? ActuatorDataSource
        {
            get => actuatorDataSource;
            set
            {
                if (actuatorDataSource?.SequenceEqual(value!) ?? value == null)
                    return;

                actuatorDataSource = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(AnyRelevantProperty));

            }
        }

        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? ActuatorPositionDataSource
        {
            get => actuatorPositionDataSource;
            set
            {
                if (actuatorPositionDataSource?.SequenceEqual(value!) ?? value == null)
                    return;

                actuatorPositionDataSource = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(AnyRelevantProperty));
            }
        }

        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? PowerlessDataSource
        {
            get => powerlessDataSource;
            set
            {
                if (powerlessDataSource?.SequenceEqual(value!) ?? value == null)
                    return;

                powerlessDataSource = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(AnyRelevantProperty));

            }
        }

        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? AuxiliarySwitchDataSource
        {
            get => auxiliarySwitchDataSource;
            set
            {
                if (auxiliarySwitchDataSource?.SequenceEqual(value!) ?? value == null)
                    return;

                auxiliarySwitchDataSource = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(AnyRelevantProperty));

            }
        }

        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? LinkageTypeDataSource
        {
            get => linkageTypeDataSource;
            set
            {
                if (linkageTypeDataSource?.SequenceEqual(value!) ?? value == null)
                    return;

                linkageTypeDataSource = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(AnyRelevantProperty));

            }
        }

        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? BearingBushingDataSource
        {
            get => bearingBushingDataSource;
            set
            {
                if (bearingBushingDataSource?.SequenceEqual(value!) ?? value == null)
                    return;

                bearingBushingDataSource = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(AnyRelevantProperty));

            }
        }

        /// <summary>
        /// From here on the setters raise only their own notification, matching the sources that
        /// AnyRelevantProperty does not read.
        /// </summary>
        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? WallFrameDataSource
        {
            get => wallFrameDataSource;
            set
            {
                if (wallFrameDataSource?.SequenceEqual(value!) ?? value == null)
                    return;

                wallFrameDataSource = value;
                OnPropertyChanged();
            }
        }

        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? CounterFlangesDataSource
        {
            get => counterFlangesDataSource;
            set
            {
                if (counterFlangesDataSource?.SequenceEqual(value!) ?? value == null)
                    return;

                counterFlangesDataSource = value;
                OnPropertyChanged();
            }
        }

        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? CountersunkHolesDataSource
        {
            get => countersunkHolesDataSource;
            set
            {
                if (countersunkHolesDataSource?.SequenceEqual(value!) ?? value == null)
                    return;

                countersunkHolesDataSource = value;
                OnPropertyChanged();
            }
        }

        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.PropertyValue<string>[]? ColoringDataSource
        {
            get => coloringDataSource;
            set
            {
                if (coloringDataSource?.SequenceEqual(value!) ?? value == null)
                    return;

                coloringDataSource = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Unlike the other setters, this comparison handles a null new value. Null replaces a
        /// stored array and notifies, two nulls return early, and non-null arrays are compared
        /// element by element in order.
        /// </summary>
        public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.RALValue[]? TintDataSource
        {
            get => tintDataSource;
            set
            {
                if (value == null ? tintDataSource == null : tintDataSource?.SequenceEqual(value) == true)
                    return;

                tintDataSource = value;
                OnPropertyChanged();
            }
        }
    }
}
