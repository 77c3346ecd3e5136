using System;
using System.Collections.Generic;
using System.Linq;

using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Filtering;

using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter
{
    /// <summary>
    /// AirOutletFilter, SharedPropertyProvider, ParentViewModel, ResponsibleForProperties and the
    /// PropertyChanged hooks overridden below are not declared here, so they come from the base
    /// class chain.
    /// </summary>
    public class FilterProductDetailsViewModel : BaseFilterViewModel, IFilterPartViewModel<AirOutletInstance>
    {
        private readonly IEqualityComparerFactory comparerFactory;
        /// <summary>
        /// Backing fields for the data-source properties below. Each is replaced only through its
        /// setter, which skips the change notification when the new array holds the same elements.
        /// </summary>
        private PropertyValue<string>[] airDirectionDataSource;
        private PropertyValue<string>[] airDeflectorPlateDataSource;
        private PropertyValue<string>[] bladeTypeDataSource;
        private int[] connectionSizeDataSource;
        private PropertyValue<string>[] damperDataSource;
        /// <summary>
        /// Left null until DamperAngleDataSource is first read.
        /// </summary>
        private Dictionary<string, float> damperAngleDataSource;
        private PropertyValue<string>[] frontplateDataSource;
        private PropertyValue<string>[] frontplateColoringDataSource;
        /// <summary>
        /// Hole-size and plenum-box sources have no field here because their properties read and
        /// write SharedPropertyProvider.
        /// </summary>
        private PropertyValueList frontplateSizeDataSource;
        private PropertyValue<int>[] numberOfBladesDataSource;
        private RALValue[] frontplateTintDataSource;
        private PropertyValue<string>[] lipSealDataSource;
        private PropertyValue<string>[] plenumBoxColoringDataSource;
        private RALValue[] plenumBoxTintDataSource;

        public FilterProductDetailsViewModel(IEqualityComparerFactory comparerFactory, IUniversalUnitConverter unitConverter)
            : base(unitConverter)
        {
            this.comparerFactory = comparerFactory;
            // The property IDs this part answers for. InitPropertyDataSource and InitDefaultValues
            // switch on IDs themselves and do nothing for an ID without a case.
            ResponsibleForProperties = [
                PropertyIDs.AirDirection,
                PropertyIDs.AirDeflectorPlate,
                PropertyIDs.HoleSize,
                PropertyIDs.PlenumBox,
                PropertyIDs.Damper,
                PropertyIDs.ConnectionSize,
                PropertyIDs.Frontplate,
                PropertyIDs.FrontplateSize,
                PropertyIDs.NumberOfBlades,
                PropertyIDs.BladeType,
                PropertyIDs.LipSeal,
                PropertyIDs.PlenumBoxColoring,
                PropertyIDs.PlenumBoxTint,
                PropertyIDs.FrontplateColoring,
                PropertyIDs.FrontplateTint,
            ];
        }

        /// <summary>
        /// With overrideExistingValue the filter value is reset unconditionally. Without it, a
        /// value is replaced only when it is missing or no longer found in that property's data
        /// source. Most keyed properties take the provider's configured default first and fall back
        /// to FirstForAllProductsWithProperty over the loaded source.
        /// </summary>
        public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
        {
            // Without a filter object there is nothing to initialise, so every property is
            // skipped.
            if (AirOutletFilter is null)
                return;


            // IDs without a case, such as Frontplate, get no default here.
            switch (idProperty)
            {
                default:
                    break;
                // A shape reset restores the three size-related settings only when overriding; a
                // non-override call leaves them as they are.
                case PropertyIDs.FrontplateShape:
                    if (overrideExistingValue)
                    {
                        AirOutletFilter.FrontplateSizeEqualsHoleSize = true;
                        AirOutletFilter.ConnectionSizeLimitedByHeight = false;
                        AirOutletFilter.ConnectionSizeHeightLimit = null;
                    }
                    break;
                case PropertyIDs.AirDirection:
                    // The check reads AirDirectionDataSource without a null guard, so
                    // InitPropertyDataSource for AirDirection must run first. The default is the
                    // entry whose Value is "ZU"; if the source has no such entry, the key becomes
                    // null.
                    if (overrideExistingValue || string.IsNullOrEmpty(AirOutletFilter.AirDirectionKey) || AirDirectionDataSource.FirstOrDefault(r => r.Value == AirOutletFilter.AirDirectionKey) == null)
                        AirOutletFilter.AirDirectionKey = AirDirectionDataSource.FirstOrDefault(r => r.Value == "ZU")?.Value;
                    break;
                case PropertyIDs.AirDeflectorPlate:
                    // Here the default is no selection. The key is cleared when overriding or when
                    // the current key is no longer in the source; for a null key, a source with no
                    // null-valued entry yields null again.
                    if (overrideExistingValue || AirDeflectorPlateDataSource.FirstOrDefault(v => v.Value == AirOutletFilter.AirDeflectorPlateKey) == null)
                        AirOutletFilter.AirDeflectorPlateKey = null;
                    break;
                case PropertyIDs.Damper:
                    // The provider's default key wins. If the provider has none, the first damper
                    // valid for all products carrying the Damper property is used, and if the
                    // source is null or has no such entry, the key ends up null.
                    if (overrideExistingValue || string.IsNullOrEmpty(AirOutletFilter.DamperKey) || DamperDataSource?.FirstOrDefault(r => r.Value == AirOutletFilter.DamperKey) == null)
                        AirOutletFilter.DamperKey = SharedPropertyProvider.GetPropertyDefaultValueKey(PropertyIDs.Damper)
                            ?? FirstForAllProductsWithProperty(DamperDataSource, PropertyIDs.Damper)?.Value;
                    break;
                case PropertyIDs.NumberOfBlades:
                    // The provider's GetPropertyDefaultValueValue is used here rather than the key
                    // variant, because the filter stores the blade count itself. It follows the
                    // same fallback as the damper key.
                    if (overrideExistingValue || NumberOfBladesDataSource?.FirstOrDefault(r => r.Value == AirOutletFilter.NumberOfBlades) == null)
                        AirOutletFilter.NumberOfBlades = SharedPropertyProvider.GetPropertyDefaultValueValue(PropertyIDs.NumberOfBlades)
                            ?? FirstForAllProductsWithProperty(NumberOfBladesDataSource, PropertyIDs.NumberOfBlades)?.Value;
                    break;
                case PropertyIDs.FrontplateSize:
                    // The front-plate size is only cleared on override and is never checked
                    // against FrontplateSizeDataSource.
                    if (overrideExistingValue)
                        AirOutletFilter.FrontplateSize = null;
                    break;
                case PropertyIDs.HoleSize:
                    // On override every hole size in the current source becomes selected.
                    if (overrideExistingValue)
                        SelectAllHoleSizes();
                    break;
                case PropertyIDs.ConnectionSize:
                    // All returns true for an empty sequence, so with an empty
                    // ConnectionSizeDataSource any stored size is replaced. No first-entry
                    // fallback exists, so a missing provider default leaves the size null.
                    if (overrideExistingValue || AirOutletFilter.ConnectionSize == null || ConnectionSizeDataSource.All(v => v != AirOutletFilter.ConnectionSize))
                        AirOutletFilter.ConnectionSize = SharedPropertyProvider.GetPropertyDefaultValueValue(PropertyIDs.ConnectionSize);
                    break;
                case PropertyIDs.PlenumBox:
                    // Overriding selects every plenum box in the source, or sets null if the
                    // source is not loaded.
                    if (overrideExistingValue)
                        AirOutletFilter.PlenumBoxKeyList = PlenumBoxDataSource?.Select(v => v.Value).ToList();
                    else if (AirOutletFilter.PlenumBoxKeyList == null || !AirOutletFilter.PlenumBoxKeyList.Any())
                    {
                        // Only an empty or null selection is replaced when not overriding. A
                        // selection that has entries is kept, even if they are no longer in the
                        // source.
                        var defaultPelenumBoxKey = SharedPropertyProvider.GetPropertyDefaultValueKey(PropertyIDs.PlenumBox);
                        // Goes through the PlenumBoxKeyList property so the view is notified. For
                        // example, a default key "X" that is absent from the source yields an
                        // empty list, and a missing default yields null; PreventEmptyPlenumBox
                        // then selects all.
                        PlenumBoxKeyList = !string.IsNullOrEmpty(defaultPelenumBoxKey) ? PlenumBoxDataSource.Where(v => v.Value == defaultPelenumBoxKey).Select(v => v.Value).ToList<object>() : null;
                        PreventEmptyPlenumBox();
                    }
                    break;
                case PropertyIDs.LipSeal:
                    // Lip seal, blade type and the two coloring keys below follow the damper
                    // pattern: keep a non-empty key that is still in the source, otherwise take
                    // the provider default or the first entry valid for all products.
                    if (overrideExistingValue || string.IsNullOrEmpty(AirOutletFilter.LipSealKey) || LipSealDataSource.FirstOrDefault(v => v.Value == AirOutletFilter.LipSealKey) == null)
                        AirOutletFilter.LipSealKey = SharedPropertyProvider.GetPropertyDefaultValueKey(PropertyIDs.LipSeal)
                            ?? FirstForAllProductsWithProperty(LipSealDataSource, PropertyIDs.LipSeal)?.Value;
                    break;
                case PropertyIDs.BladeType:
                    if (overrideExistingValue || string.IsNullOrEmpty(AirOutletFilter.BladeTypeKey) || BladeTypeDataSource.FirstOrDefault(v => v.Value == AirOutletFilter.BladeTypeKey) == null)
                        AirOutletFilter.BladeTypeKey = SharedPropertyProvider.GetPropertyDefaultValueKey(PropertyIDs.BladeType)
                            ?? FirstForAllProductsWithProperty(BladeTypeDataSource, PropertyIDs.BladeType)?.Value;
                    break;
                case PropertyIDs.PlenumBoxColoring:
                    if (overrideExistingValue || string.IsNullOrEmpty(AirOutletFilter.PlenumBoxColoringKey) || PlenumBoxColoringDataSource.FirstOrDefault(v => v.Value == AirOutletFilter.PlenumBoxColoringKey) == null)
                        AirOutletFilter.PlenumBoxColoringKey = SharedPropertyProvider.GetPropertyDefaultValueKey(PropertyIDs.PlenumBoxColoring)
                            ?? FirstForAllProductsWithProperty(PlenumBoxColoringDataSource, PropertyIDs.PlenumBoxColoring)?.Value;
                    break;
                case PropertyIDs.PlenumBoxTint:
                    // Tint keys treat both null and 0 as unset and are not checked against
                    // PlenumBoxTintDataSource. A nonzero key is kept even if the tint list
                    // changes.
                    if (overrideExistingValue || AirOutletFilter.PlenumBoxTintKey == null || AirOutletFilter.PlenumBoxTintKey == 0)
                        AirOutletFilter.PlenumBoxTintKey = SharedPropertyProvider.GetPropertyDefaultValueValue(PropertyIDs.PlenumBoxTint)
                            ?? FirstForAllProductsWithProperty<int>(PlenumBoxTintDataSource, PropertyIDs.PlenumBoxTint)?.Value;
                    break;
                case PropertyIDs.FrontplateColoring:
                    if (overrideExistingValue || string.IsNullOrEmpty(AirOutletFilter.FrontplateColoringKey) || FrontplateColoringDataSource.FirstOrDefault(v => v.Value == AirOutletFilter.FrontplateColoringKey) == null)
                        AirOutletFilter.FrontplateColoringKey = SharedPropertyProvider.GetPropertyDefaultValueKey(PropertyIDs.FrontplateColoring)
                            ?? FirstForAllProductsWithProperty(FrontplateColoringDataSource, PropertyIDs.FrontplateColoring)?.Value;
                    break;
                case PropertyIDs.FrontplateTint:
                    // Uses the same rule as the plenum-box tint: null or 0 counts as unset.
                    if (overrideExistingValue || AirOutletFilter.FrontplateTintKey == null || AirOutletFilter.FrontplateTintKey == 0)
                        AirOutletFilter.FrontplateTintKey = SharedPropertyProvider.GetPropertyDefaultValueValue(PropertyIDs.FrontplateTint)
                            ?? FirstForAllProductsWithProperty<int>(FrontplateTintDataSource, PropertyIDs.FrontplateTint)?.Value;
                    break;
            }
        }

        /// <summary>
        /// Reloads one property's valid values from the provider. Each data-source setter compares
        /// the new values with the old ones, so reloading unchanged values raises no notification.
        /// </summary>
        public override void InitPropertyDataSource(int idProperty)
        {
            switch (idProperty)
            {
                default:
                    break;
                case PropertyIDs.AirDirection:
                    AirDirectionDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case PropertyIDs.AirDeflectorPlate:
                    AirDeflectorPlateDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case PropertyIDs.BladeType:
                    BladeTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case PropertyIDs.ConnectionSize:
                    // Only the raw integers are kept, which lets InitDefaultValues compare them
                    // directly with the filter's nullable connection size.
                    ConnectionSizeDataSource = SharedPropertyProvider.GetValidValues<int>(idProperty).Select(v => v.Value).ToArray();
                    break;
                case PropertyIDs.Damper:
                    DamperDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case PropertyIDs.HoleSize:
                    // Item1 of the untyped result is a PropertyValueList; assigning it stores it
                    // on the provider and may refill an empty hole-size selection.
                    HoleSizeDataSource = SharedPropertyProvider.GetValidValues(idProperty).Item1;
                    break;
                case PropertyIDs.Frontplate:
                    FrontplateDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case PropertyIDs.FrontplateSize:
                    FrontplateSizeDataSource = SharedPropertyProvider.GetValidValues(idProperty).Item1;
                    break;
                case PropertyIDs.NumberOfBlades:
                    NumberOfBladesDataSource = SharedPropertyProvider.GetValidValues<int>(idProperty);
                    break;
                case PropertyIDs.PlenumBox:
                    // Assigning it stores it on the provider and may refill an empty plenum-box
                    // selection.
                    PlenumBoxDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case PropertyIDs.PlenumBoxColoring:
                    PlenumBoxColoringDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case PropertyIDs.PlenumBoxTint:
                    // Only RALValue entries are kept. If Item1 is null the source becomes null
                    // rather than empty.
                    PlenumBoxTintDataSource = SharedPropertyProvider.GetValidValues(idProperty).Item1?.OfType<RALValue>().ToArray();
                    break;
                case PropertyIDs.FrontplateColoring:
                    FrontplateColoringDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case PropertyIDs.FrontplateTint:
                    FrontplateTintDataSource = SharedPropertyProvider.GetValidValues(idProperty).Item1?.OfType<RALValue>().ToArray();
                    break;
                case PropertyIDs.LipSeal:
                    LipSealDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
            }
        }

        /// <summary>
        /// Each case reacts to one filter property by name; names without a case are ignored.
        /// </summary>
        protected override void Filter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // A new front-plate shape re-selects every plenum box in the current source.
                case nameof(AirOutletFilter.FrontplateShape):
                    InitDefaultValues(PropertyIDs.PlenumBox, true);
                    break;
                // The hole-size source is reloaded before everything is selected, so the selection
                // matches the new product set rather than the old one.
                case nameof(AirOutletFilter.SelectedProductIds):
                    OnPropertyChanged(nameof(AnyProductSelected));
                    InitPropertyDataSource(PropertyIDs.HoleSize);
                    SelectAllHoleSizes();
                    break;
                // Product instances get the new air direction before the comfort-criteria
                // visibility is changed.
                case nameof(AirOutletFilter.AirDirectionKey):
                    OnSelectedAirDirectionKeyChanged();
                    ChangeVisibilityComfortCriteria();
                    break;
                // The plenum-box source is reloaded and fully selected before the hole-size
                // handler runs InitDependentProperties for HoleSize.
                case nameof(AirOutletFilter.HoleSizeList):
                    InitPropertyDataSource(PropertyIDs.PlenumBox);
                    SelectAllPlenumBoxes();
                    OnHoleSizeListChanged();
                    break;
                case nameof(AirOutletFilter.FrontplateKey):
                    OnFrontplateKeyChanged();
                    break;
                case nameof(AirOutletFilter.PlenumBoxKeyList):
                    OnPlenumBoxKeyListChanged();
                    break;
                case nameof(AirOutletFilter.FrontplateSizeEqualsHoleSize):
                    OnFrontplateSizeEqualsHoleSizeChanged();
                    break;
                case nameof(AirOutletFilter.FrontplateSize):
                    OnFrontplateSizeChanged();
                    break;
                case nameof(AirOutletFilter.NumberOfBlades):
                    OnNumberOfBladesChanged();
                    break;
                case nameof(AirOutletFilter.ConnectionSize):
                    OnConnectionSizeChanged();
                    break;
                case nameof(AirOutletFilter.DamperKey):
                    OnDamperChanged();
                    break;
                case nameof(AirOutletFilter.ConnectionSizeHeightLimit):
                    OnConnectionSizeHeightLimitChanged();
                    break;
                case nameof(AirOutletFilter.ConnectionSizeLimitedByHeight):
                    OnConnectionSizeLimitedByHeightChanged();
                    break;
                case nameof(AirOutletFilter.LipSealKey):
                    OnLipSealChanged();
                    break;
                case nameof(AirOutletFilter.BladeTypeKey):
                    OnBladeTypeChanged();
                    break;
                case nameof(AirOutletFilter.PlenumBoxColoringKey):
                    OnPlenumBoxColoringChanged();
                    break;
                case nameof(AirOutletFilter.FrontplateColoringKey):
                    OnFrontplateColoringChanged();
                    break;
                // Tint changes reuse the coloring handlers. These write the coloring value onto
                // the products again and refresh the dependents of the coloring property.
                case nameof(AirOutletFilter.PlenumBoxTintKey):
                    OnPlenumBoxColoringChanged();
                    break;
                case nameof(AirOutletFilter.FrontplateTintKey):
                    OnFrontplateColoringChanged();
                    break;
            }
        }

        /// <summary>
        /// This part takes no action on environment changes.
        /// </summary>
        protected override void FilterEnvironment_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// This part takes no action on arrangement-preset changes.
        /// </summary>
        protected override void FilterArrangementPreset_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// This setter pattern repeats for every data source below. If the stored array is null,
        /// the setter returns only when the new value is also null. Otherwise the two are compared
        /// element-wise, with null treated as empty. For example, a stored [] and a new null
        /// compare equal, so the empty array stays and no notification is raised.
        /// </summary>
        public PropertyValue<string>[] AirDirectionDataSource
        {
            get => airDirectionDataSource;
            set
            {
                if (airDirectionDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                airDirectionDataSource = value;
                OnPropertyChanged(nameof(AirDirectionDataSource));
            }
        }

        public PropertyValue<string>[] AirDeflectorPlateDataSource
        {
            get => airDeflectorPlateDataSource;
            set
            {
                if (airDeflectorPlateDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                airDeflectorPlateDataSource = value;
                OnPropertyChanged(nameof(AirDeflectorPlateDataSource));
            }
        }

        public PropertyValue<string>[] BladeTypeDataSource
        {
            get => bladeTypeDataSource; set
            {
                if (bladeTypeDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                bladeTypeDataSource = value;
                OnPropertyChanged(nameof(BladeTypeDataSource));
            }
        }

        public int[] ConnectionSizeDataSource
        {
            get => connectionSizeDataSource;
            set
            {
                if (connectionSizeDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                connectionSizeDataSource = value;
                OnPropertyChanged(nameof(ConnectionSizeDataSource));
            }
        }

        public PropertyValue<string>[] DamperDataSource
        {
            get => damperDataSource;
            set
            {
                if (damperDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                damperDataSource = value;
                OnPropertyChanged(nameof(DamperDataSource));
            }
        }

        /// <summary>
        /// A fixed two-entry map from key to angle, with 0 and 90. It is created on first read and
        /// then reused.
        /// </summary>
        public Dictionary<string, float> DamperAngleDataSource => damperAngleDataSource ??= new Dictionary<string, float> { { "auf", 0f }, { "zu", 90f } };

        public PropertyValue<string>[] FrontplateDataSource
        {
            get => frontplateDataSource;
            set
            {
                if (frontplateDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                frontplateDataSource = value;
                OnPropertyChanged(nameof(FrontplateDataSource));
            }
        }

        public PropertyValue<string>[] FrontplateColoringDataSource
        {
            get => frontplateColoringDataSource;
            set
            {
                if (frontplateColoringDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                frontplateColoringDataSource = value;
                OnPropertyChanged(nameof(FrontplateColoringDataSource));
            }
        }

        public PropertyValueList FrontplateSizeDataSource
        {
            get => frontplateSizeDataSource;
            set
            {
                // PropertyValueList is compared element-wise as PropertyValue, with null treated
                // as an empty sequence.
                if (frontplateSizeDataSource?.SequenceEqual(value ?? Enumerable.Empty<PropertyValue>()) ?? value == null)
                    return;
                frontplateSizeDataSource = value;
                OnPropertyChanged(nameof(FrontplateSizeDataSource));
            }
        }

        public RALValue[] FrontplateTintDataSource
        {
            get => frontplateTintDataSource;
            set
            {
                if (frontplateTintDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                frontplateTintDataSource = value;
                OnPropertyChanged(nameof(FrontplateTintDataSource));
            }
        }

        /// <summary>
        /// The value lives on SharedPropertyProvider, not in this class. After notifying the view,
        /// the setter refills an empty hole-size selection from the new source.
        /// </summary>
        public PropertyValueList HoleSizeDataSource
        {
            get => SharedPropertyProvider.HoleSizeDataSource;
            set
            {
                if (SharedPropertyProvider.HoleSizeDataSource?.SequenceEqual(value ?? Enumerable.Empty<PropertyValue>()) ?? value == null)
                    return;
                SharedPropertyProvider.HoleSizeDataSource = value;
                OnPropertyChanged(nameof(HoleSizeDataSource));
                PreventEmptyHoleSize();
            }
        }

        public PropertyValue<int>[] NumberOfBladesDataSource
        {
            get => numberOfBladesDataSource;
            set
            {
                if (numberOfBladesDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                numberOfBladesDataSource = value;
                OnPropertyChanged(nameof(NumberOfBladesDataSource));
            }
        }

        /// <summary>
        /// The value is also stored on the provider. After a real change the setter may refill an
        /// empty selection, so PlenumBoxKeyList is announced as well.
        /// </summary>
        public PropertyValue<string>[] PlenumBoxDataSource
        {
            get => SharedPropertyProvider.PlenumBoxDataSource;
            set
            {
                if (SharedPropertyProvider.PlenumBoxDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                SharedPropertyProvider.PlenumBoxDataSource = value;
                OnPropertyChanged(nameof(PlenumBoxDataSource));
                PreventEmptyPlenumBox();
                OnPropertyChanged(nameof(PlenumBoxKeyList));
            }
        }

        public PropertyValue<string>[] LipSealDataSource
        {
            get => lipSealDataSource;
            set
            {
                if (lipSealDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                lipSealDataSource = value;
                OnPropertyChanged(nameof(LipSealDataSource));
            }
        }

        public PropertyValue<string>[] PlenumBoxColoringDataSource
        {
            get => plenumBoxColoringDataSource;
            set
            {
                if (plenumBoxColoringDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                plenumBoxColoringDataSource = value;
                OnPropertyChanged(nameof(PlenumBoxColoringDataSource));
            }
        }

        public RALValue[] PlenumBoxTintDataSource
        {
            get => plenumBoxTintDataSource;
            set
            {
                if (plenumBoxTintDataSource?.SequenceEqual(value ?? []) ?? value == null)
                    return;
                plenumBoxTintDataSource = value;
                OnPropertyChanged(nameof(PlenumBoxTintDataSource));
            }
        }

        /// <summary>
        /// Switching the height limit off clears it. Switching it on clears the selected connection
        /// size via the height-limit handler.
        /// </summary>
        private void OnConnectionSizeLimitedByHeightChanged()
        {
            if (!AirOutletFilter.ConnectionSizeLimitedByHeight)
                AirOutletFilter.ConnectionSizeHeightLimit = null;
            else
                OnConnectionSizeHeightLimitChanged();
        }

        /// <summary>
        /// Any change to the height limit drops the chosen connection size, which then has to be
        /// picked again.
        /// </summary>
        private void OnConnectionSizeHeightLimitChanged()
        {
            AirOutletFilter.ConnectionSize = null;
        }

        /// <summary>
        /// Every product receives the same size; a null filter value is written as 0.
        /// </summary>
        private void OnConnectionSizeChanged()
        {
            foreach (var product in SharedPropertyProvider.ProductInstances)
            {
                product.ConnectionSize = AirOutletFilter.ConnectionSize.GetValueOrDefault();
            }
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.ConnectionSize);
        }

        private void OnDamperChanged()
        {
            // The flap angle is 0 when a damper key is set and does not start with "_", otherwise
            // null. For example, "_x" or an empty key gives null.
            AirOutletFilter.EnvironmentInfo.DamperFlapAngle = !string.IsNullOrEmpty(AirOutletFilter.DamperKey) && !AirOutletFilter.DamperKey.StartsWith("_") ? 0f : null;
            foreach (var product in SharedPropertyProvider.ProductInstances)
            {
                // A key that is missing from the source, or a source that is not loaded, sets each
                // product's Damper to null.
                product.Damper = DamperDataSource?.FirstOrDefault(v => v.Value == AirOutletFilter.DamperKey);
            }
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.Damper);
        }

        private void OnLipSealChanged()
        {
            foreach (var product in SharedPropertyProvider.ProductInstances)
            {
                product.LipSeal = LipSealDataSource?.FirstOrDefault(v => v.Value == AirOutletFilter.LipSealKey);
            }
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.LipSeal);
        }

        private void OnBladeTypeChanged()
        {
            foreach (var product in SharedPropertyProvider.ProductInstances)
            {
                // Each product instance gets the same source entry, or null when the key is absent
                // or the source is not loaded.
                product.BladeType = BladeTypeDataSource?.FirstOrDefault(v => v.Value == AirOutletFilter.BladeTypeKey);
            }
            // Refreshes the properties that depend on PropertyIDs.BladeType.
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.BladeType);
        }

        private void OnFrontplateColoringChanged()
        {
            foreach (var product in SharedPropertyProvider.ProductInstances)
            {
                product.FrontplateColoring = FrontplateColoringDataSource?.FirstOrDefault(v => v.Value == AirOutletFilter.FrontplateColoringKey);
            }
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.FrontplateColoring);
        }

        private void OnPlenumBoxColoringChanged()
        {
            foreach (var product in SharedPropertyProvider.ProductInstances)
            {
                product.PlenumBoxColoring = PlenumBoxColoringDataSource?.FirstOrDefault(v => v.Value == AirOutletFilter.PlenumBoxColoringKey);
            }
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.PlenumBoxColoring);
        }

        private void OnNumberOfBladesChanged()
        {
            foreach (var product in SharedPropertyProvider.ProductInstances)
            {
                // A null blade count is written to each product as 0.
                product.NumberOfBlades = AirOutletFilter.NumberOfBlades.GetValueOrDefault();
            }
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.NumberOfBlades);
        }

        private void OnFrontplateKeyChanged()
        {
            foreach (var product in SharedPropertyProvider.ProductInstances)
            {
                // The front plate is looked up the same way as the other keys: the first source
                // entry whose Value equals the filter key, or null.
                product.Frontplate = FrontplateDataSource?.FirstOrDefault(v => v.Value == AirOutletFilter.FrontplateKey);
            }
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.Frontplate);
        }

        /// <summary>
        /// Exposes the filter's string list as List&lt;object&gt; for the view. Each read returns a
        /// new copy, so editing the returned list does not change the filter. The setter keeps only
        /// string items, and OfType also drops nulls.
        /// </summary>
        public List<object> PlenumBoxKeyList
        {
            get => AirOutletFilter.PlenumBoxKeyList?.ToList<object>();
            set
            {
                AirOutletFilter.PlenumBoxKeyList = value?.OfType<string>().ToList();
                OnPropertyChanged(nameof(PlenumBoxKeyList));
            }
        }

        /// <summary>
        /// The empty-selection refill runs before the view notification and the dependent-property
        /// refresh, so both see a non-empty list whenever the source has entries.
        /// </summary>
        private void OnPlenumBoxKeyListChanged()
        {
            PreventEmptyPlenumBox();
            OnPropertyChanged(nameof(PlenumBoxKeyList));
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.PlenumBox);
        }

        private void PreventEmptyPlenumBox()
        {
            // A list that has entries is left alone, even if some of them are no longer in the
            // source.
            if (AirOutletFilter.PlenumBoxKeyList == null || !AirOutletFilter.PlenumBoxKeyList.Any())
                SelectAllPlenumBoxes();
        }

        private void SelectAllPlenumBoxes()
        {
            // With a null source the selection becomes null, not empty.
            AirOutletFilter.PlenumBoxKeyList = PlenumBoxDataSource?.Select(pb => pb.Value)?.ToList();
        }

        /// <summary>
        /// Turning the option on clears any explicit front-plate size. Turning it off leaves the
        /// size as it is.
        /// </summary>
        private void OnFrontplateSizeEqualsHoleSizeChanged()
        {
            if (AirOutletFilter.FrontplateSizeEqualsHoleSize)
                AirOutletFilter.FrontplateSize = null;
        }

        private void OnFrontplateSizeChanged()
        {
            foreach (var product in SharedPropertyProvider.ProductInstances)
            {
                // Each product is cast to ProductInstance for its ProductClass, and its size is
                // looked up with the selected size, where null counts as 0. An unmatched lookup
                // sets the product's size to 0.
                var selectedFrontplateSize = FrontplateSizeDataSource?.GetByValue(((ProductInstance)product).ProductClass, AirOutletFilter.FrontplateSize.GetValueOrDefault())?.UntypedValue;
                if (selectedFrontplateSize != null)
                    product.FrontplateSize = (int)selectedFrontplateSize;
                else
                    product.FrontplateSize = 0;
            }
            // Dependents are refreshed once, after every product has its size.
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.FrontplateSize);
        }

        private void OnHoleSizeListChanged()
        {
            // The refill runs first, so the dependent properties of HoleSize never see an empty
            // selection while the source has entries.
            PreventEmptyHoleSize();
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.HoleSize);
        }

        private void PreventEmptyHoleSize()
        {
            if (AirOutletFilter.HoleSizeList == null || !AirOutletFilter.HoleSizeList.Any())
                SelectAllHoleSizes();
        }

        /// <summary>
        /// Every UntypedValue is unboxed to int, so the hole-size source must hold boxed ints. A
        /// null source sets the selection to null.
        /// </summary>
        public void SelectAllHoleSizes()
        {
            AirOutletFilter.HoleSizeList = HoleSizeDataSource?.Select(v => (int)v.UntypedValue).ToList();
        }

        private void OnSelectedAirDirectionKeyChanged()
        {
            foreach (var product in SharedPropertyProvider.ProductInstances)
            {
                // Uses the same lookup as the other keyed handlers: first matching Value, or null.
                product.AirDirection = AirDirectionDataSource?.FirstOrDefault(v => v.Value == AirOutletFilter.AirDirectionKey);
            }
            SharedPropertyProvider.InitDependentProperties(PropertyIDs.AirDirection);
        }

        private void ChangeVisibilityComfortCriteria()
        {
            // Only an AirOutletFilterViewModel parent is updated. Comfort criteria are hidden only
            // for the key "AB" and shown for any other key, null included.
            if (ParentViewModel is AirOutletFilterViewModel airOutletFilterViewModel)
            {
                airOutletFilterViewModel.IsComfortCriteriaVisible = AirOutletFilter.AirDirectionKey != "AB";
            }
        }

        public override void AddSearchValueRestrictions(Dictionary<int, Func<AirOutletInstance, IValue, bool>> filterBasePropertyValueRestriction)
        {
            // Dictionary.Add throws if a Frontplate restriction has already been registered in the
            // same dictionary.
            filterBasePropertyValueRestriction.Add(PropertyIDs.Frontplate, RestrictFrontPlate);
        }

        /// <summary>
        /// Admits a front-plate value by comparing its string form with the codes allowed for the
        /// filter's shape, and the sample is not consulted. For example, a square shape with "G0"
        /// passes and "R0" fails. Any shape without an arm lets no front plate through.
        /// </summary>
        public bool RestrictFrontPlate(AirOutletInstance sample, IValue arg)
        {
            return AirOutletFilter.FrontplateShape switch
            {
                FrontplateShape.Rund => arg.UntypedValue.ToString() == "R0",
                FrontplateShape.Quadratisch => new[] { "Q0", "G0", "H0" }.Contains(arg.UntypedValue.ToString()),
                FrontplateShape.DoppelseitigerSchlitzanschluss => arg.UntypedValue.ToString() == "Q1",
                FrontplateShape.Schlitz => arg.UntypedValue.ToString() == "Q_",
                _ => false,
            };
        }
    }
}
