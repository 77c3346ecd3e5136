using Dravitia.AVA.Abstracts;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// A single unit of the calculation. All <see cref="PriceComponent"/>s of a position
    /// are summend to the unit price of that position
    /// </summary>
    public class PriceComponent : BindableBase
    {
        private string _label;
        /// <summary>
        /// A description of the unit or purpose of this price component
        /// </summary>
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                SetProperty(ref _label, value);
            }
        }

        private decimal _price;
        /// <summary>
        /// The price of this component, as sum of all <see cref="PriceComponent.Values"/>
        /// </summary>
        public virtual decimal Price
        {
            get
            {
                return _price;
            }
            protected set
            {
                SetProperty(ref _price, value);
            }
        }

        /// <summary>
        /// Initializes a new instance with an empty label
        /// </summary>
        public PriceComponent() : this(null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceComponent"/> class.
        /// </summary>
        /// <param name="label">The label, pass null to use an empty string</param>
        public PriceComponent(string label)
        {
            Label = label ?? string.Empty;
        }

        private TrulyObservableCollection<Calculation> _values;
        /// <summary>
        /// <see cref="Calculation"/>s adding up to the unit price. The <see cref="Calculation.Result"/>
        /// of all calculations are summed up to the <see cref="Price"/>
        /// </summary>
        public virtual TrulyObservableCollection<Calculation> Values
        {
            get
            {
                // Created through the setter so the collection-change handler gets attached.
                return _values ?? (Values = new TrulyObservableCollection<Calculation>());
            }
            protected set
            {
                if (SetProperty(ref _values, value, Values_CollectionChanged))
                {
                    // The price must be recalculated when the whole collection is replaced,
                    // because no CollectionChanged event fires for that.
                    RecalculatePrice();
                    PropagateProjectCatalogues();
                }
            }
        }

        #region Project Catalogues
        /// <summary>
        /// <see cref="Catalogue"/> entires of the project catalogue that are available for the
        /// current position
        /// </summary>
        public ObservableCollection<Catalogue> ProjectCatalogues
        {
            get
            {
                return _projectCatalogues ?? (ProjectCatalogues = new ObservableCollection<Catalogue>());
            }
            internal set
            {
                if (SetProperty(ref _projectCatalogues, value))
                {
                    PropagateProjectCatalogues();
                }
            }
        }

        private ObservableCollection<Catalogue> _projectCatalogues;
        #endregion

        #region Internals
        /// <summary>
        /// While catalogues are being pushed to child calculations, their change events must not
        /// trigger a price recalculation each time.
        /// </summary>
        protected bool _pausePriceCalculationDueToChildChanges;

        protected virtual void RecalculatePrice()
        {
            if (_pausePriceCalculationDueToChildChanges)
            {
                return;
            }
            // Null, infinite and NaN results are ignored, because Convert.ToDecimal would throw on
            // infinity or NaN. Finite doubles beyond the decimal range still throw.
            Price = Values.Where(v => v != null && !double.IsInfinity(v.Result) && !double.IsNaN(v.Result)).Sum(currentComponent => System.Convert.ToDecimal(currentComponent.Result));
        }

        protected void PropagateProjectCatalogues()
        {
            _pausePriceCalculationDueToChildChanges = true;
            try
            {
                foreach (var component in Values.Where(c => c != null))
                {
                    component.SetProjectCataloguesWithoutFiringEvent(ProjectCatalogues);
                }
            }
            finally
            {
                // Reset in finally so an exception in a child never leaves price calculation
                // paused permanently.
                _pausePriceCalculationDueToChildChanges = false;
            }
        }

        protected virtual void Values_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only newly added calculations need the catalogues; removals only change the sum.
            if (e.NewItems?.Count > 0)
            {
                PropagateProjectCatalogues();
            }

            RecalculatePrice();
        }
        #endregion
        
        protected override void OnDispose()
        {
            // Detaches from the current collection only; a collection replaced earlier is expected
            // to be unsubscribed by SetProperty.
            Values.CollectionChanged -= Values_CollectionChanged;
        }

        /// <summary>
        /// Creates a new instance of <see cref="PriceComponent"/> with all properties copied
        /// </summary>
        /// <param name="keepId">If true, the current <see cref="Id"/> values will be stored in the
        /// new instance, otherwise new GUIDS will be generated</param>
        /// <param name="rebuildCatalogueReferenceIds">If true, the <see cref="Calculation.CatalogueReferences"/> of 
        /// <see cref="Calculation" />s are reattached to the catalogues. Normally, the <see cref="Id"/> properties
        /// are created new for copies, and therefore the catalogues need to be reattached. This can only happen, however	
        /// if the <see cref="Catalogue"/> instances are attached to the new position. If you need to copy additional
        /// elements to the position later on, you can disable this flag, but then need to either keep the <see cref="Id"/>
        /// or call <see cref="PriceComponent.RebuildCatalogueReferenceIds"/> on the results manually.</param>
        public virtual PriceComponent Copy(bool keepId, bool rebuildCatalogueReferenceIds)
        {
            // Calculations are copied without rebuilding references, because the catalogues are
            // reattached below once for the whole component.
            var newComponent = new PriceComponent
            {
                Label = Label,
                Values = new TrulyObservableCollection<Calculation>(Values.Where(v => v != null).Select(currentElement => currentElement.Copy(keepId, false))),
                Price = Price,
            };

            if (ProjectCatalogues.Any())
            {
                foreach (var catalogue in ProjectCatalogues)
                {
                    newComponent.ProjectCatalogues.Add(catalogue.Copy(keepId));
                }
            }

            // With kept ids the copied references still match the original catalogue ids, so
            // reattachment is only needed for new ids.
            if (!keepId && rebuildCatalogueReferenceIds && ProjectCatalogues?.Any() == true)
            {
                foreach (var catalogueReference in newComponent.Values.SelectMany(dv => dv.CatalogueReferences))
                {
                    catalogueReference.ReAttachCatalogueReferencesAfterCopy(ProjectCatalogues.ToList());
                }
            }
            return newComponent;
        }
    }
}
