/*
 * Models a priced line item of a service specification: quantities, prices, tax, numbering,
 * catalogue links, complementing relations and Oenorm extras, each exposed as a notifying
 * property. Quantity is derived from QuantityComponents, and this derivation, like changes to
 * price or labour components, leads to CalculatePrices. Whenever the catalogues or a child
 * collection change, PropagateProjectCatalogues pushes one ProjectCatalogues instance down to
 * every child collection. A shared pause flag suppresses recalculation while propagation or
 * SetPriceComponents make bulk changes. Child collections and ItemNumber are created lazily
 * through their setters, so their change handlers get attached.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Internal;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class Position : DescriptionBase, IElement, ICatalogueLinkingElement, INumberedElement, IPricedElement, IAlternativeToCapableElement
    {
        bool _amountToBeEnteredByBidder;
        ComissionStatus _comissionStatus;
        bool _notOffered;
        bool _complemented;
        ObservableCollection<Guid> _complementedBy;
        decimal _deductedPrice;
        decimal _deductionFactor;
        string _gaebXmlId;
        ItemNumber _itemNumber;
        LabourPriceComponent _labourComponents;
        TrulyObservableCollection<PriceComponent> _priceComponents;
        bool _priceCompositionRequired;
        decimal _quantity;
        TrulyObservableCollection<Calculation> _quantityComponents;
        ObservableCollection<SubDescription> _subDescriptions;
        decimal _taxRate;
        decimal _totalPrice;
        decimal _totalPriceGross;
        decimal _totalPriceGrossDeducted;
        PriceType _priceType;
        PositionType _positionType;
        Guid? _alternativeTo;
        ServiceType _serviceType;
        decimal _unitPrice;
        string _unitTag;
        bool _useDifferentTaxRate;
        ObservableCollection<QuantityAssignment> _quantityAssignments;
        ObservableCollection<Catalogue> _projectCatalogues;
        ObservableCollection<CatalogueReference> _catalogueReferences;
        CommerceProperties _commerceProperties;
        PriceAccuracyMessenger _priceAccuracyMessenger;
        bool _isLumpSum;
        Guid? _repetitionTo;
        Guid? _executionDescriptionReference;
        /// <summary>
        /// Created in the constructor for this position and disposed in OnDispose.
        /// </summary>
        readonly PositionPriceWatcher _positionPriceWatcher;
        ProductData _productData;
        OenormPositionProperties _oenormPositionProperties;
        /// <summary>
        /// Shared pause flag: while it is true, CalculateQuantityAndPrices and
        /// PriceComponents_CollectionChanged return without recalculating.
        /// PropagateProjectCatalogues and SetPriceComponents set it around their bulk changes. It
        /// is internal, so other code in the assembly can set it too.
        /// </summary>
        internal bool _pausePriceCalculationDueToChildChanges;
        int? _alternativeIdentifier;
        int? _alternativeGroupIdentifier;
        private int _hierarchyLevel;
        string _addendumNumber;
        AddendumStatus? _addendumStatus;
        PositionComplementingType _gaebComplementingType;
        PositionHoldOutProperties _positionHoldOutProperties;
        decimal? _estimatedQuantity;
        PriceCatalogueData _priceCatalogueData;

        public AddendumStatus? AddendumStatus
        {
            get { return _addendumStatus; }
            set { this.SetProperty(ref _addendumStatus, value); }
        }

        public string AddendumNumber
        {
            get { return _addendumNumber; }
            set { this.SetProperty(ref _addendumNumber, value); }
        }

        public int HierarchyLevel
        {
            get { return _hierarchyLevel; }
            set
            {
                // Negative levels are ignored without error, so the previous level stays.
                if (value < 0)
                {
                    return;
                }
                this.SetProperty(ref _hierarchyLevel, value);
                // Each accepted level is copied into ItemNumber. The ItemNumber getter creates one
                // if it is missing.
                this.ItemNumber.HierarchyLevel = _hierarchyLevel;
            }
        }

        /// <summary>
        /// Backing field for IsMainPosition. While OenormPositionProperties is linked to this
        /// position, its IsMainPosition reads and writes this value.
        /// </summary>
        bool _isMainPosition;

        public ObservableCollection<ComplementedByQuantity> ComplementedByQuantities { get; } = new ObservableCollection<ComplementedByQuantity>();

        public Position()
        {
            this._positionPriceWatcher = new PositionPriceWatcher(this);
        }

        #region Properties

        internal PriceAccuracyMessenger PriceAccuracyMessenger
        {
            get { return _priceAccuracyMessenger; }
            set
            {
                this.SetProperty(ref _priceAccuracyMessenger, value, PriceAccuracyMessenger_PropertyChanged);
            }
        }

        /// <summary>
        /// Any property change inside the messenger is reported as a change of the
        /// PriceAccuracyMessenger property itself, so bindings on it re-read it.
        /// </summary>
        private void PriceAccuracyMessenger_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(nameof(this.PriceAccuracyMessenger));
        }

        public CommerceProperties CommerceProperties
        {
            get { return _commerceProperties; }
            set { this.SetProperty(ref _commerceProperties, value); }
        }

        public PositionHoldOutProperties HoldOutProperties
        {
            get { return _positionHoldOutProperties; }
            set { this.SetProperty(ref _positionHoldOutProperties, value); }
        }
        public decimal UnitPrice { get { return _unitPrice; } internal set { this.SetProperty(ref _unitPrice, value); } }

        public PriceCatalogueData PriceCatalogueData
        {
            get { return _priceCatalogueData; }
            set { this.SetProperty(ref _priceCatalogueData, value); }
        }

        public decimal Quantity { get { return _quantity; } internal set { this.SetProperty(ref _quantity, value); } }

        public decimal? EstimatedQuantity
        {
            get { return _estimatedQuantity; }
            set { this.SetProperty(ref _estimatedQuantity, value); }
        }

        public string UnitTag
        {
            get { return _unitTag; }
            set { this.SetProperty(ref _unitTag, value); }
        }

        public LabourPriceComponent LabourComponents
        {
            // Created through the setter rather than the field, so the change handler is attached
            // and the new instance receives ProjectCatalogues.
            get { return _labourComponents ?? (LabourComponents = new LabourPriceComponent()); }
            internal set
            {
                // Catalogues are propagated only when SetProperty reports a changed instance.
                if (this.SetProperty(ref _labourComponents, value, LabourComponents_PropertyChanged))
                    this.PropagateProjectCatalogues();
            }

        }

        public TrulyObservableCollection<PriceComponent> PriceComponents
        {
            get { return _priceComponents ?? (PriceComponents = new TrulyObservableCollection<PriceComponent>()); }
            internal set { this.SetProperty(ref _priceComponents, value, PriceComponents_CollectionChanged); }
        }

        public ObservableCollection<Catalogue> ProjectCatalogues
        {
            get
            {
                // Replacing this list with a different instance pushes it to every child through
                // the setter's propagation.
                return _projectCatalogues ?? (ProjectCatalogues = new ObservableCollection<Catalogue>());
            }
            internal set
            {
                if (this.SetProperty(ref _projectCatalogues, value))
                    this.PropagateProjectCatalogues();
            }
        }

        public ObservableCollection<CatalogueReference> CatalogueReferences
        {
            get
            {
                return _catalogueReferences ?? (CatalogueReferences = new ObservableCollection<CatalogueReference>());
            }
            private set
            {
                this.SetProperty(ref _catalogueReferences, value, CatalogueReferences_CollectionChanged);
            }
        }

        /// <summary>
        /// Any change to catalogue references, removals included, re-propagates. SubDescriptions,
        /// by contrast, reacts only to additions.
        /// </summary>
        private void CatalogueReferences_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.PropagateProjectCatalogues();
        }

        public TrulyObservableCollection<Calculation> QuantityComponents
        {
            get { return _quantityComponents ?? (QuantityComponents = new TrulyObservableCollection<Calculation>()); }
            internal set
            {
                // A new quantity list both recalculates Quantity from its contents and hands it
                // the current catalogues.
                if (this.SetProperty(ref _quantityComponents, value, QuantityComponents_CollectionChanged))
                {
                    this.CalculateQuantityAndPrices();
                    this.PropagateProjectCatalogues();
                }
            }
        }

        public ObservableCollection<SubDescription> SubDescriptions
        {
            get { return _subDescriptions ?? (SubDescriptions = new ObservableCollection<SubDescription>()); }
            internal set { this.SetProperty(ref _subDescriptions, value, SubDescriptions_CollectionChanged); }
        }

        private void SubDescriptions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only additions propagate. NewItems is null for removals and resets, so the
            // null-conditional comparison is false for them.
            if (e.NewItems?.Count > 0)
            {
                this.PropagateProjectCatalogues();
            }
        }

        public ObservableCollection<QuantityAssignment> QuantityAssignments
        {
            get { return _quantityAssignments ?? (QuantityAssignments = new ObservableCollection<QuantityAssignment>()); }
            internal set
            {
                if (this.SetProperty(ref _quantityAssignments, value, this.QuantityAssignments_CollectionChanged))
                    this.PropagateProjectCatalogues();
            }
        }

        private void QuantityAssignments_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.PropagateProjectCatalogues();
        }

        public ComissionStatus ComissionStatus { get { return _comissionStatus; } set { this.SetProperty(ref _comissionStatus, value); } }

        /// <summary>
        /// Set to true for this position if the bidder has not offered it and it can not be ordered
        /// </summary>
        public bool NotOffered
        {
            get { return _notOffered; }
            set { this.SetProperty(ref _notOffered, value); }
        }

        /// <summary>
        /// Gets or sets the complemented positions.
        /// </summary>
        public ObservableCollection<Guid> ComplementedBy
        {
            get { return _complementedBy ?? (ComplementedBy = new ObservableCollection<Guid>()); }
            private set { this.SetProperty(ref _complementedBy, value, ComplementedBy_CollectionChanged); }
        }

        public bool Complemented
        {
            get
            {
                // Reads true if the flag was set explicitly or if any Guid is in ComplementedBy.
                return _complemented || ComplementedBy.Count > 0;
            }
            set
            {
                // Writing false clears the stored flag only when ComplementedBy is empty. With
                // entries present, a false write changes nothing and the getter still returns
                // true.
                if (value == false && ComplementedBy.Count == 0)
                {
                    this.SetProperty(ref _complemented, false);
                }
                else
                {
                    if (value)
                    {
                        this.SetProperty(ref _complemented, true);
                    } // Don't update the _complement private variable if the property is tried to be set to false.
                      // This would overwrite the "Cumulative" style
                }
            }
        }

        public PositionComplementingType GaebComplementingType
        {
            get { return _gaebComplementingType; }
            set { this.SetProperty(ref _gaebComplementingType, value); }
        }

        public bool AmountToBeEnteredByBidder { get { return _amountToBeEnteredByBidder; } set { this.SetProperty(ref _amountToBeEnteredByBidder, value); } }
        public bool PriceCompositionRequired { get { return _priceCompositionRequired; } set { this.SetProperty(ref _priceCompositionRequired, value); } }
        /// <summary>
        /// Only needs to be set / turned on if the Position uses a different TaxRate than the project
        /// </summary>
        public bool UseDifferentTaxRate { get { return _useDifferentTaxRate; } set { this.SetProperty(ref _useDifferentTaxRate, value); } }

        /// <summary>
        /// Denotes if this Position is a desired one or
        /// an additional position (like a delay in construction schedule)
        /// </summary>
        public bool IsMainPosition { get { return _isMainPosition; } set { this.SetProperty(ref _isMainPosition, value); } }

        public decimal TaxRate
        {
            get
            {
                return this._taxRate;
            }
            set
            {
                // Any actual change marks the rate as specific to this position.
                if (this.SetProperty(ref _taxRate, value))
                {
                    this.UseDifferentTaxRate = true;
                }
                else
                {
                    // Writing 0 when the rate is already 0 also marks it. An explicit 0 percent
                    // thus stays distinct from an unset rate, and SetTaxRateFromProject will no
                    // longer overwrite it.
                    if (value == 0m && !this.UseDifferentTaxRate)
                    {
                        this.UseDifferentTaxRate = true; // Use 0 percent tax
                    }
                }
            }
        }

        public string GaebXmlId
        {
            get { return _gaebXmlId; }
            set { this.SetProperty(ref _gaebXmlId, value); }
        }

        #endregion

        #region Implementation of IElement

        public IElement Copy(bool keepId, bool rebuildCatalogueReferenceIds = true)
        {
            return this.CopyPosition(keepId, rebuildCatalogueReferenceIds);
        }

        #endregion

        #region Implementation of INumberedElement

        public ItemNumber ItemNumber
        {
            get
            {
                // Created through the setter so the change handler is attached and the hierarchy
                // level is copied in. Callers therefore get an instance even on first access.
                if (this._itemNumber == null)
                {
                    this.ItemNumber = new ItemNumber
                    {
                        IsAttachedToPosition = true
                    };
                }
                return this._itemNumber;
            }
            set
            {
                // IsAttachedToPosition and the level are applied only when the instance actually
                // changed and is not null.
                if (this.SetProperty(ref _itemNumber, value, this.ItemNumber_PropertyChanged)
                    && this._itemNumber != null)
                {
                    this._itemNumber.IsAttachedToPosition = true;
                    this._itemNumber.HierarchyLevel = this.HierarchyLevel;
                }
            }
        }

        bool _ignoreItemNumberHierarchyLevelChanges;
        /// <summary>
        /// Keeps the ItemNumber level equal to the position's: any outside change to
        /// ItemNumber.HierarchyLevel is overwritten with HierarchyLevel. Example: with position
        /// level 2, setting the ItemNumber level to 5 is reset to 2. The flag stops the write-back
        /// from re-handling its own change notification.
        /// </summary>
        private void ItemNumber_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(this.ItemNumber.HierarchyLevel))
            {
                if (!_ignoreItemNumberHierarchyLevelChanges)
                {
                    _ignoreItemNumberHierarchyLevelChanges = true;
                    this.ItemNumber.HierarchyLevel = this.HierarchyLevel;
                    _ignoreItemNumberHierarchyLevelChanges = false;
                }
            }
        }

        #endregion

        #region Implementation of IPricedElement

        public decimal DeductionFactor { get { return _deductionFactor; } set { this.SetProperty(ref _deductionFactor, value); } }
        public decimal TotalPrice { get { return _totalPrice; } internal set { this.SetProperty(ref _totalPrice, value); } }
        public decimal TotalPriceGross { get { return _totalPriceGross; } internal set { this.SetProperty(ref _totalPriceGross, value); } }
        public decimal TotalPriceGrossDeducted { get { return _totalPriceGrossDeducted; } internal set { this.SetProperty(ref _totalPriceGrossDeducted, value); } }
        public decimal DeductedPrice { get { return _deductedPrice; } internal set { this.SetProperty(ref _deductedPrice, value); } }
        public PriceType PriceType { get { return _priceType; } set { this.SetProperty(ref _priceType, value); } }
        public PositionType PositionType { get { return _positionType; } set { this.SetProperty(ref _positionType, value); } }

        #endregion

        #region Implementation of IAlternativeToCapableElement

        public Guid? AlternativeTo { get { return _alternativeTo; } set { this.SetProperty(ref _alternativeTo, value); } }
        public int? AlternativeIdentifier { get { return _alternativeIdentifier; } set { this.SetProperty(ref _alternativeIdentifier, value); } }
        public int? AlternativeGroupIdentifier { get { return _alternativeGroupIdentifier; } set { this.SetProperty(ref _alternativeGroupIdentifier, value); } }

        #endregion

        public ServiceType ServiceType { get { return _serviceType; } set { this.SetProperty(ref _serviceType, value); } }

        /// <summary>
        /// Denotes if the position uses the same Formula for each potential execution
        /// </summary>
        public bool IsLumpSum { get { return _isLumpSum; } set { this.SetProperty(ref _isLumpSum, value); } }

        /// <summary>
        /// Guid references the position that contains the calculations this position should use
        /// </summary>
        public Guid? RepetitionTo { get { return _repetitionTo; } set { this.SetProperty(ref _repetitionTo, value); } }

        public Guid? ExecutionDescriptionReference { get { return _executionDescriptionReference; } set { this.SetProperty(ref _executionDescriptionReference, value); } }

        public ProductData ProductData { get { return _productData; } set { this.SetProperty(ref _productData, value); } }

        public OenormPositionProperties OenormPositionProperties
        {
            get { return _oenormPositionProperties; }
            set
            {
                // The old properties are detached only if they still point to this position, so an
                // instance already moved to another position keeps that link.
                var oldProperties = _oenormPositionProperties;
                if (this.SetProperty(ref _oenormPositionProperties, value))
                {
                    if (oldProperties?.ParentPosition == this)
                    {
                        oldProperties.ParentPosition = null;
                    }
                    if (_oenormPositionProperties != null)
                    {
                        // Attaching routes the new object's IsMainPosition to this position's
                        // IsMainPosition.
                        _oenormPositionProperties.ParentPosition = this;
                    }
                }
            }
        }

        #region Event Handling

        /// <summary>
        /// Runs for every collection change. Added or replaced Guids that now occur twice, or that
        /// equal this position's Id, are removed again, and Remove takes out the first match.
        /// Example: [a] plus another a gives [a, a] with a count of 2, so one a is removed. Each
        /// removal raises this handler again with a Remove action, which only refreshes
        /// Complemented.
        /// </summary>
        private void ComplementedBy_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Replace)
            {
                foreach (var newGuid in e.NewItems.Cast<Guid>())
                {
                    // No doubles allowed
                    if (this.ComplementedBy.Count(currentElement => currentElement == newGuid) > 1)
                    {
                        this.ComplementedBy.Remove(newGuid);
                    }
                    // Don't allow complementing itself
                    if (newGuid == this.Id)
                    {
                        this.ComplementedBy.Remove(newGuid);
                    }
                }
            }
            // Complemented follows the list: an empty list clears the stored flag and a non-empty
            // one sets it.
            this.Complemented = this.ComplementedBy.Count > 0;
        }

        bool _ignoreProjectCataloguePropagation;
        /// <summary>
        /// Setting this to true suspends PropagateProjectCatalogues. Switching it back to false
        /// runs one propagation to catch up on the changes made meanwhile.
        /// </summary>
        public bool IgnoreProjectCataloguePropagation
        {
            get { return _ignoreProjectCataloguePropagation; }
            set
            {
                if (this.SetProperty(ref _ignoreProjectCataloguePropagation, value))
                {
                    if (!value)
                    {
                        this.PropagateProjectCatalogues();
                    }
                }
            }
        }

        /// <summary>
        /// Pushes this position's ProjectCatalogues instance to catalogue references, quantity
        /// assignments, quantity components, labour components, price components and
        /// sub-descriptions, assigning it only where a child holds a different reference. The pause
        /// flag blocks price recalculation triggered by these child updates. The finally block sets
        /// the flag back to false even if a child throws.
        /// </summary>
        private void PropagateProjectCatalogues()
        {
            if (_ignoreProjectCataloguePropagation)
            {
                return;
            }
            _pausePriceCalculationDueToChildChanges = true;
            try
            {
                foreach (var catalogueReference in this.CatalogueReferences)
                {
                    if (this.ProjectCatalogues != catalogueReference.ProjectCatalogues)
                    {
                        catalogueReference.ProjectCatalogues = this.ProjectCatalogues;
                    }
                }
                foreach (var quantityAssignment in this.QuantityAssignments)
                {
                    if (quantityAssignment.ProjectCatalogues != this.ProjectCatalogues)
                    {
                        quantityAssignment.ProjectCatalogues = this.ProjectCatalogues;
                    }
                }
                foreach (var quantityComponent in this.QuantityComponents.Where(currentChild => currentChild != null))
                {
                    quantityComponent.SetProjectCataloguesWithoutFiringEvent(this.ProjectCatalogues);
                }
                if (this.LabourComponents.ProjectCatalogues != this.ProjectCatalogues)
                {
                    this.LabourComponents.ProjectCatalogues = this.ProjectCatalogues;
                }
                foreach (var priceComponent in this.PriceComponents.Where(c => c != null))
                {
                    if (priceComponent.ProjectCatalogues != this.ProjectCatalogues)
                    {
                        priceComponent.ProjectCatalogues = this.ProjectCatalogues;
                    }
                }
                foreach (var subDescription in this.SubDescriptions.Where(sd => sd != null))
                {
                    if (subDescription.ProjectCatalogues != this.ProjectCatalogues)
                    {
                        subDescription.ProjectCatalogues = this.ProjectCatalogues;
                    }
                }
            }
            finally
            {
                _pausePriceCalculationDueToChildChanges = false;
            }
        }

        private void LabourComponents_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the labour component's Price triggers CalculatePrices; other labour
            // properties do not.
            if (sender is LabourPriceComponent && e.PropertyName == nameof(LabourPriceComponent.Price))
            {
                this.CalculatePrices();
            }
        }

        private void QuantityComponents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.CalculateQuantityAndPrices();
            this.PropagateProjectCatalogues();
        }

        private void CalculateQuantityAndPrices()
        {
            // While paused, Quantity is left unchanged and prices are not recalculated.
            if (_pausePriceCalculationDueToChildChanges)
            {
                return;
            }
            // Sums Result over non-null components whose double Result is finite, converts the sum
            // to decimal and rounds it to three places; Math.Round defaults to round-half-to-even.
            // Example: results 2.5, 0.1234 and NaN give 2.6234, stored as 2.623. An empty list
            // gives 0. A finite sum outside the range of decimal makes Convert.ToDecimal throw an
            // OverflowException.
            this.Quantity = Math.Round(Convert.ToDecimal(this.QuantityComponents
                .Where(c => c != null && !Double.IsInfinity(c.Result) && !Double.IsNaN(c.Result))
                .Sum(currentComponent => currentComponent.Result)), 3);
            this.CalculatePrices();
        }

        private void PriceComponents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // This early return covers the Clear and AddRange in SetPriceComponents and any child
            // updates during propagation. Otherwise prices are recalculated and new components
            // receive the catalogues.
            if (_pausePriceCalculationDueToChildChanges)
            {
                return;
            }
            this.CalculatePrices();
            this.PropagateProjectCatalogues();
        }

        /// <summary>
        /// Rebuilds the price components so their labels follow priceComponentLabels, keeping
        /// existing components and their values where labels match. Recalculation is paused
        /// throughout and runs once at the end.
        /// </summary>
        public void SetPriceComponents(List<string> priceComponentLabels)
        {
            if (priceComponentLabels == null)
            {
                throw new ArgumentNullException(nameof(priceComponentLabels));
            }
            this._pausePriceCalculationDueToChildChanges = true; // Due to addition ordering and later moving it might get recalculated often

            // If exactly one label differs at the same count, it is treated as a rename
            if (priceComponentLabels.Count == PriceComponents.Count
                && priceComponentLabels.Select((label, labelIndex) => label == PriceComponents[labelIndex].Label).Count(isSame => isSame) == priceComponentLabels.Count - 1)
            {
                // Reached when the counts match and exactly one label differs by position.
                // Example: existing [A, B, C] and new [A, X, C] give two matches out of three, so
                // the B component is relabelled X and keeps its values. With one component and one
                // different label, zero matches equals count minus one, so that is also a rename.
                // An empty list never qualifies.
                for (int i = 0; i < priceComponentLabels.Count; i++)
                {
                    PriceComponents[i].Label = priceComponentLabels[i];
                }
            }
            else
            {
                // Working pool of existing components. Each match is removed from it, so a label
                // listed twice reuses one component and gets a new one the second time.
                var currentPriceComponents = this.PriceComponents.ToList();
                var newPriceComponents = new List<PriceComponent>();

                // First, add the new PriceComponents
                foreach (var priceComponentLabel in priceComponentLabels.Where(pcl => pcl != null))
                {
                    // FirstOrDefault picks the first pool entry with this label. Null labels were
                    // already filtered out by the Where above.
                    var priceComponent = currentPriceComponents.FirstOrDefault(pc => pc.Label == priceComponentLabel);
                    if (priceComponent != null)
                    {
                        currentPriceComponents.Remove(priceComponent);
                    }
                    else
                    {
                        // New components get the catalogues here directly, because propagation
                        // from PriceComponents_CollectionChanged is skipped while paused.
                        priceComponent = new PriceComponent
                        {
                            Label = priceComponentLabel,
                            ProjectCatalogues = this.ProjectCatalogues
                        };
                    }
                    newPriceComponents.Add(priceComponent);
                }

                // Now add all other price components which contain calculations, they will be displayed as a deprecated price component
                foreach (var pc in currentPriceComponents.Where(pc => pc.Values.Any()))
                {
                    // Leftover components with at least one value are kept after the listed ones.
                    // Leftovers without values are dropped.
                    newPriceComponents.Add(pc);
                }

                // Now insert the ones that will be shown
                this.PriceComponents.Clear();
                this.PriceComponents.AddRange(newPriceComponents);
            }
            // As a last step, make sure that the order is correct.
            // This has to use the price component label, as some elements are ordered
            // differently to keep consistency when two price components are renamed
            OrderPriceComponents(priceComponentLabels);
            // Prices are recalculated only once, after the order is final.
            this._pausePriceCalculationDueToChildChanges = false;
            this.CalculatePrices();
        }

        private void OrderPriceComponents(List<string> newOrderedLabels)
        {
            // Reorders only if some index within the current count holds a label other than the
            // listed one. It then walks the labels backwards and moves each found component to
            // index 0. Listed components thus end up first in list order, and the others follow in
            // their previous relative order. Example: [C, A, B, D] with labels [A, B, C]: moving C
            // gives [C, A, B, D], then B gives [B, C, A, D], then A gives [A, B, C, D].
            if (newOrderedLabels.Select((c, i) => this.PriceComponents.Count > i && c != this.PriceComponents[i].Label).Any(outOfOrder => outOfOrder))
            {
                foreach (var newPriceComponentLabel in newOrderedLabels.AsEnumerable().Reverse())
                {
                    var newPriceComponent = this.PriceComponents.FirstOrDefault(p => p.Label == newPriceComponentLabel);
                    if (newPriceComponent == null)
                    {
                        continue;
                    }
                    var oldIndex = this.PriceComponents.IndexOf(newPriceComponent);
                    this.PriceComponents.Move(oldIndex, 0);
                }
            }
        }

        /// <summary>
        /// Only sets the TaxRate if the position doesn't override the ProjectTax
        /// </summary>
        /// <param name="projectTaxRate"></param>
        public void SetTaxRateFromProject(decimal projectTaxRate)
        {
            // Writes the field directly instead of using the TaxRate setter, which would mark the
            // rate as specific to this position. The change notification is then raised by hand.
            // Positions with UseDifferentTaxRate keep their own rate.
            if (!this.UseDifferentTaxRate)
            {
                if (projectTaxRate != _taxRate)
                {
                    this._taxRate = projectTaxRate;
                    this.OnPropertyChanged(nameof(TaxRate));
                }
            }
        }

        protected override void OnDispose()
        {
            // The getters used here create empty instances when none exist yet, so there is always
            // an instance to unsubscribe from.
            this.ComplementedBy.CollectionChanged -= ComplementedBy_CollectionChanged;
            this.LabourComponents.PropertyChanged -= LabourComponents_PropertyChanged;
            this.QuantityComponents.CollectionChanged -= QuantityComponents_CollectionChanged;
            this.PriceComponents.CollectionChanged -= PriceComponents_CollectionChanged;
            this._positionPriceWatcher.Dispose();
            base.OnDispose();
        }

        #endregion

        #region Additional Methods

        #region Overrides of Object

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // The ItemNumber getter creates an instance if it is missing, so the empty-string
            // fallback applies only when its ToString returns null.
            return this.ItemNumber?.ToString() ?? string.Empty;
        }

        #endregion

        #endregion
    }
}
