/*
 * Keeps six fire damper installation choices in step between a filter and the product instances:
 * installation type, installation variant, and connection nozzle and addon part for L1 and L2,
 * each tied to a numeric property id (77, 78, 91, 92, 93, 94). InitPropertyDataSource loads the
 * valid values for an id from SharedPropertyProvider, and InitDefaultValues picks a key for the
 * matching FireDamperFilter property from those lists. When a key on the filter changes,
 * Filter_PropertyChanged routes it to a handler that copies the matching list entry onto every
 * product instance and then asks the provider to refresh the properties that depend on that id. A
 * change of selected products re-applies the defaults for all six ids and overrides existing
 * choices.
 */
using System.ComponentModel;
using System.Linq;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Wpf.Dimensioning.Filtering;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter
{
    /// <summary>
    /// FireDamperFilter, SharedPropertyProvider, ResponsibleForProperties and AnyProductSelected
    /// are used here without being declared, so they are inherited from BaseFilterViewModel.
    /// </summary>
    public class FilterInstallationViewModel : BaseFilterViewModel, IFilterPartViewModel<FireDamperInstance>
    {
        /// <summary>
        /// Each of the six backing fields holds the valid values for one property id and stays null
        /// until InitPropertyDataSource loads that id.
        /// </summary>
        private PropertyValue<string>[] _addonPartL1DataSource;


        private PropertyValue<string>[] _addonPartL2DataSource;


        private PropertyValue<string>[] _connectionNozzleL1DataSource;


        private PropertyValue<string>[] _connectionNozzleL2DataSource;


        private PropertyValue<string>[] _installationTypeDataSource;


        private PropertyValue<string>[] _installationVariantDataSource;


        public PropertyValue<string>[] AddonPartL1DataSource
        {
            get => _addonPartL1DataSource;
            set
            {
                // Two nulls, or two arrays with equal elements in the same order, count as
                // unchanged, so no PropertyChanged is raised and bound lists are not rebuilt;
                // reloading an identical list is a no-op. A null-to-array or array-to-null change
                // always notifies. The five setters below follow the same rule.
                if (_addonPartL1DataSource == null && value == null || _addonPartL1DataSource != null && value != null && _addonPartL1DataSource.SequenceEqual(value)) return;
                _addonPartL1DataSource = value;
                this.OnPropertyChanged(nameof(AddonPartL1DataSource));
            }
        }


        public PropertyValue<string>[] AddonPartL2DataSource
        {
            get => _addonPartL2DataSource;
            set
            {
                if (_addonPartL2DataSource == null && value == null || _addonPartL2DataSource != null && value != null && _addonPartL2DataSource.SequenceEqual(value)) return;
                _addonPartL2DataSource = value;
                this.OnPropertyChanged(nameof(AddonPartL2DataSource));
            }
        }


        public PropertyValue<string>[] ConnectionNozzleL1DataSource
        {
            get => _connectionNozzleL1DataSource;
            set
            {
                if (_connectionNozzleL1DataSource == null && value == null || _connectionNozzleL1DataSource != null && value != null && _connectionNozzleL1DataSource.SequenceEqual(value)) return;
                _connectionNozzleL1DataSource = value;
                this.OnPropertyChanged(nameof(ConnectionNozzleL1DataSource));
            }
        }


        public PropertyValue<string>[] ConnectionNozzleL2DataSource
        {
            get => _connectionNozzleL2DataSource;
            set
            {
                if (_connectionNozzleL2DataSource == null && value == null || _connectionNozzleL2DataSource != null && value != null && _connectionNozzleL2DataSource.SequenceEqual(value)) return;
                _connectionNozzleL2DataSource = value;
                this.OnPropertyChanged(nameof(ConnectionNozzleL2DataSource));
            }
        }


        public PropertyValue<string>[] InstallationTypeDataSource
        {
            get => _installationTypeDataSource;
            set
            {
                if (_installationTypeDataSource == null && value == null || _installationTypeDataSource != null && value != null && _installationTypeDataSource.SequenceEqual(value)) return;
                _installationTypeDataSource = value;
                this.OnPropertyChanged(nameof(InstallationTypeDataSource));
            }
        }


        public PropertyValue<string>[] InstallationVariantDataSource
        {
            get => _installationVariantDataSource;
            set
            {
                if (_installationVariantDataSource == null && value == null || _installationVariantDataSource != null && value != null && _installationVariantDataSource.SequenceEqual(value)) return;
                _installationVariantDataSource = value;
                this.OnPropertyChanged(nameof(InstallationVariantDataSource));
            }
        }


        /// <summary>
        /// Passes the provider's flag straight through; this class raises no change notification
        /// for it.
        /// </summary>
        public bool SelectedProductIsFR92K => SharedPropertyProvider.OnlySelectedProductIsFR92K;


        public FilterInstallationViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter)
        {
            // These are the ids this part owns; OnSelectedProductIdsChanged resets defaults for
            // them in this order (77, 78, 91, 92, 93, 94).
            ResponsibleForProperties = new int[] { 77, 78, 91, 92, 93, 94 };
        }


        /// <summary>
        /// Override with an empty body, so environment changes never reach this part.
        /// </summary>
        protected override void FilterEnvironment_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // do nothing here, because there are no environment dependencies
        }


        /// <summary>
        /// Empty override as well, so arrangement preset changes are ignored here.
        /// </summary>
        protected override void FilterArrangementPreset_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // do nothing here, because there are no arrangement preset dependencies

        }


        /// <summary>
        /// For each id, when overrideExistingValue is false, the current key is kept if it is
        /// non-empty and found in the loaded list. Otherwise the key becomes the provider's default
        /// key for the id. If that is null, the fallback is the first list entry for 77 and 78, and
        /// FirstForAllProductsWithProperty for 91 to 94. Example: with override false and
        /// InstallationTypeKey "A" present in the list, nothing changes; with the key empty, the
        /// provider default or the first value is used. Ids outside the six are ignored.
        /// </summary>
        public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
        {
            switch (idProperty)
            {
                case 77:
                    // The keep check reads the loaded list, so InitPropertyDataSource for this id
                    // is expected to run first.
                    if (!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.InstallationTypeKey) && InstallationTypeDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.InstallationTypeKey) != null) return;
                    FireDamperFilter.InstallationTypeKey = SharedPropertyProvider.GetPropertyDefaultValueKey(77) ?? InstallationTypeDataSource?.FirstOrDefault()?.Value;
                    break;
                case 78:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.InstallationVariantKey) && InstallationVariantDataSource.FirstOrDefault(v => v.Value == FireDamperFilter.InstallationVariantKey) != null) return;
                    FireDamperFilter.InstallationVariantKey = SharedPropertyProvider.GetPropertyDefaultValueKey(78) ?? InstallationVariantDataSource?.FirstOrDefault()?.Value;
                    break;
                case 91:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.ConnectionNozzleL1Key) && ConnectionNozzleL1DataSource.FirstOrDefault(v => v.Value.ToString() == FireDamperFilter.ConnectionNozzleL1Key) != null) return;
                    // Unlike 77 and 78, ids 91 to 94 fall back through
                    // FirstForAllProductsWithProperty and turn its UntypedValue into the key
                    // string; a null result leaves the key null.
                    FireDamperFilter.ConnectionNozzleL1Key = SharedPropertyProvider.GetPropertyDefaultValueKey(91) ?? FirstForAllProductsWithProperty<string>(ConnectionNozzleL1DataSource, 91)?.UntypedValue.ToString();
                    break;
                case 92:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.AddonPartL1Key) && AddonPartL1DataSource.FirstOrDefault(v => v.Value == FireDamperFilter.AddonPartL1Key) != null) return;
                    FireDamperFilter.AddonPartL1Key = SharedPropertyProvider.GetPropertyDefaultValueKey(92) ?? FirstForAllProductsWithProperty<string>(AddonPartL1DataSource, 92)?.UntypedValue.ToString();
                    break;
                case 93:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.ConnectionNozzleL2Key) && ConnectionNozzleL2DataSource.FirstOrDefault(v => v.Value == FireDamperFilter.ConnectionNozzleL2Key) != null) return;
                    FireDamperFilter.ConnectionNozzleL2Key = SharedPropertyProvider.GetPropertyDefaultValueKey(93) ?? FirstForAllProductsWithProperty<string>(ConnectionNozzleL2DataSource, 93)?.UntypedValue.ToString();
                    break;
                case 94:
                    if (!overrideExistingValue && !string.IsNullOrEmpty(FireDamperFilter.AddonPartL2Key) && AddonPartL2DataSource.FirstOrDefault(v => v.Value == FireDamperFilter.AddonPartL2Key) != null) return;
                    FireDamperFilter.AddonPartL2Key = SharedPropertyProvider.GetPropertyDefaultValueKey(94) ?? FirstForAllProductsWithProperty<string>(AddonPartL2DataSource, 94)?.UntypedValue.ToString();
                    break;
            }
        }

        /// <summary>
        /// Replaces the valid value list for one id through its property setter, so bindings are
        /// notified only when the contents differ. Ids outside the six are ignored.
        /// </summary>
        public override void InitPropertyDataSource(int idProperty)
        {
            switch (idProperty)
            {
                case 77:
                    InstallationTypeDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case 78:
                    InstallationVariantDataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case 91:
                    ConnectionNozzleL1DataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case 93:
                    ConnectionNozzleL2DataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case 92:
                    AddonPartL1DataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
                case 94:
                    AddonPartL2DataSource = SharedPropertyProvider.GetValidValues<string>(idProperty);
                    break;
            }
        }


        /// <summary>
        /// Dispatches filter changes by property name; each key has its own handler, and names not
        /// listed here are ignored.
        /// </summary>
        protected override void Filter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(FireDamperFilter.SelectedProductIds):
                    OnSelectedProductIdsChanged();
                    // AnyProductSelected is raised explicitly so bindings on it refresh after the
                    // selection changes.
                    this.OnPropertyChanged(nameof(AnyProductSelected));
                    break;
                case nameof(FireDamperFilter.InstallationTypeKey):
                    OnSelectedInstallationTypeKeyChanged();
                    break;
                case nameof(FireDamperFilter.InstallationVariantKey):
                    OnSelectedInstallationVariantKeyChanged();
                    break;
                case nameof(FireDamperFilter.ConnectionNozzleL1Key):
                    OnSelectedConnectionNozzleL1KeyChanged();
                    break;
                case nameof(FireDamperFilter.ConnectionNozzleL2Key):
                    OnSelectedConnectionNozzleL2KeyChanged();
                    break;
                case nameof(FireDamperFilter.AddonPartL1Key):
                    OnSelectedAddonPartL1KeyChanged();
                    break;
                case nameof(FireDamperFilter.AddonPartL2Key):
                    OnSelectedAddonPartL2KeyChanged();
                    break;
            }
        }


        /// <summary>
        /// A new product selection can change which values are valid and which are defaults, so
        /// every owned id is reset with override set to true and earlier choices are replaced.
        /// </summary>
        private void OnSelectedProductIdsChanged()
        {
            // With a null or empty selection there is nothing to pick defaults for, so the current
            // keys are left as they are.
            if (FireDamperFilter.SelectedProductIds is null || !FireDamperFilter.SelectedProductIds.Any()) return;

            foreach (int responsibleForProperty in this.ResponsibleForProperties)
            {
                this.InitDefaultValues(responsibleForProperty, true);
            }
        }


        /// <summary>
        /// Every product instance gets the list entry whose Value equals the new key; if the list
        /// is null or has no such entry, each instance gets null.
        /// </summary>
        private void OnSelectedInstallationTypeKeyChanged()
        {
            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                productInstance.InstallationType = InstallationTypeDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.InstallationTypeKey);
            }

            // Dependent properties are refreshed only after all instances hold the new value, so
            // they are computed from the updated selection.
            SharedPropertyProvider.InitDependentProperties(77);
        }


        /// <summary>
        /// Same pattern for the installation variant: set on every instance, then dependants of id
        /// 78 are refreshed.
        /// </summary>
        private void OnSelectedInstallationVariantKeyChanged()
        {
            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                productInstance.InstallationVariant = InstallationVariantDataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.InstallationVariantKey);
            }

            SharedPropertyProvider.InitDependentProperties(78);
        }


        private void OnSelectedConnectionNozzleL1KeyChanged()
        {
            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                // The match uses v.Value.ToString() against the key, the same comparison
                // InitDefaultValues uses for id 91.
                productInstance.ConnectionNozzleL1 = ConnectionNozzleL1DataSource?.FirstOrDefault(v => v.Value.ToString() == FireDamperFilter.ConnectionNozzleL1Key);
            }

            // Dependants of id 91 are refreshed once the new nozzle value has been copied to all
            // instances.
            SharedPropertyProvider.InitDependentProperties(91);
        }


        /// <summary>
        /// Pushes the L2 nozzle entry to every instance, then refreshes the dependants of id 93.
        /// </summary>
        private void OnSelectedConnectionNozzleL2KeyChanged()
        {
            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                productInstance.ConnectionNozzleL2 = ConnectionNozzleL2DataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.ConnectionNozzleL2Key);
            }

            SharedPropertyProvider.InitDependentProperties(93);
        }


        /// <summary>
        /// Pushes the L1 addon part entry to every instance, then refreshes the dependants of id
        /// 92.
        /// </summary>
        private void OnSelectedAddonPartL1KeyChanged()
        {
            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                productInstance.AddonPartL1 = AddonPartL1DataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.AddonPartL1Key);
            }

            SharedPropertyProvider.InitDependentProperties(92);
        }


        /// <summary>
        /// Pushes the L2 addon part entry to every instance, then refreshes the dependants of id
        /// 94; an unmatched key leaves the instances with null.
        /// </summary>
        private void OnSelectedAddonPartL2KeyChanged()
        {
            foreach (var productInstance in SharedPropertyProvider.ProductInstances)
            {
                productInstance.AddonPartL2 = AddonPartL2DataSource?.FirstOrDefault(v => v.Value == FireDamperFilter.AddonPartL2Key);
            }

            SharedPropertyProvider.InitDependentProperties(94);
        }
    }
}
