/*
 * Keeps a service specification's project-wide values in step with two objects it holds: a
 * ProjectInformation and a PriceInformation. Replacing either through its setter moves the change
 * handlers from the old instance to the new one and copies its values into the base's
 * ProjectItemNumberSchema, ProjectPriceComponents, ProjectLabourTimeLabel, ProjectTaxRate and
 * ProjectHourlyWage. After that the handlers copy single changes across: project information flows
 * one way into the specification, while tax rate and hourly wage flow both ways, from the price
 * information by its handler and back by the constructor's handler. Both getters create an object
 * through the setter when none is held, so a lazily made one is wired up like one set from
 * outside.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Internal;

namespace Dravitia.AVA.Contents
{
    /// <summary>
    /// A service specification (Leistungsverzeichnis) of a <see cref="Project"/>: the root container of
    /// groups, positions and texts, with its dates, parties and price information. Its item number
    /// schema, price components and labour time label follow the <see cref="ProjectInformation"/>,
    /// its tax rate and hourly wage the <see cref="PriceInformation"/>.
    /// </summary>
    public class ServiceSpecification : ElementContainerBase
    {
        /// <summary>
        /// Subscribes to the object's own PropertyChanged, so ProjectTaxRate and ProjectHourlyWage,
        /// which come from the base, reach the price information; the handler stays attached for
        /// the object's lifetime.
        /// </summary>
        public ServiceSpecification()
        {
            // A tax rate or wage set on the specification is written back into its price information.
            PropertyChanged += (s, e) =>
            {
                // Reading PriceInformation here can create it, and a new one already carries
                // ProjectTaxRate, so the comparison is equal and nothing is written. The
                // inequality check also ends the round trip: the price information reporting the
                // new rate sets ProjectTaxRate to that same value, and this check then finds both
                // equal. Example: ProjectTaxRate set to 19 while TaxRate is 7 writes 19 into
                // TaxRate once.
                if (e.PropertyName == nameof(ProjectTaxRate) && PriceInformation.TaxRate != ProjectTaxRate)
                {
                    PriceInformation.TaxRate = ProjectTaxRate;
                }
                // The same guard for the hourly wage, so a wage change crosses over at most once.
                if (e.PropertyName == nameof(ProjectHourlyWage) && PriceInformation.HourlyWage != ProjectHourlyWage)
                {
                    PriceInformation.HourlyWage = ProjectHourlyWage;
                }
            };
        }

        private ProjectInformation _projectInformation;
        /// <summary>
        /// Shared with the project; never null.
        /// </summary>
        public ProjectInformation ProjectInformation
        {
            // The assignment goes through the setter, so a lazily created object gets its handlers
            // attached and pushes its empty label list and null labour time label into the
            // specification; the specification's schema stays, as the new object has none.
            get => _projectInformation ?? (ProjectInformation = new ProjectInformation());
            set
            {
                // Captured before SetProperty overwrites the field, because SetProperty only moves
                // the handler for the object's own PropertyChanged and the price component handler
                // must be taken off the old object's list here.
                var oldProjectInformation = _projectInformation;
                // False for the same instance, so reassigning the current object neither attaches
                // handlers twice nor pushes its values again. Setting null detaches both handlers
                // but leaves the pushed values in place; the next read of the getter then creates
                // a fresh object.
                if (SetProperty(ref _projectInformation, value, ProjectInformation_PropertyChanged))
                {
                    if (oldProjectInformation != null)
                    {
                        oldProjectInformation.PriceComponents.CollectionChanged -= ProjectInformationPriceComponents_CollectionChanged;
                    }
                    if (value != null)
                    {
                        value.PriceComponents.CollectionChanged += ProjectInformationPriceComponents_CollectionChanged;
                        // A specification keeps its own schema while the project information has none.
                        if (value.ItemNumberSchema != null)
                        {
                            ProjectItemNumberSchema = value.ItemNumberSchema;
                        }
                        // Unlike the schema, the label list and the labour time label are taken
                        // even when empty or null, replacing what the specification held.
                        ProjectPriceComponents = value.PriceComponents;
                        ProjectLabourTimeLabel = value.LabourTimeLabel;
                    }
                }
            }
        }

        /// <summary>
        /// Only these two property names are forwarded; other changes, such as currency or parties,
        /// do not affect the specification. It reads _projectInformation instead of sender, which
        /// is the same object because the handler is attached only to the current one.
        /// </summary>
        private void ProjectInformation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Contents.ProjectInformation.ItemNumberSchema):
                    ProjectItemNumberSchema = _projectInformation.ItemNumberSchema;
                    break;
                case nameof(Contents.ProjectInformation.LabourTimeLabel):
                    ProjectLabourTimeLabel = _projectInformation.LabourTimeLabel;
                    break;
            }
        }

        /// <summary>
        /// Any add, remove, replace or reset of the labels lands here; the sender and event details
        /// are not used.
        /// </summary>
        private void ProjectInformationPriceComponents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Links the list again in case the specification was given another one meanwhile.
            ProjectPriceComponents = _projectInformation.PriceComponents;
        }

        private PriceInformation _priceInformation;
        /// <summary>
        /// Tax rate, hourly wage, deduction and trade discounts; never null. One created on first
        /// access takes the specification's tax rate and hourly wage.
        /// </summary>
        public PriceInformation PriceInformation
        {
            // Built with the current ProjectTaxRate and ProjectHourlyWage because the setter
            // copies the object's values back, which then leaves both unchanged. Example: with
            // ProjectTaxRate 19 the first read creates TaxRate 19, and the setter assigns 19
            // again.
            get => _priceInformation ?? (PriceInformation = new PriceInformation { TaxRate = ProjectTaxRate, HourlyWage = ProjectHourlyWage });
            set
            {
                // SetProperty stores the object and attaches the handler first, so when
                // ProjectTaxRate then changes, the constructor's handler compares against the new
                // object and finds equal values. A replacing object's rate and wage override the
                // specification's; setting null detaches the handler and keeps the last values for
                // the next lazily created object.
                if (SetProperty(ref _priceInformation, value, PriceInformation_PropertyChanged) && value != null)
                {
                    ProjectTaxRate = value.TaxRate;
                    ProjectHourlyWage = value.HourlyWage;
                }
            }
        }

        /// <summary>
        /// Carries changes on the held price information into the specification; any other property
        /// of it is not forwarded. The field is read directly, as the handler is attached only to
        /// the object the field holds.
        /// </summary>
        private void PriceInformation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ServiceSpecificationContents.PriceInformation.TaxRate):
                    ProjectTaxRate = _priceInformation.TaxRate;
                    break;
                case nameof(ServiceSpecificationContents.PriceInformation.HourlyWage):
                    ProjectHourlyWage = _priceInformation.HourlyWage;
                    break;
            }
        }

        /// <summary>
        /// Changes made inside the bidder object are not reported by the specification, as this
        /// setter attaches no handler; the same holds for CommerceProperties.
        /// </summary>
        private PartyInformation _bidder;
        public PartyInformation Bidder
        {
            get => _bidder;
            set => SetProperty(ref _bidder, value);
        }

        private string _bidderDiscriminator;
        /// <summary>
        /// Tells apart the offers of several bidders on the same service specification.
        /// </summary>
        public string BidderDiscriminator
        {
            get => _bidderDiscriminator;
            set => SetProperty(ref _bidderDiscriminator, value);
        }

        private string _gaebXmlId;
        public string GaebXmlId
        {
            get => _gaebXmlId;
            set => SetProperty(ref _gaebXmlId, value);
        }

        private ExchangePhase _exchangePhase;
        public ExchangePhase ExchangePhase
        {
            get => _exchangePhase;
            set => SetProperty(ref _exchangePhase, value);
        }

        private Origin _origin;
        /// <summary>
        /// The format the service specification was read from.
        /// </summary>
        public Origin Origin
        {
            get => _origin;
            set => SetProperty(ref _origin, value);
        }

        private string _originDetail;
        public string OriginDetail
        {
            get => _originDetail;
            set => SetProperty(ref _originDetail, value);
        }

        /// <summary>
        /// Set to the UTC time at construction, while the other DateTime properties are
        /// non-nullable and start as DateTime.MinValue until set.
        /// </summary>
        private DateTime _creationDate = DateTime.UtcNow;
        public DateTime CreationDate
        {
            get => _creationDate;
            set => SetProperty(ref _creationDate, value);
        }

        private DateTime _offerByDate;
        public DateTime OfferByDate
        {
            get => _offerByDate;
            set => SetProperty(ref _offerByDate, value);
        }

        private DateTime _decisionDate;
        public DateTime DecisionDate
        {
            get => _decisionDate;
            set => SetProperty(ref _decisionDate, value);
        }

        private DateTime _bidDate;
        public DateTime BidDate
        {
            get => _bidDate;
            set => SetProperty(ref _bidDate, value);
        }

        private decimal _warrantyBondPercentage;
        public decimal WarrantyBondPercentage
        {
            get => _warrantyBondPercentage;
            set => SetProperty(ref _warrantyBondPercentage, value);
        }

        private decimal _executionGuaranteePercentage;
        public decimal ExecutionGuaranteePercentage
        {
            get => _executionGuaranteePercentage;
            set => SetProperty(ref _executionGuaranteePercentage, value);
        }

        private string _submissionLocation;
        public string SubmissionLocation
        {
            get => _submissionLocation;
            set => SetProperty(ref _submissionLocation, value);
        }

        private string _description;
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        private string _name;
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        private DateTime _plannedExecutionStart;
        public DateTime PlannedExecutionStart
        {
            get => _plannedExecutionStart;
            set => SetProperty(ref _plannedExecutionStart, value);
        }

        private DateTime _plannedExecutionEnd;
        public DateTime PlannedExecutionEnd
        {
            get => _plannedExecutionEnd;
            set => SetProperty(ref _plannedExecutionEnd, value);
        }

        private DateTime _contractDate;
        public DateTime ContractDate
        {
            get => _contractDate;
            set => SetProperty(ref _contractDate, value);
        }

        private string _contractIdentifier;
        public string ContractIdentifier
        {
            get => _contractIdentifier;
            set => SetProperty(ref _contractIdentifier, value);
        }

        private WarrantyDuration _warrantyDuration;
        public WarrantyDuration WarrantyDuration
        {
            get => _warrantyDuration;
            set => SetProperty(ref _warrantyDuration, value);
        }

        private DateTime _warrantyEnd;
        public DateTime WarrantyEnd
        {
            get => _warrantyEnd;
            set => SetProperty(ref _warrantyEnd, value);
        }

        private DateTime _approvalDate;
        public DateTime ApprovalDate
        {
            get => _approvalDate;
            set => SetProperty(ref _approvalDate, value);
        }

        private string _typeOfApproval;
        public string TypeOfApproval
        {
            get => _typeOfApproval;
            set => SetProperty(ref _typeOfApproval, value);
        }

        private string _addendumNumber;
        public string AddendumNumber
        {
            get => _addendumNumber;
            set => SetProperty(ref _addendumNumber, value);
        }

        /// <summary>
        /// Nullable, so null means no status is recorded, which is different from the enum's zero
        /// value Unknown.
        /// </summary>
        private AddendumStatus? _addendumStatus;
        public AddendumStatus? AddendumStatus
        {
            get => _addendumStatus;
            set => SetProperty(ref _addendumStatus, value);
        }

        /// <summary>
        /// Unlike ProjectInformation and PriceInformation, this has no lazy default and stays null
        /// until set.
        /// </summary>
        private ServiceSpecificationCommerceProperties _commerceProperties;
        public ServiceSpecificationCommerceProperties CommerceProperties
        {
            get => _commerceProperties;
            set => SetProperty(ref _commerceProperties, value);
        }

        /// <summary>
        /// Creates a deep copy; with <paramref name="keepId"/> false all ids are new and the references
        /// between the elements are pointed at the copies.
        /// </summary>
        public ServiceSpecification Copy(bool keepId) => this.CopyServiceSpecification(keepId);
    }
}
