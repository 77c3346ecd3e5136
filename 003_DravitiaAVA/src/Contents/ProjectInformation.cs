/*
 * Holds project-wide data as bindable properties, each setter raising PropertyChanged only when
 * the new value differs from the stored one. The four collections are get-only and created with
 * the object, so handlers attached to them are never cut off by a replaced collection. Copy builds
 * an independent object: plain values and strings are assigned, parties and the item number schema
 * go through their own Copy methods, and the lists and the type map are filled entry by entry. A
 * ServiceSpecification holding this object listens to its ItemNumberSchema, LabourTimeLabel and
 * PriceComponents, so changes there reach the specification.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dravitia.AVA.Contents
{
    /// <summary>
    /// Information valid for the whole project: parties, currency, item number schema, price
    /// components and award data. A service specification takes its item number schema, price
    /// components and labour time label from here.
    /// </summary>
    public class ProjectInformation : BindableBase
    {
        private PartyInformation _buyer;
        public PartyInformation Buyer
        {
            get => _buyer;
            set => SetProperty(ref _buyer, value);
        }

        private string _description;
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        private string _descriptionShort;
        public string DescriptionShort
        {
            get => _descriptionShort;
            set => SetProperty(ref _descriptionShort, value);
        }

        private string _name;
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        private PartyInformation _site;
        public PartyInformation Site
        {
            get => _site;
            set => SetProperty(ref _site, value);
        }

        /// <summary>
        /// Replacing the schema raises PropertyChanged, which a ServiceSpecification holding this
        /// object uses to take the new schema; changes made inside the schema object are not
        /// reported through this property.
        /// </summary>
        private ItemNumberSchema _itemNumberSchema;
        public ItemNumberSchema ItemNumberSchema
        {
            get => _itemNumberSchema;
            set => SetProperty(ref _itemNumberSchema, value);
        }

        private string _currencyShort;
        public string CurrencyShort
        {
            get => _currencyShort;
            set => SetProperty(ref _currencyShort, value);
        }

        private string _currencyLong;
        public string CurrencyLong
        {
            get => _currencyLong;
            set => SetProperty(ref _currencyLong, value);
        }

        /// <summary>
        /// A new label is passed on to a ServiceSpecification holding this object, which copies it
        /// into its own labour time label.
        /// </summary>
        private string _labourTimeLabel;
        public string LabourTimeLabel
        {
            get => _labourTimeLabel;
            set => SetProperty(ref _labourTimeLabel, value);
        }

        /// <summary>
        /// The labels of the price components every position is priced by.
        /// </summary>
        public ObservableCollection<string> PriceComponents { get; } = new ObservableCollection<string>();

        /// <summary>
        /// The kind of each price component, by label.
        /// </summary>
        public Dictionary<string, PriceComponentType> PriceComponentTypes { get; } = new Dictionary<string, PriceComponentType>();

        private bool _bidderCommentAllowed;
        public bool BidderCommentAllowed
        {
            get => _bidderCommentAllowed;
            set => SetProperty(ref _bidderCommentAllowed, value);
        }

        private bool _sideOffersAllowed;
        public bool SideOffersAllowed
        {
            get => _sideOffersAllowed;
            set => SetProperty(ref _sideOffersAllowed, value);
        }

        private AwardType _awardType;
        public AwardType AwardType
        {
            get => _awardType;
            set => SetProperty(ref _awardType, value);
        }

        private SpecialAwardKind _specialAwardKind;
        public SpecialAwardKind SpecialAwardKind
        {
            get => _specialAwardKind;
            set => SetProperty(ref _specialAwardKind, value);
        }

        /// <summary>
        /// The list accepts null entries; Copy leaves them out.
        /// </summary>
        public ObservableCollection<PartyInformation> Requesters { get; } = new ObservableCollection<PartyInformation>();

        public ObservableCollection<PartyInformation> NotificationSites { get; } = new ObservableCollection<PartyInformation>();

        /// <summary>
        /// keepId is handed to every PartyInformation copy, while the schema is copied without it;
        /// a null Buyer, Site or schema stays null in the copy.
        /// </summary>
        public ProjectInformation Copy(bool keepId)
        {
            // The initializer runs each setter, but no handler is attached to the new object yet,
            // so its PropertyChanged events reach no one.
            var copy = new ProjectInformation
            {
                Buyer = Buyer?.Copy(keepId),
                Description = Description,
                DescriptionShort = DescriptionShort,
                Name = Name,
                Site = Site?.Copy(keepId),
                ItemNumberSchema = ItemNumberSchema?.Copy(),
                CurrencyShort = CurrencyShort,
                CurrencyLong = CurrencyLong,
                LabourTimeLabel = LabourTimeLabel,
                BidderCommentAllowed = BidderCommentAllowed,
                SideOffersAllowed = SideOffersAllowed,
                AwardType = AwardType,
                SpecialAwardKind = SpecialAwardKind
            };
            // Strings are immutable, so adding the same values gives the copy its own list with no
            // shared state; the order is kept.
            foreach (var priceComponent in PriceComponents)
            {
                copy.PriceComponents.Add(priceComponent);
            }
            // Add cannot throw for a duplicate here, since the keys come from a dictionary built
            // with the same default, case-sensitive comparer and are therefore unique.
            foreach (var priceComponentType in PriceComponentTypes)
            {
                copy.PriceComponentTypes.Add(priceComponentType.Key, priceComponentType.Value);
            }
            // Null requesters are dropped, so the copy can hold fewer entries than the original;
            // the remaining order is kept.
            foreach (var requester in Requesters.Where(r => r != null))
            {
                copy.Requesters.Add(requester.Copy(keepId));
            }
            // As for requesters, null entries are dropped and the rest copied in order.
            foreach (var notificationSite in NotificationSites.Where(n => n != null))
            {
                copy.NotificationSites.Add(notificationSite.Copy(keepId));
            }
            return copy;
        }
    }
}
