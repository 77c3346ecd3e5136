using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Mvvm;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Logic.Dimensioning.Contracts.Grille.Interfaces;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using WiParts;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter
{
    /// <summary>
    /// Base for the damper filter panels; all panels share one SharedPropertyProvider and edit its
    /// FireDamperFilter rather than holding their own copy.
    /// </summary>
    public abstract class BaseFilterViewModel : BaseViewModel
    {
        /// <summary>
        /// properties
        /// </summary>
        #region properties

        private SharedPropertyProvider sharedPropertyProvider;
            /// <summary>
        /// A filter object which is referenced by all viewmodels.
        ///  If the filter changes, the old instance will be unregistered and the new one gets registered.
        /// Furthermore the referencing member will be changed.
        /// </summary>
        public SharedPropertyProvider SharedPropertyProvider
        {
            get { return sharedPropertyProvider; }
            set
            {
                // Handlers on the previous provider and its filter are removed first so a panel
                // never reacts to two providers; the new value must not be null because it is
                // dereferenced straight away.
                if (sharedPropertyProvider != null)
                    UnregisterEvents();
                 sharedPropertyProvider = value;
                sharedPropertyProvider.PropertyChanged += SharedPropertyProviderOnPropertyChanged;
                sharedPropertyProvider.FireDamperFilter.PropertyChanged += Filter_PropertyChanged;
                sharedPropertyProvider.FireDamperFilter.EnvironmentInfo.PropertyChanged += FilterEnvironment_PropertyChanged;
                // The cast yields null for a subclass that does not implement
                // IFilterPartViewModel, so registration depends on the concrete panel.
                sharedPropertyProvider.RegisterFilterViewModel(this as IFilterPartViewModel<FireDamperInstance>);
            }
        }

        private void SharedPropertyProviderOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a swap of the whole filter instance matters here; other provider changes are
            // ignored.
            if (e.PropertyName != "FireDamperFilter")
                return;

            // The handlers on the old filter instance are not removed at this point, so a handler
            // left on that instance can still fire while it receives changes.
            sharedPropertyProvider.FireDamperFilter.PropertyChanged += Filter_PropertyChanged;
            sharedPropertyProvider.FireDamperFilter.EnvironmentInfo.PropertyChanged += FilterEnvironment_PropertyChanged;
            OnFilterChanged();
            // Raised so bindings on FireDamperFilter read the new instance from the provider.
            OnPropertyChanged("FireDamperFilter");
        }

        /// <summary>
        /// Reference on the FireDamper filter instance
        /// </summary>
        public FireDamperFilter FireDamperFilter
        {
            get { return SharedPropertyProvider.FireDamperFilter; }
            set { SharedPropertyProvider.FireDamperFilter = value; }
        }

        /// <summary>
        /// Indicates if any product is selected
        /// </summary>
        public bool AnyProductSelected
        {
            // Throws if the provider or its SelectedProductInstances is null.
            get { return SharedPropertyProvider.SelectedProductInstances.Any(); }
        }

        public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;
        #endregion properties

        /// <summary>
        /// Contstructor
        /// </summary>
        protected BaseFilterViewModel(IUniversalUnitConverter unitConverter)
        {
            UniversalUnitConverter = unitConverter;
            InitDefaultCommand = new DelegateCommand<string>(InitDefaultCommandExecute);
        }

        /// <summary>
        /// A method which will be called when the filter instance within the SharedPropertyProvider changes.
        /// Responsible for the subscription of property change events.
        /// </summary>
        protected virtual void OnFilterChanged()
        {
        }
        public Dorvolia.Logic.Common.Contracts.IUniversalUnitConverter UniversalUnitConverter { get; }

        protected virtual void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }
        protected virtual void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        protected virtual void FilterArrangementPreset_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        public override void OnClosing(global::System.ComponentModel.CancelEventArgs cancelEventArgs)
        {
            base.OnClosing(cancelEventArgs);
            // Event handlers are detached before the provider drops its registered panels, so no
            // handler fires during teardown.
            UnregisterEvents();
            sharedPropertyProvider.UnregisterFilterViewModels();
        }

        private void UnregisterEvents()
        {
            sharedPropertyProvider.PropertyChanged -= SharedPropertyProviderOnPropertyChanged;
            sharedPropertyProvider.FireDamperFilter.PropertyChanged -= Filter_PropertyChanged;
            sharedPropertyProvider.FireDamperFilter.EnvironmentInfo.PropertyChanged -= FilterEnvironment_PropertyChanged;
        }

        /// <summary>
        /// Subscribes the filter events
        /// </summary>
        public event EventHandler<FilterPropertyChangedEventArgs> FilterPropertyChanged
        {
            // Forwards subscriptions to whichever filter instance is current when add or remove
            // runs; a subscription does not follow a later filter swap.
            add { FireDamperFilter.FilterPropertyChanged += value; }
            remove { FireDamperFilter.FilterPropertyChanged -= value; }
        }

        #region ModuleSpecificConfiguraton

        /// <summary>
        /// Returns the product group specific configuration
        /// </summary>
        protected global::Dorvolia.Configuration.DataClasses.ProductBaseConfiguration ProductGroupConfiguration
        {
            get
            {
                // Any other module context yields null, and callers that read members of the
                // configuration would then throw.
                switch (ModuleContext)
                {
                    case ModuleContext.FireDamper:         return AppConfiguration.FireDamperOptions;
                    case ModuleContext.SmokeExtractionDamper: return AppConfiguration.SmokeExtractionDamperOptions;
                    case ModuleContext.FireProtectionValve:    return AppConfiguration.FireProtectionValveOptions;
                    case ModuleContext.SmokeProtectionDamper: return AppConfiguration.SmokeProtectionDamperOptions;
                    default:                                   return null;
                }
            }
        }
        #endregion ModuleSpecificConfiguraton

        #region overrides

        /// <summary>
        /// Implementation of the <see cref="BaseViewModel.InitializeData"/> method (nothing to do).
        /// </summary>
        public override void InitializeData()
        {

        }
        #endregion overrides

        /// <summary>
        /// Command to reset the paramter value by suing the default value.
        /// </summary>
        public DelegateCommand<string> InitDefaultCommand { get; set; }

        private void InitDefaultCommandExecute(object parameter)
        {
            // The command parameter comes in as a string from the view and is converted to a
            // property id; a value that is not numeric throws.
            int propertyId = Convert.ToInt32(parameter);
            InitDefaultValues(propertyId, true);
        }

        /// <summary>
        /// Initialises the given environment parameter with the default value, depending on the current product group of the application.
        /// </summary>
        /// <param name="overrideExistingValue">Flag to reset an existing value, too.</param>
        public virtual void InitDefaultValues(bool overrideExistingValue)
        {
            // Id 0 stands for the panel's general environment defaults and is always applied
            // before the panel's own property ids.
            InitDefaultValues(0, overrideExistingValue);
            foreach (var item in ResponsibleForProperties)
            {
                InitDefaultValues(item, overrideExistingValue);
            }
        }

        /// <summary>
        /// Property ids this panel supplies defaults for; empty by default, so only id 0 is
        /// processed.
        /// </summary>
        public int[] ResponsibleForProperties { get; protected set; } = new int[0];

        public Dictionary<int, Func<FireDamperInstance,IValue, bool>> FilterPropertyValueRestrictions { get; protected set; } = new();

        /// <summary>
        /// Initialises default parameter values for properties of the given Id.
        /// </summary>
        /// <param name="idProperty">The parameter Id</param>
        /// <param name="overrideExistingValue">Flag to reset an existing value, too.</param>
        public abstract void InitDefaultValues(int idProperty, bool overrideExistingValue);

        public abstract void InitPropertyDataSource(int idProperty);

        /// <summary>
        /// Returns a value only when it holds for every relevant selected product, otherwise null,
        /// so the UI can tell a common value from a mixed one.
        /// </summary>
        protected IValue<TValue> FirstForAllProductsWithProperty<TValue>(IEnumerable<IValue<TValue>> values, int propertyId) {
            if (values == null) {
                return null;
            }

            if (!SharedPropertyProvider.ValidProductsByProperty.ContainsKey(propertyId)) {
                return null;
            }

            var productIds = FireDamperFilter.SelectedProductIds;
            if(productIds == null) {
                return null;
            }

            // Relevant products are those that are selected, valid for the property and allowed
            // further up the filter chain.
            var selectedProductIds = productIds
                .Intersect(SharedPropertyProvider.ValidProductsByProperty[propertyId])
                .Intersect(SharedPropertyProvider.GetAllowedProductsAbove().Select(x => x.Id)).ToArray();
            // With exactly one relevant product the first value applies as is; with zero products
            // the product check below passes vacuously.
            if(selectedProductIds.Length == 1) {
                return values.FirstOrDefault();
            }

            var firstValue = values.FirstOrDefault();
            if (firstValue is not PropertyValue<TValue> baseValue) {
                return null;
            }
            var propertyProductIds = baseValue.Products.Select(p => p.Id);
            // The first value is accepted only when its product list covers all relevant selected
            // products.
            if(selectedProductIds.All(prodId => propertyProductIds.Contains(prodId))) {
                return baseValue;
            }

            return null;
        }

    }
}
