/*
 * Holds the rules item numbers follow: an ordered list of tiers, each with a length, character
 * type, role and step, plus a separator, filler characters and flags that switch padding and
 * identifier transformations off. Each setter goes through SetProperty from BindableBase, and the
 * single-character settings coerce invalid input back to their defaults. TotalLength is the sum of
 * the non-null tiers' lengths, recomputed when the collection is replaced or changes.
 * IsCorrectlyDefined checks the tier roles against the layout rules, and both classes offer Copy
 * to build duplicates with their own tier objects.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Collections.Specialized;

namespace Dravitia.AVA.Contents
{
    public class ItemNumberSchema : BindableBase
    {
        /// <summary>
        /// The ItemNumber extension getters also fall back to these defaults when a schema or one
        /// of its values is null.
        /// </summary>
        public const string DEFAULT_SEPARATOR = ".";
        public const string DEFAULT_FILLER = "0";
        public const string DEFAULT_SKIPPED_TIERS_FILLER = "_";

        public ItemNumberSchema()
        {
        }

        private bool _skipNonExistingLevelsInPositionItemNumbers;
        public bool SkipNonExistingLevelsInPositionItemNumbers
        {
            get { return _skipNonExistingLevelsInPositionItemNumbers; }
            set { SetProperty(ref _skipNonExistingLevelsInPositionItemNumbers, value); }
        }

        private bool _allowUpperCaseLettering;
        public bool AllowUpperCaseLettering
        {
            get { return _allowUpperCaseLettering; }
            set { SetProperty(ref _allowUpperCaseLettering, value); }
        }

        private string _separator = DEFAULT_SEPARATOR;
        public string Separator
        {
            get { return _separator; }
            // Null, empty or multi-character values store the default, so the separator stays one
            // character; e.g. "--" stores ".".
            set { SetProperty(ref _separator, value != null && value.Length == 1 ? value : DEFAULT_SEPARATOR); }
        }

        private int _totalLength;
        public int TotalLength
        {
            get { return _totalLength; }
            // Only the Tiers setter and the collection-changed handler write this value.
            private set { SetProperty(ref _totalLength, value); }
        }

        private string _filler = DEFAULT_FILLER;
        public string Filler
        {
            get { return _filler; }
            // The same one-character rule applies to the filler and skipped-tiers filler, which
            // IncrementSingleIdentifier and GetUsedSkippedTiersFiller index at position 0.
            set { SetProperty(ref _filler, value != null && value.Length == 1 ? value : DEFAULT_FILLER); }
        }

        private string _skippedTiersFiller = DEFAULT_SKIPPED_TIERS_FILLER;
        public string SkippedTiersFiller
        {
            get { return _skippedTiersFiller; }
            set { SetProperty(ref _skippedTiersFiller, value != null && value.Length == 1 ? value : DEFAULT_SKIPPED_TIERS_FILLER); }
        }

        private string _identifier;
        public string Identifier
        {
            get { return _identifier; }
            set { SetProperty(ref _identifier, value); }
        }

        private TrulyObservableCollection<ItemNumberSchemaTier> _tiers;
        public TrulyObservableCollection<ItemNumberSchemaTier> Tiers
        {
            // First access creates an empty collection through the private setter, which also sets
            // TotalLength to 0.
            get { return _tiers ?? (Tiers = new TrulyObservableCollection<ItemNumberSchemaTier>()); }
            private set
            {
                // Tiers_CollectionChanged is handed to SetProperty, and TotalLength is recomputed
                // only when the reference actually changes; null tiers are skipped in the sum.
                if (SetProperty(ref _tiers, value, Tiers_CollectionChanged))
                {
                    TotalLength = Tiers.Where(t => t != null).Sum(currentTier => currentTier.Length);
                }
            }
        }

        private bool _disableLeftPaddingTiersWithFiller;
        public bool DisableLeftPaddingTiersWithFiller
        {
            get { return _disableLeftPaddingTiersWithFiller; }
            set { SetProperty(ref _disableLeftPaddingTiersWithFiller, value); }
        }

        private bool _disableItemNumberIdentifierTransformations;
        public bool DisableItemNumberIdentifierTransformations
        {
            get { return _disableItemNumberIdentifierTransformations; }
            set { SetProperty(ref _disableItemNumberIdentifierTransformations, value); }
        }

        private bool _disableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers;
        public bool DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers
        {
            get { return _disableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers; }
            set { SetProperty(ref _disableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers, value); }
        }

        private void Tiers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Keeps TotalLength in step with changes inside the collection; e.g. tiers of length
            // 2, 3 and 4 give 9.
            TotalLength = Tiers.Where(t => t != null).Sum(currentTier => currentTier.Length);
        }

        /// <summary>
        /// Specify whether the schema is valid and can be used or not.
        /// Return true for valid schemata and false for invalid schemata.
        /// </summary>
        public bool SchemaIsCorrectlyDefined => IsCorrectlyDefined();

        protected override void OnDispose()
        {
            // Detaches the length handler from the tier collection before the base disposal runs.
            Tiers.CollectionChanged -= Tiers_CollectionChanged;
            base.OnDispose();
        }
        public bool IsCorrectlyDefined()
        {
            // Example: Lot, Group, Position, Index passes every check; Position, Lot fails because
            // the Lot tier is not first; Group, Position, Group passes here but fails the loop
            // below.
            if (!Tiers.Any()
                // There is at least one Undefined tier which is not allowed
                || Tiers.Any(t => t.TierType == ItemNumberSchemaTierType.Undefined)
                // There must exactly *one* Position tier
                || Tiers.Count(t => t.TierType == ItemNumberSchemaTierType.Position) != 1
                // A lot tier can only exist if the first tier is the lot tier
                || (Tiers.Any(t => t.TierType == ItemNumberSchemaTierType.Lot) && Tiers.First().TierType != ItemNumberSchemaTierType.Lot)
                // There can only be one lot tier
                || Tiers.Count(t => t.TierType == ItemNumberSchemaTierType.Lot) > 1
                // An index tier must be the last tier and there can only be at most one index tier
                || (Tiers.Any(t => t.TierType == ItemNumberSchemaTierType.Index) && Tiers.Last().TierType != ItemNumberSchemaTierType.Index)
                || Tiers.Count(t => t.TierType == ItemNumberSchemaTierType.Index) > 1)
            {
                return false;
            }

            // No group tiers are allowed after a position tier
            var positionTierFound = false;
            // Group tiers may only come before the Position tier; the first Group seen after it
            // makes the schema invalid.
            foreach (var tier in Tiers)
            {
                if (tier.TierType == ItemNumberSchemaTierType.Group)
                {
                    if (positionTierFound)
                    {
                        return false;
                    }
                }
                else if (tier.TierType == ItemNumberSchemaTierType.Position)
                {
                    positionTierFound = true;
                }
            }

            // If the test has passed, the schema is defined correctly
            return true;
        }

        public ItemNumberSchema Copy()
        {
            // Tiers are copied element by element, skipping nulls, so editing the copy's tiers
            // leaves this schema untouched; TotalLength is not assigned here and comes from the
            // Tiers setter.
            var returnSchema = new ItemNumberSchema
            {
                Tiers = new TrulyObservableCollection<ItemNumberSchemaTier>(Tiers
                                                                            .Where(t => t != null)
                                                                            .Select(currentElement => currentElement.Copy())),
                Separator = Separator,
                Filler = Filler,
                Identifier = Identifier,
                SkipNonExistingLevelsInPositionItemNumbers = SkipNonExistingLevelsInPositionItemNumbers,
                SkippedTiersFiller = SkippedTiersFiller,
                AllowUpperCaseLettering = AllowUpperCaseLettering,
                DisableLeftPaddingTiersWithFiller = DisableLeftPaddingTiersWithFiller,
                DisableItemNumberIdentifierTransformations = DisableItemNumberIdentifierTransformations,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers
            };
            return returnSchema;
        }
    }

    /// <summary>
    /// Describes one tier: how many characters it spans, whether it is numeric, its role, the step
    /// used for the next number, a name and an alignment.
    /// </summary>
    public class ItemNumberSchemaTier : BindableBase
    {
        public const int DEFAULT_INCREMENT = 1;
        /// <summary>
        /// Without arguments a tier is one numeric character, and TierType keeps its enum default.
        /// </summary>
        public ItemNumberSchemaTier()
        {
            Length = 1;
            Type = ItemNumberType.Numeric;
        }

        /// <summary>
        /// TierType is not set here and keeps its enum default.
        /// </summary>
        public ItemNumberSchemaTier(int length, ItemNumberType type)
        {
            Length = length;
            Type = type;
        }

        public ItemNumberSchemaTier(int length, ItemNumberType type, ItemNumberSchemaTierType tierType)
        {
            Length = length;
            Type = type;
            TierType = tierType;
        }

        private int _length;
        public int Length
        {
            get { return _length; }
            set
            {
                // Lengths below 1 are stored as 1, so 0 or -5 both become 1.
                if (value < 1)
                {
                    SetProperty(ref _length, 1);
                    return;
                }

                SetProperty(ref _length, value);
            }
        }

        private ItemNumberType _type;
        public ItemNumberType Type
        {
            get { return _type; }
            set { SetProperty(ref _type, value); }
        }

        private ItemNumberSchemaTierType _tierType;
        public ItemNumberSchemaTierType TierType
        {
            get { return _tierType; }
            set
            {
                var wasLot = IsLot;
                // IsLot is computed, so its change is announced only when the role moves into or
                // out of Lot; Position to Group raises nothing for IsLot.
                if (SetProperty(ref _tierType, value) && IsLot != wasLot)
                {
                    OnPropertyChanged(nameof(IsLot));
                }
            }
        }

        public bool IsLot => _tierType == ItemNumberSchemaTierType.Lot;

        private int _increment = DEFAULT_INCREMENT;
        public int Increment
        {
            get { return _increment; }
            // Zero or negative steps fall back to 1, so the increment loop in
            // IncrementSingleIdentifier runs at least once.
            set { SetProperty(ref _increment, value > 0 ? value : DEFAULT_INCREMENT); }
        }

        private string _tierName;
        public string TierName
        {
            get { return _tierName; }
            set { SetProperty(ref _tierName, value); }
        }

        private ItemNumberSchemaTierAlignment _alignment;
        public ItemNumberSchemaTierAlignment Alignment
        {
            get { return _alignment; }
            set { SetProperty(ref _alignment, value); }
        }

        public ItemNumberSchemaTier Copy()
        {
            // The constructor carries length, type and role; the other values are copied only
            // where they differ from a new tier's defaults.
            var returnTier = new ItemNumberSchemaTier(Length, Type, TierType);
            if (returnTier.Increment != Increment)
            {
                returnTier.Increment = Increment;
            }

            // Blank or whitespace-only names are not copied, so the copy's TierName stays null.
            if (!string.IsNullOrWhiteSpace(TierName))
            {
                returnTier.TierName = TierName;
            }

            if (returnTier.Alignment != Alignment)
            {
                returnTier.Alignment = Alignment;
            }

            return returnTier;
        }
    }
}
