using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Internal;
using Dravitia.TextConverter.Html;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// A <see cref="SubDescription"/> belongs to a <see cref="ServiceSpecificationGroup"/>.
    /// It describes a single part of the work. Every piece of information that has to be exposed to the bidder should be contained in the <see cref="DescriptionBase.LongText"/>
    /// </summary>
    public class SubDescription : DescriptionBase
    {
        /// <summary>
        /// The element description says this is a position; the quantity is always derived from
        /// QuantityComponents, never set directly from outside.
        /// </summary>
        private bool _amountToBeEnteredByBidder;
        private string _identifier;
        private decimal _quantity;
        private TrulyObservableCollection<Calculation> _quantityComponents;
        private Guid? _executionDescriptionReference;
        private ObservableCollection<Catalogue> _projectCatalogues;
        private string _unitTag;

        /// <summary>
        /// The total supply quantity
        /// </summary>
        public decimal Quantity
        {
            get => _quantity;
            // The setter is private. Quantity is only written by the component change handler and
            // by the copy initializer.
            private set => SetProperty(ref _quantity, value);
        }

        /// <summary>
        /// The individual components of the quantity. E.g. width*height
        /// </summary>
        public TrulyObservableCollection<Calculation> QuantityComponents
        {
            // Lazy creation goes through the setter so the collection-changed handler is always
            // attached before the collection is used.
            get => _quantityComponents ?? (QuantityComponents = new TrulyObservableCollection<Calculation>());
            // SetProperty receives the handler so the recalculation follows whichever collection
            // is current, including the one assigned in Copy.
            private set => SetProperty(ref _quantityComponents, value, QuantityComponents_CollectionChanged);
        }
        
        /// <summary>
        /// Indicates if the bidder needs to enter a text on what he offers here. Used for "Alternativposition" or "own offer amount"
        /// </summary>
        public bool AmountToBeEnteredByBidder
        {
            get => _amountToBeEnteredByBidder;
            set => SetProperty(ref _amountToBeEnteredByBidder, value);
        }

        /// <summary>
        /// Gets or sets the position identifier
        /// </summary>
        public string Identifier
        {
            get => _identifier;
            set => SetProperty(ref _identifier, value);
        }

        /// <summary>
        /// Gets or sets the unit for this service unit
        /// </summary>
        public string UnitTag
        {
            get => _unitTag;
            set => SetProperty(ref _unitTag, value);
        }

        /// <summary>
        /// Reference to another SubDescription (by Id), which describes the execution of this SubDescription
        /// </summary>
        public Guid? ExecutionDescriptionReference
        {
            get => _executionDescriptionReference;
            set => SetProperty(ref _executionDescriptionReference, value);
        }

        /// <summary>
        /// This is called when the sum of all quantity component calculations changes
        /// </summary>
        private void QuantityComponents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //We always want to recalcute the total
            Quantity = Math.Round(QuantityComponents
                .Where(v => v != null && !double.IsInfinity(v.Result) && !double.IsNaN(v.Result))
                .Sum(currentComponent => Convert.ToDecimal(currentComponent.Result)), 3);

            // After calculating the quantity, propagate the project catalogues to the newly created
            // calculation
            PropagateProjectCatalogues();
        }

        protected override void OnDispose()
        {
            // This reads QuantityComponents through the lazy getter, so disposing an element that
            // has no collection yet creates one first.
            QuantityComponents.CollectionChanged -= QuantityComponents_CollectionChanged;
            base.OnDispose();
        }

        public ObservableCollection<Catalogue> ProjectCatalogues
        {
            get
            {
                // Lazy creation goes through the internal setter, which also pushes the new empty
                // collection to all calculations.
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

        /// <summary>
        /// Sets the ProjectCatalogues for all calculations
        /// </summary>
        private void PropagateProjectCatalogues()
        {
            foreach (var calculation in QuantityComponents.Where(c => c != null))
            {
                // The catalogues are set without raising events, so propagation does not trigger
                // further change notifications on the calculations.
                calculation.SetProjectCataloguesWithoutFiringEvent(ProjectCatalogues);
            }
        }

        /// <summary>
        /// Creates (Deep)Copy of the element
        /// </summary>
        /// <param name="keepId">When true, Id of copy is unchanged, otherwise new Guid is being generated</param>
        /// <param name="rebuildCatalogueReferenceIds">When true and <paramref name="keepId"/> is false, catalogue references are reset to point to the catalogue entry</param>
        /// <returns></returns>
        public SubDescription Copy(bool keepId, bool rebuildCatalogueReferenceIds)
        {
            // Copied calculations always get rebuild=false. Their catalogue references are
            // reattached once below, against this element's catalogues.
            var subDescriptionCopy = new SubDescription
            {
                AmountToBeEnteredByBidder = AmountToBeEnteredByBidder,
                Identifier = Identifier,
                AdditionType = AdditionType,
                HtmlLongText = HtmlLongText,
                QuantityComponents = new TrulyObservableCollection<Calculation>(QuantityComponents.Where(c => c != null).Select(currentElement => currentElement.Copy(keepId, false))),
                HtmlShortText = HtmlShortText,
                Quantity = Quantity,
                StandardizedDescription = StandardizedDescription?.Copy(),
                DescriptionId = DescriptionId,
                UnitTag = UnitTag
            };
            if (ProjectCatalogues.Any())
            {
                foreach(var catalogue in ProjectCatalogues)
                {
                    // Catalogues are copied one by one and honor keepId. With keepId false, they
                    // receive new Ids.
                    subDescriptionCopy.ProjectCatalogues.Add(catalogue.Copy(keepId));
                }
            }
            if (keepId)
            {
                // The copy gets a Guid parsed from the string form of the Id. The execution
                // reference is only carried over when Ids are kept, because with new Ids it would
                // point to the original element.
                subDescriptionCopy.Id = new Guid(Id.ToString());
                subDescriptionCopy.ExecutionDescriptionReference = ExecutionDescriptionReference;
            }

            // References are only rebuilt when new Ids are generated, since with kept Ids they
            // still resolve. The bitwise & evaluates both operands, which makes no difference here
            // because both are plain bools.
            if(!keepId & rebuildCatalogueReferenceIds)
            {
                if (ProjectCatalogues?.Any() == true)
                {
                    foreach (var calculationComponent in subDescriptionCopy.QuantityComponents.SelectMany(dv => dv.CatalogueReferences))
                    {
                        // References are reattached against the source element's catalogues, not
                        // the copied ones in subDescriptionCopy.
                        calculationComponent.ReAttachCatalogueReferencesAfterCopy(ProjectCatalogues.ToList());
                    }
                }
            }

            return subDescriptionCopy;
        }
    }
}
