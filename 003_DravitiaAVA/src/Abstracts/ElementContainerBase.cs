/*
 * Keeps a tree of service specification elements consistent: each container records which children
 * it has subscribed to, hands the project-wide settings down to them when they arrive or when a
 * setting changes, and recomputes its own totals from its direct children. Settings flow downward
 * through the Propagate methods. A child container's setter then repeats that step for its own
 * children. Price changes flow upward as property change events, which a parent's
 * Element_PropertyChanged turns into CalculatePrices. _attachedElements is the record of
 * subscriptions that attaching, detaching, propagation and disposal all work from, and the
 * _suspendPriceCalculation counter batches work so that many child changes end in one
 * recalculation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Extensions;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.Abstracts
{
    /// <summary>
    /// Base of <see cref="ServiceSpecification"/> and <see cref="ServiceSpecificationGroup"/>: holds the
    /// child elements, sums their prices and hands the project settings (catalogues, item number schema,
    /// tax rate, hourly wage, price components, labour time label, price accuracy and hierarchy level)
    /// down to them.
    /// </summary>
    public abstract class ElementContainerBase : IdElement, ICatalogueLinkingElement
    {
        /// <summary>
        /// The elements whose change events this container is subscribed to.
        /// </summary>
        private readonly HashSet<IElement> _attachedElements = new HashSet<IElement>(ReferenceEqualityComparer.Instance);
        /// <summary>
        /// Counts open batches. Each batch raises it and lowers it again in finally, and
        /// CalculatePrices does nothing while it is above zero. A counter lets nested batches each
        /// restore their own step.
        /// </summary>
        private int _suspendPriceCalculation;

        #region Elements

        private ObservableCollection<IElement> _elements;
        public ObservableCollection<IElement> Elements
        {
            // Reading an unset collection creates an empty one through the setter, so the setter's
            // synchronization runs for it as well.
            get => _elements ?? (Elements = new ObservableCollection<IElement>());
            internal set
            {
                // The handler passed here is the one OnDispose removes from _elements. Replacing
                // the whole collection raises no per-item events, so the attached set is rebuilt
                // by comparing it with the new contents; setting null detaches every child.
                if (SetProperty(ref _elements, value, Elements_CollectionChanged))
                {
                    SynchronizeAttachedElements();
                }
            }
        }

        /// <summary>
        /// All elements below this container, depth first, each container followed by its children.
        /// </summary>
        public IEnumerable<IElement> RecursiveElements()
        {
            // Null entries are skipped. The sequence is lazy, so every enumeration walks the
            // current tree anew. For children P1, S, P2, where S is a group holding P3, the order
            // is P1, S, P3, P2.
            foreach (var element in Elements.Where(e => e != null))
            {
                yield return element;
                if (element is ElementContainerBase container)
                {
                    foreach (var childElement in container.RecursiveElements())
                    {
                        yield return childElement;
                    }
                }
            }
        }

        private void Elements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A move only reorders the children; no element joins or leaves, so no subscription
            // changes.
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                return;
            }
            // ObservableCollection reports Clear as Reset without OldItems, so the handler cannot
            // tell which children left and diffs the attached set against the current contents
            // instead.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                SynchronizeAttachedElements();
                return;
            }
            // Attaching hands settings to each new child, which can make it raise price changes;
            // the counter holds those back so the batch ends in the single CalculatePrices after
            // finally.
            _suspendPriceCalculation++;
            try
            {
                // An old item that still occurs in the collection keeps its subscription, e.g. one
                // reference added twice and removed once. Contains here uses the element's
                // equality, while the attached set compares references.
                foreach (var oldElement in (e.OldItems?.Cast<IElement>() ?? Enumerable.Empty<IElement>()).Where(o => o != null && !Elements.Contains(o)))
                {
                    DetachElement(oldElement);
                }
                // A Replace carries both lists, so the outgoing child is detached before the
                // incoming one is attached.
                foreach (var newElement in (e.NewItems?.Cast<IElement>() ?? Enumerable.Empty<IElement>()).Where(n => n != null))
                {
                    AttachElement(newElement);
                }
            }
            finally
            {
                _suspendPriceCalculation--;
            }
            CalculatePrices();
        }

        private void SynchronizeAttachedElements()
        {
            _suspendPriceCalculation++;
            try
            {
                // Reads the field rather than the property, so a null collection counts as empty
                // instead of being recreated here. The set compares by reference, like
                // _attachedElements.
                var currentElements = new HashSet<IElement>(_elements?.Where(e => e != null) ?? Enumerable.Empty<IElement>(), ReferenceEqualityComparer.Instance);
                // Both loops run over a ToList snapshot because DetachElement and AttachElement
                // change _attachedElements, which a running HashSet enumeration does not allow.
                foreach (var oldElement in _attachedElements.Where(a => !currentElements.Contains(a)).ToList())
                {
                    DetachElement(oldElement);
                }
                foreach (var newElement in currentElements.Where(c => !_attachedElements.Contains(c)).ToList())
                {
                    AttachElement(newElement);
                }
            }
            finally
            {
                _suspendPriceCalculation--;
            }
            CalculatePrices();
        }

        /// <summary>
        /// Subscribes to a new child and gives it this container's settings.
        /// </summary>
        private void AttachElement(IElement element)
        {
            // Add returns false for a child already tracked, so a child listed twice is subscribed
            // and set up only once, and its change events reach this container once.
            if (!_attachedElements.Add(element))
            {
                return;
            }
            if (element is INotifyPropertyChanged notifyingElement)
            {
                notifyingElement.PropertyChanged += Element_PropertyChanged;
            }
            // Apart from the hierarchy level, each call reaches a child container through one of
            // this class's setters. Those setters hand the value further down only when
            // SetProperty reports a change, so a subtree already holding the values is not walked
            // again.
            PropagateProjectCatalogues(element);
            PropagateItemNumberSchema(element);
            PropagateTaxRate(element);
            PropagateHourlyWage(element);
            PropagatePriceComponents(element);
            PropagateLabourTimeLabel(element);
            PropagatePriceAccuracyMessenger(element);
            PropagateHierarchyLevel(element, ChildHierarchyLevel);
        }

        private void DetachElement(IElement element)
        {
            // Only the subscription is removed; the settings handed down earlier stay on the
            // child. Remove returning false makes a second detach of the same child a no-op.
            if (!_attachedElements.Remove(element))
            {
                return;
            }
            if (element is INotifyPropertyChanged notifyingElement)
            {
                notifyingElement.PropertyChanged -= Element_PropertyChanged;
            }
        }

        /// <summary>
        /// Only direct children are subscribed, so a change deep in the tree arrives here through
        /// the chain of group totals below.
        /// </summary>
        private void Element_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (sender)
            {
                case Position position:
                    switch (e.PropertyName)
                    {
                        // These are the values CalculatePrices reads from a position: its deducted
                        // price, its rate for the split, and the two values that decide whether it
                        // counts.
                        case nameof(Position.DeductedPrice):
                        case nameof(Position.TaxRate):
                        case nameof(Position.PriceType):
                        case nameof(Position.ComissionStatus):
                            CalculatePrices();
                            break;
                        case nameof(Position.ItemNumber):
                            // A new item number gets the project schema again, so the new number
                            // carries it as well.
                            PropagateItemNumberSchema(position);
                            break;
                    }
                    break;
                // Senders of other types are ignored.
                case ServiceSpecificationGroup _:
                    switch (e.PropertyName)
                    {
                        // A group replaces this collection last, once all its totals are set.
                        case nameof(TotalPriceGrossByTaxRate):
                        // The names come from this class, which groups inherit, so they match the
                        // group's own properties.
                        case nameof(PriceType):
                        case nameof(ServiceSpecificationGroup.ComissionStatus):
                            CalculatePrices();
                            break;
                    }
                    break;
            }
        }

        #endregion

        #region Duplicates

        /// <summary>
        /// The check behind ContainsDuplicateItemNumbers walks the whole subtree on every read and
        /// compares item numbers by their string form with ordinal string equality. It skips
        /// elements whose number is missing or blank. Two positions shown as 01.10 give true; one
        /// at 01.10 and one without a number give false. Within this class, the setter below raises
        /// its only change notice.
        /// </summary>
        private bool _ignoreDuplicateItemNumbers;
        /// <summary>
        /// Turns the check of <see cref="ContainsDuplicateItemNumbers"/> off, e.g. while loading.
        /// </summary>
        public bool IgnoreDuplicateItemNumbers
        {
            get => _ignoreDuplicateItemNumbers;
            set
            {
                if (SetProperty(ref _ignoreDuplicateItemNumbers, value))
                {
                    OnPropertyChanged(nameof(ContainsDuplicateItemNumbers));
                }
            }
        }

        /// <summary>
        /// The id check groups every element below by Id, whatever its kind, so one element listed
        /// in two places also counts as a duplicate.
        /// </summary>
        private bool _ignoreDuplicateElementIds;
        /// <summary>
        /// Turns the check of <see cref="ContainsDuplicateElementIds"/> off, e.g. while loading.
        /// </summary>
        public bool IgnoreDuplicateElementIds
        {
            get => _ignoreDuplicateElementIds;
            set
            {
                if (SetProperty(ref _ignoreDuplicateElementIds, value))
                {
                    OnPropertyChanged(nameof(ContainsDuplicateElementIds));
                }
            }
        }

        /// <summary>
        /// True when two positions or groups below this container carry the same item number.
        /// </summary>
        public bool ContainsDuplicateItemNumbers => !IgnoreDuplicateItemNumbers
            && RecursiveElements()
                .OfType<INumberedElement>()
                .Select(e => e.ItemNumber?.StringRepresentation)
                .Where(itemNumber => !string.IsNullOrWhiteSpace(itemNumber))
                .GroupBy(itemNumber => itemNumber)
                .Any(g => g.Count() > 1);

        /// <summary>
        /// True when two elements below this container carry the same id.
        /// </summary>
        public bool ContainsDuplicateElementIds => !IgnoreDuplicateElementIds
            && RecursiveElements()
                .GroupBy(e => e.Id)
                .Any(g => g.Count() > 1);

        #endregion

        #region Project catalogues

        private ObservableCollection<Catalogue> _projectCatalogues;
        public ObservableCollection<Catalogue> ProjectCatalogues
        {
            // Created lazily through the setter, so the first read already hands the empty
            // collection to references and children.
            get => _projectCatalogues ?? (ProjectCatalogues = new ObservableCollection<Catalogue>());
            internal set
            {
                // Children are given this very instance, not a copy, so later edits to its
                // contents reach them without another propagation; only a new instance is handed
                // down.
                if (SetProperty(ref _projectCatalogues, value))
                {
                    PropagateProjectCatalogues();
                }
            }
        }

        private ObservableCollection<CatalogueReference> _catalogueReferences;
        public ObservableCollection<CatalogueReference> CatalogueReferences
        {
            get => _catalogueReferences ?? (CatalogueReferences = new ObservableCollection<CatalogueReference>());
            private set => SetProperty(ref _catalogueReferences, value, CatalogueReferences_CollectionChanged);
        }

        /// <summary>
        /// Any change in the list of references, including new ones, repeats the whole propagation,
        /// so an added reference gets the current catalogues.
        /// </summary>
        private void CatalogueReferences_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            PropagateProjectCatalogues();
        }

        private bool _ignoreProjectCataloguePropagation;
        /// <summary>
        /// Stops handing the catalogues down; turning it off again catches up.
        /// </summary>
        public bool IgnoreProjectCataloguePropagation
        {
            get => _ignoreProjectCataloguePropagation;
            set
            {
                // Propagation catches up only when the flag actually goes from on to off; turning
                // it on, or setting the same value again, does nothing more.
                if (SetProperty(ref _ignoreProjectCataloguePropagation, value) && !value)
                {
                    PropagateProjectCatalogues();
                }
            }
        }

        private void PropagateProjectCatalogues()
        {
            if (_ignoreProjectCataloguePropagation)
            {
                return;
            }
            // The != test compares references, so a reference that already holds this instance is
            // left alone.
            foreach (var catalogueReference in CatalogueReferences.Where(c => c != null && c.ProjectCatalogues != ProjectCatalogues))
            {
                catalogueReference.ProjectCatalogues = ProjectCatalogues;
            }
            foreach (var element in _attachedElements)
            {
                PropagateProjectCatalogues(element);
            }
        }

        private void PropagateProjectCatalogues(IElement element)
        {
            if (_ignoreProjectCataloguePropagation)
            {
                return;
            }
            switch (element)
            {
                // Four kinds of child receive the catalogues. A child container's setter then
                // repeats this step for its own children, unless its own ignore flag is set.
                case ElementContainerBase container when container.ProjectCatalogues != ProjectCatalogues:
                    container.ProjectCatalogues = ProjectCatalogues;
                    break;
                case Position position when position.ProjectCatalogues != ProjectCatalogues:
                    position.ProjectCatalogues = ProjectCatalogues;
                    break;
                case NoteText noteText when noteText.ProjectCatalogues != ProjectCatalogues:
                    noteText.ProjectCatalogues = ProjectCatalogues;
                    break;
                case ExecutionDescription executionDescription when executionDescription.ProjectCatalogues != ProjectCatalogues:
                    executionDescription.ProjectCatalogues = ProjectCatalogues;
                    break;
            }
        }

        #endregion

        #region Project settings handed down

        private ItemNumberSchema _projectItemNumberSchema;
        /// <summary>
        /// The schema of all item numbers below this container. A schema that is set is handed to
        /// the groups and to the item numbers of the positions.
        /// </summary>
        public ItemNumberSchema ProjectItemNumberSchema
        {
            get => _projectItemNumberSchema;
            set
            {
                if (SetProperty(ref _projectItemNumberSchema, value))
                {
                    foreach (var element in _attachedElements)
                    {
                        PropagateItemNumberSchema(element);
                    }
                }
            }
        }

        private void PropagateItemNumberSchema(IElement element)
        {
            // A null schema is not handed down, so clearing it here leaves the children's schemas
            // as they were.
            if (_projectItemNumberSchema == null)
            {
                return;
            }
            switch (element)
            {
                case ElementContainerBase container when container.ProjectItemNumberSchema != _projectItemNumberSchema:
                    container.ProjectItemNumberSchema = _projectItemNumberSchema;
                    break;
                // For a position the schema goes onto its ItemNumber, which is why a changed
                // ItemNumber triggers this again in Element_PropertyChanged.
                case Position position when position.ItemNumber.ItemNumberSchema != _projectItemNumberSchema:
                    position.ItemNumber.ItemNumberSchema = _projectItemNumberSchema;
                    break;
            }
        }

        private decimal _projectTaxRate;
        /// <summary>
        /// The tax rate as a fraction (0.19 for 19 %); positions without a rate of their own take it.
        /// </summary>
        public decimal ProjectTaxRate
        {
            get => _projectTaxRate;
            set
            {
                if (SetProperty(ref _projectTaxRate, value))
                {
                    foreach (var element in _attachedElements)
                    {
                        PropagateTaxRate(element);
                    }
                }
            }
        }

        private void PropagateTaxRate(IElement element)
        {
            switch (element)
            {
                // Unlike the catalogues and the schema, the rate is passed on without a
                // comparison. A child container's setter still stops when the value is equal, and
                // for a position the decision is left to SetTaxRateFromProject.
                case ElementContainerBase container:
                    container.ProjectTaxRate = _projectTaxRate;
                    break;
                case Position position:
                    position.SetTaxRateFromProject(_projectTaxRate);
                    break;
            }
        }

        private decimal _projectHourlyWage;
        /// <summary>
        /// The wage per hour that labour components without a wage of their own are priced with.
        /// </summary>
        public decimal ProjectHourlyWage
        {
            get => _projectHourlyWage;
            set
            {
                if (SetProperty(ref _projectHourlyWage, value))
                {
                    foreach (var element in _attachedElements)
                    {
                        PropagateHourlyWage(element);
                    }
                }
            }
        }

        private void PropagateHourlyWage(IElement element)
        {
            switch (element)
            {
                case ElementContainerBase container:
                    container.ProjectHourlyWage = _projectHourlyWage;
                    break;
                case Position position:
                    // For a position the wage goes to its labour components through
                    // SetHourlyWageFromServSpec; the position itself is not changed here.
                    position.LabourComponents.SetHourlyWageFromServSpec(_projectHourlyWage);
                    break;
            }
        }

        private ObservableCollection<string> _projectPriceComponents;
        /// <summary>
        /// The labels of the price components; positions are given components with these labels.
        /// </summary>
        public ObservableCollection<string> ProjectPriceComponents
        {
            get => _projectPriceComponents ?? (ProjectPriceComponents = new ObservableCollection<string>());
            set
            {
                // Replacing the list hands it down at once; edits to its contents do the same
                // through ProjectPriceComponents_CollectionChanged.
                if (SetProperty(ref _projectPriceComponents, value, ProjectPriceComponents_CollectionChanged))
                {
                    PropagatePriceComponents();
                }
            }
        }

        private void ProjectPriceComponents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            PropagatePriceComponents();
        }

        private void PropagatePriceComponents()
        {
            foreach (var element in _attachedElements)
            {
                PropagatePriceComponents(element);
            }
        }

        private void PropagatePriceComponents(IElement element)
        {
            // Null only before the first read of ProjectPriceComponents, whose getter creates the
            // list.
            if (_projectPriceComponents == null)
            {
                return;
            }
            switch (element)
            {
                case ElementContainerBase container when container.ProjectPriceComponents != _projectPriceComponents:
                    container.ProjectPriceComponents = _projectPriceComponents;
                    break;
                // A position is rewritten only when the project has labels and the position's
                // first labels differ from them. With project labels Wage, Material, a position
                // with Wage, Material, Extra is kept. A position with Material, Wage, or with Wage
                // alone, gets SetPriceComponents with a copy of the list.
                case Position position when _projectPriceComponents.Any()
                    && !position.PriceComponents.Select(pc => pc?.Label).Take(_projectPriceComponents.Count).SequenceEqual(_projectPriceComponents):
                    position.SetPriceComponents(_projectPriceComponents.ToList());
                    break;
            }
        }

        private string _projectLabourTimeLabel;
        /// <summary>
        /// The label of the labour time, e.g. "Zeitansatz".
        /// </summary>
        public string ProjectLabourTimeLabel
        {
            get => _projectLabourTimeLabel;
            set
            {
                if (SetProperty(ref _projectLabourTimeLabel, value))
                {
                    foreach (var element in _attachedElements)
                    {
                        PropagateLabourTimeLabel(element);
                    }
                }
            }
        }

        private void PropagateLabourTimeLabel(IElement element)
        {
            // Only containers take the label; positions are not given it here.
            if (element is ElementContainerBase container)
            {
                container.ProjectLabourTimeLabel = _projectLabourTimeLabel;
            }
        }

        private PriceAccuracyMessenger _priceAccuracyMessenger;
        /// <summary>
        /// The project's rounding settings, shared by every container and position of a project.
        /// </summary>
        internal PriceAccuracyMessenger PriceAccuracyMessenger
        {
            get => _priceAccuracyMessenger;
            set
            {
                // A child container recalculates in its own setter and raises total changes that
                // reach Element_PropertyChanged. The counter holds those back, and the one
                // CalculatePrices afterwards rounds with the new messenger.
                if (SetProperty(ref _priceAccuracyMessenger, value, PriceAccuracyMessenger_PropertyChanged))
                {
                    _suspendPriceCalculation++;
                    try
                    {
                        foreach (var element in _attachedElements)
                        {
                            PropagatePriceAccuracyMessenger(element);
                        }
                    }
                    finally
                    {
                        _suspendPriceCalculation--;
                    }
                    CalculatePrices();
                }
            }
        }

        private void PriceAccuracyMessenger_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Called for property changes of the messenger; any such change leads to a
            // recalculation with its current values.
            CalculatePrices();
        }

        private void PropagatePriceAccuracyMessenger(IElement element)
        {
            switch (element)
            {
                case ElementContainerBase container:
                    container.PriceAccuracyMessenger = _priceAccuracyMessenger;
                    break;
                case Position position:
                    position.PriceAccuracyMessenger = _priceAccuracyMessenger;
                    break;
            }
        }

        /// <summary>
        /// The hierarchy level of the direct children: 0 below a service specification, one more
        /// than the group's own level below a group.
        /// </summary>
        private int ChildHierarchyLevel => this is ServiceSpecificationGroup group ? group.HierarchyLevel + 1 : 0;

        /// <summary>
        /// Sets the hierarchy level of every child; groups pass it on to their own children.
        /// </summary>
        protected void PropagateHierarchyLevel()
        {
            // Read once so every child gets the same level; below a group at level 1 each child
            // becomes 2.
            var childHierarchyLevel = ChildHierarchyLevel;
            foreach (var element in _attachedElements)
            {
                PropagateHierarchyLevel(element, childHierarchyLevel);
            }
        }

        private static void PropagateHierarchyLevel(IElement element, int hierarchyLevel)
        {
            // Only groups and positions carry a level here; other kinds of children are skipped.
            switch (element)
            {
                case ServiceSpecificationGroup group:
                    group.HierarchyLevel = hierarchyLevel;
                    break;
                case Position position:
                    position.HierarchyLevel = hierarchyLevel;
                    break;
            }
        }

        #endregion

        #region Prices

        private bool _ignoreChildPriceUpdates;
        /// <summary>
        /// Stops recalculating the totals on changes of the children, e.g. while loading; turning
        /// it off again recalculates once.
        /// </summary>
        public bool IgnoreChildPriceUpdates
        {
            get => _ignoreChildPriceUpdates;
            set
            {
                // Turning the flag off recalculates once; turning it on does not. While it is on,
                // every CalculatePrices call returns early, including those from deduction and
                // messenger changes.
                if (SetProperty(ref _ignoreChildPriceUpdates, value) && !value)
                {
                    CalculatePrices();
                }
            }
        }

        private decimal _deductionFactor;
        /// <summary>
        /// The deduction on the total as a fraction (0.03 for 3 %).
        /// </summary>
        public decimal DeductionFactor
        {
            get => _deductionFactor;
            set
            {
                // With a factor of 0.03 and a total of 1000 the deducted price becomes 970, unless
                // AbsoluteDeduction is set.
                if (SetProperty(ref _deductionFactor, value))
                {
                    CalculatePrices();
                }
            }
        }

        private decimal? _absoluteDeduction;
        /// <summary>
        /// A deduction given as an amount; when set, it is used instead of <see cref="DeductionFactor"/>.
        /// </summary>
        public decimal? AbsoluteDeduction
        {
            get => _absoluteDeduction;
            set
            {
                // With 50 against a total of 1000, the deducted price is 950 and the split by tax
                // rate uses a factor of 0.05. Setting it back to null returns to DeductionFactor.
                if (SetProperty(ref _absoluteDeduction, value))
                {
                    CalculatePrices();
                }
            }
        }

        private PriceType _priceType;
        /// <summary>
        /// <see cref="PriceType.WithoutTotal"/> keeps this container's total out of its parent's.
        /// </summary>
        public PriceType PriceType
        {
            get => _priceType;
            // No recalculation here: this container's own totals do not depend on it, and the
            // parent reacts to PriceType through Element_PropertyChanged.
            set => SetProperty(ref _priceType, value);
        }

        private decimal _totalPrice;
        /// <summary>
        /// The sum of the deducted prices of the children that count into the total.
        /// </summary>
        public decimal TotalPrice
        {
            get => _totalPrice;
            private set => SetProperty(ref _totalPrice, value);
        }

        private decimal _deductedPrice;
        /// <summary>
        /// <see cref="TotalPrice"/> after this container's deduction.
        /// </summary>
        public decimal DeductedPrice
        {
            get => _deductedPrice;
            private set => SetProperty(ref _deductedPrice, value);
        }

        private decimal _totalPriceGross;
        /// <summary>
        /// <see cref="TotalPrice"/> with tax, each part by its own tax rate.
        /// </summary>
        public decimal TotalPriceGross
        {
            get => _totalPriceGross;
            private set => SetProperty(ref _totalPriceGross, value);
        }

        private decimal _totalPriceGrossDeducted;
        /// <summary>
        /// <see cref="DeductedPrice"/> with tax, each part by its own tax rate.
        /// </summary>
        public decimal TotalPriceGrossDeducted
        {
            get => _totalPriceGrossDeducted;
            private set => SetProperty(ref _totalPriceGrossDeducted, value);
        }

        private ObservableCollection<GrossPriceComponent> _totalPriceGrossByTaxRate;
        /// <summary>
        /// The net total of the children split by tax rate, with this container's deduction.
        /// </summary>
        public ObservableCollection<GrossPriceComponent> TotalPriceGrossByTaxRate
        {
            // Created on first read directly through the field, so no change notice is raised for
            // the empty list.
            get => _totalPriceGrossByTaxRate ?? (_totalPriceGrossByTaxRate = new ObservableCollection<GrossPriceComponent>());
            internal set => SetProperty(ref _totalPriceGrossByTaxRate, value);
        }

        /// <summary>
        /// A child counts only with PriceType.WithTotal and a status other than Removed; a
        /// WithTotal position with status Removed adds nothing to the total or the split.
        /// </summary>
        private static bool CountsIntoTotal(PriceType priceType, ComissionStatus comissionStatus)
            => priceType == PriceType.WithTotal && comissionStatus != ComissionStatus.Removed;

        /// <summary>
        /// Sums the children: positions and groups with <see cref="PriceType.WithTotal"/> that are not
        /// removed give their deducted price, split by their tax rates. Rounded like the positions,
        /// by the project's <see cref="PriceAccuracyMessenger"/>.
        /// </summary>
        private void CalculatePrices()
        {
            // Either switch stops the calculation without resetting anything, so the totals keep
            // their last values until a later call.
            if (_ignoreChildPriceUpdates || _suspendPriceCalculation > 0)
            {
                return;
            }
            // Without a messenger, the project defaults decide the rounding.
            var accuracy = _priceAccuracyMessenger?.PriceAccuracy ?? Project.DEFAULT_PRICE_ACCURACY;
            var roundingMode = _priceAccuracyMessenger?.RoundingMode ?? Project.DEFAULT_ROUNDING_MODE;

            var total = decimal.Zero;
            // A list of rate and amount pairs keeps the rates in the order they first appear among
            // the children, and that order becomes the order of TotalPriceGrossByTaxRate.
            var netByTaxRate = new List<KeyValuePair<decimal, decimal>>();
            void AddNet(decimal taxRate, decimal net)
            {
                var index = netByTaxRate.FindIndex(n => n.Key == taxRate);
                if (index < 0)
                {
                    netByTaxRate.Add(new KeyValuePair<decimal, decimal>(taxRate, net));
                }
                else
                {
                    netByTaxRate[index] = new KeyValuePair<decimal, decimal>(taxRate, netByTaxRate[index].Value + net);
                }
            }

            // Only direct children are read; a group brings in its subtree through its own
            // DeductedPrice and tax split, and nulls match no case. A 19 % position at 100, a 7 %
            // position at 50 and a group with a 19 % part of 200 give the split 0.19: 300 and
            // 0.07: 50.
            foreach (var element in Elements)
            {
                switch (element)
                {
                    case Position position when CountsIntoTotal(position.PriceType, position.ComissionStatus):
                        total += position.DeductedPrice;
                        AddNet(position.TaxRate, position.DeductedPrice);
                        break;
                    case ServiceSpecificationGroup group when CountsIntoTotal(group.PriceType, group.ComissionStatus):
                        total += group.DeductedPrice;
                        foreach (var part in group.TotalPriceGrossByTaxRate)
                        {
                            AddNet(part.TaxRate, part.TotalDeducted);
                        }
                        break;
                }
            }

            // The deduction applies once to the sum of the children. The net amounts in the split
            // stay undeducted and carry the effective factor instead.
            var deductedPrice = _absoluteDeduction.HasValue
                ? total - _absoluteDeduction.Value
                : total * (decimal.One - _deductionFactor);
            // An absolute deduction is turned into a factor for the split; a zero total gives 0,
            // so the division cannot fail.
            var effectiveDeductionFactor = _absoluteDeduction.HasValue
                ? (total == decimal.Zero ? decimal.Zero : _absoluteDeduction.Value / total)
                : _deductionFactor;
            var grossPriceComponents = netByTaxRate
                .Select(n => new GrossPriceComponent
                {
                    TaxRate = n.Key,
                    DeductionFactor = effectiveDeductionFactor,
                    TotalNet = n.Value
                })
                .ToList();

            // All four totals are rounded the same way, while the split components keep their
            // unrounded net amounts.
            var newTotalPrice = total.WithRounding(accuracy, roundingMode);
            var newDeductedPrice = deductedPrice.WithRounding(accuracy, roundingMode);
            var newTotalPriceGross = grossPriceComponents.Sum(c => c.TotalGross).WithRounding(accuracy, roundingMode);
            var newTotalPriceGrossDeducted = grossPriceComponents.Sum(c => c.TotalGrossDeducted).WithRounding(accuracy, roundingMode);

            // Compared before any setter runs, so an unchanged result raises no events and the
            // parent is not made to recalculate, which ends the chain upward. Count is checked
            // because Zip stops at the shorter list. The parts are compared in order, so the same
            // rates in a new order count as a change.
            var isUnchanged = newTotalPrice == _totalPrice
                && newDeductedPrice == _deductedPrice
                && newTotalPriceGross == _totalPriceGross
                && newTotalPriceGrossDeducted == _totalPriceGrossDeducted
                && TotalPriceGrossByTaxRate.Count == grossPriceComponents.Count
                && TotalPriceGrossByTaxRate.Zip(grossPriceComponents, (o, n) => o.TaxRate == n.TaxRate && o.TotalNet == n.TotalNet && o.DeductionFactor == n.DeductionFactor).All(same => same);
            if (isUnchanged)
            {
                return;
            }

            TotalPrice = newTotalPrice;
            DeductedPrice = newDeductedPrice;
            TotalPriceGross = newTotalPriceGross;
            TotalPriceGrossDeducted = newTotalPriceGrossDeducted;
            // Replaced last: a parent recalculates on this change and then reads all totals above.
            TotalPriceGrossByTaxRate = new ObservableCollection<GrossPriceComponent>(grossPriceComponents);
        }

        #endregion

        protected override void OnDispose()
        {
            // A snapshot, because DetachElement removes from the set being walked.
            foreach (var element in _attachedElements.ToList())
            {
                DetachElement(element);
            }
            if (_elements != null)
            {
                // Removing the collection handler as well keeps later edits of the list from
                // attaching children to a disposed container.
                _elements.CollectionChanged -= Elements_CollectionChanged;
            }
            base.OnDispose();
        }
    }
}
