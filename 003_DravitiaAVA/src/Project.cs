using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA
{
    public class Project : IdElement
    {
        public const int DEFAULT_PRICE_ACCURACY = 3;
        public const PriceRoundingMode DEFAULT_ROUNDING_MODE = PriceRoundingMode.Normal;

        public Project()
            : base()
        {
            // The messenger holds the values, so its change events are re-raised under the
            // project's own property names to keep bindings on the project informed.
            _priceAccuracyMessenger.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(PriceAccuracy))
                {
                    OnPropertyChanged(nameof(PriceAccuracy));
                }

                if (e.PropertyName == nameof(UnitPriceAccuracy))
                {
                    OnPropertyChanged(nameof(UnitPriceAccuracy));
                }

                // This raises the name of the enum type, which matches the PriceRoundingMode
                // property name, not the messenger's RoundingMode.
                if (e.PropertyName == nameof(PriceAccuracyMessenger.RoundingMode))
                {
                    OnPropertyChanged(nameof(PriceRoundingMode));
                }

                if (e.PropertyName == nameof(PriceAccuracyMessenger.ForceStrictTotals))
                {
                    OnPropertyChanged(nameof(ForceStrictTotals));
                }
            };
        }
        
        private readonly PriceAccuracyMessenger _priceAccuracyMessenger = new PriceAccuracyMessenger();

        public int PriceAccuracy { get => _priceAccuracyMessenger.PriceAccuracy; set => _priceAccuracyMessenger.PriceAccuracy = value; }        
        /// <summary>
        /// Optional accuracy value for unit prices. This will fall back to
        /// the <see cref="PriceAccuracy"/> value if not present.
        /// </summary>
        public int? UnitPriceAccuracy { get => _priceAccuracyMessenger.UnitPriceAccuracy; set => _priceAccuracyMessenger.UnitPriceAccuracy = value; }

        public PriceRoundingMode PriceRoundingMode { get => _priceAccuracyMessenger.RoundingMode; set => _priceAccuracyMessenger.RoundingMode = value; }

        /// <summary>
        /// The Subtotal, AgainstChargeTotal and further totals are always
        /// computed, so that they text-wise match their single elements.
        /// This only needs to be disabled in exceptional scenarios.
        /// </summary>
        public bool ForceStrictTotals { get => _priceAccuracyMessenger.ForceStrictTotals; set => _priceAccuracyMessenger.ForceStrictTotals = value; }

        private ProjectInformation _projectInformation;
        public ProjectInformation ProjectInformation
        {
            // Lazily creates the information object through the setter so it is propagated to the
            // specifications on first access.
            get => _projectInformation ?? (ProjectInformation = new ProjectInformation());
            set
            {
                if (SetProperty(ref _projectInformation, value))
                {
                    PropagateProjectInformation();
                }
            }
        }

        private ObservableCollection<ServiceSpecification> _serviceSpecifications;
        public ObservableCollection<ServiceSpecification> ServiceSpecifications
        {
            // Creating through the setter subscribes the collection-changed handler and runs
            // propagation.
            get => _serviceSpecifications ?? (ServiceSpecifications = new ObservableCollection<ServiceSpecification>());
            internal set
            {
                if (SetProperty(ref _serviceSpecifications, value, ServiceSpecifications_CollectionChanged))
                {
                    PropagateProjectInformation();
                }
            }
        }

        /// <summary>
        /// Shows the current id of the <see cref="Identifier.ID"/> entry in a loaded
        /// or exported .x83 GAEB file.
        /// </summary>
        private string _gaebXmlId;
        public string GaebXmlId { get => _gaebXmlId; set => SetProperty(ref _gaebXmlId, value); }

        /// <summary>
        /// Specifications already sharing this ProjectInformation are not reassigned it, but every
        /// specification is handed the shared messenger; null entries are ignored.
        /// </summary>
        private void PropagateProjectInformation()
        {
            foreach (var serv in ServiceSpecifications.Where(currentServSpec => currentServSpec != null))
            {
                if (!ReferenceEquals(serv.ProjectInformation, ProjectInformation))
                {
                    serv.ProjectInformation = ProjectInformation;
                }
                // All specifications share the single messenger instance, so one change at project
                // level reaches every one of them.
                serv.PriceAccuracyMessenger = _priceAccuracyMessenger;
            }
        }

        private void ServiceSpecifications_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Removals, moves and resets without new items need no propagation; only added
            // specifications must receive the shared information and messenger.
            if (e.NewItems == null)
            {
                return;
            }
            PropagateProjectInformation();
        }

        protected override void OnDispose()
        {
            // Unsubscribing through the getter would create a new empty collection if none existed
            // yet.
            ServiceSpecifications.CollectionChanged -= ServiceSpecifications_CollectionChanged;
            base.OnDispose();
        }

        public Project Copy(bool keepId) => Internal.ProjectCopyExtensions.CopyProject(this, keepId);
    }
}
