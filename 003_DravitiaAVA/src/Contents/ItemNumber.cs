using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Collections.Specialized;
using Dravitia.AVA.Abstracts;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Dravitia.AVA.Contents
{
    public class ItemNumber :
        IdElement
    {
        #region fields

        private ReadOnlyObservableCollection<string> _identifiers;
        private ObservableCollection<string> _identifiersWriteable;
        private ItemNumberSchema _itemNumberSchema;
        private string _stringRepresentation;
        private bool _isLot;
        private bool _isSchemaCompliant = true;
        private int _hierarchyLevel;
        private bool _isAttachedToPosition;
        private bool _dontRecalculateIdentifiers;

        #endregion fields

        #region constructors

        public ItemNumber() : this(null, null) { }

        public ItemNumber(ItemNumberSchema itemNumberSchema) : this(itemNumberSchema, null) { }

        public ItemNumber(string itemNumberAsString) : this(null, itemNumberAsString) { }

        public ItemNumber(ItemNumberSchema itemNumberSchema = null, string itemNumberAsString = null)
        {
            ItemNumberSchema = itemNumberSchema;
            StringRepresentation = itemNumberAsString;
        }

        #endregion constructors

        #region properties

        public int HierarchyLevel
        {
            get { return _hierarchyLevel; }
            set
            {
                // The level matters for skipped-tier detection, so a change re-parses the current
                // string.
                if (SetProperty(ref _hierarchyLevel, value))
                {
                    // Recalculating identifiers based on that level (as it's used for non-existing tier detection for empty tiers)
                    SetIdentifiersFromString(false);
                }
            }
        }

        public bool IsAttachedToPosition
        {
            get { return _isAttachedToPosition; }
            internal set
            {
                if (SetProperty(ref _isAttachedToPosition, value))
                {
                    SetIdentifiersFromString(false);
                }
            }
        }

        public string StringRepresentation
        {
            get { return _stringRepresentation ?? string.Empty; }
            set
            {
                if (SetProperty(ref _stringRepresentation, value))
                {
                    SetIdentifiersFromString(false);
                }
            }
        }

        public bool IsLot
        {
            get { return _isLot; }
            private set { SetProperty(ref _isLot, value); }
        }

        public bool IsSchemaCompliant
        {
            get { return _isSchemaCompliant; }
            private set { SetProperty(ref _isSchemaCompliant, value); }
        }

        public ItemNumberSchema ItemNumberSchema
        {
            get { return _itemNumberSchema; }
            set
            {
                var oldItemNumberSchema = _itemNumberSchema;
                // Handlers move from the old schema to the new one, so an item number never reacts
                // to a schema it no longer uses.
                if (SetProperty(ref _itemNumberSchema, value))
                {
                    if (oldItemNumberSchema != null)
                    {
                        oldItemNumberSchema.PropertyChanged -= ItemNumberSchema_PropertyChanged;
                        oldItemNumberSchema.Tiers.CollectionChanged -= Tiers_CollectionChanged;
                    }

                    if (value != null)
                    {
                        ItemNumberSchema.PropertyChanged += ItemNumberSchema_PropertyChanged;
                        ItemNumberSchema.Tiers.CollectionChanged += Tiers_CollectionChanged;
                    }
                    
                    SetIdentifiersFromString(false);
                }
            }
        }

        private void ItemNumberSchema_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the separator changed, so the existing identifiers are rejoined and not
            // re-parsed.
            if (e.PropertyName == nameof(ItemNumberSchema.Separator))
            {
                UpdateStringRepresentation();
            }
            if (e.PropertyName == nameof(ItemNumberSchema.DisableLeftPaddingTiersWithFiller))
            {
                SetIdentifiersFromString(false);
            }
            if (e.PropertyName == nameof(ItemNumberSchema.DisableItemNumberIdentifierTransformations))
            {
                SetIdentifiersFromString(false);
            }
            if (e.PropertyName == nameof(ItemNumberSchema.Filler) ||
                e.PropertyName == nameof(ItemNumberSchema.AllowUpperCaseLettering))
            {
                SetIdentifiersFromString(false);
            }
            if (e.PropertyName == nameof(ItemNumberSchema.SkippedTiersFiller))
            {
                // The skipped-tier filler only shows up when skipping is on, so re-parsing is
                // limited to that case.
                if (ItemNumberSchema?.SkipNonExistingLevelsInPositionItemNumbers == true)
                {
                    SetIdentifiersFromString(false);
                }
            }
            if (e.PropertyName == nameof(ItemNumberSchema.SkipNonExistingLevelsInPositionItemNumbers))
            {
                // When skipping was just turned off, the flag tells the parser to still drop
                // filler-only segments left over from the old setting.
                if (IsAttachedToPosition)
                {
                    // This is enabled, so the setting is now FALSE for "hasDisabledSkippedTierFeature"
                    SetIdentifiersFromString(!ItemNumberSchema.SkipNonExistingLevelsInPositionItemNumbers);
                }
            }
        }

        private ObservableCollection<string> IdentifiersWriteable => _identifiersWriteable ?? (_identifiersWriteable = new ObservableCollection<string>());

        public ReadOnlyObservableCollection<string> Identifiers => _identifiers ?? (_identifiers = new ReadOnlyObservableCollection<string>(IdentifiersWriteable));

        /// <summary>
        /// Identifiers follow structural changes to the tiers. The string is rejoined with the
        /// used separator before re-parsing.
        /// </summary>
        private void Tiers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                if (Identifiers.Count > e.OldStartingIndex)
                {
                    IdentifiersWriteable.RemoveAt(e.OldStartingIndex);
                    StringRepresentation = string.Join(
                        this.GetUsedSeparator(),
                        Identifiers) +
                                           (Identifiers.Count == ItemNumberSchema.Tiers.Count
                                               ? string.Empty
                                               : this.GetUsedSeparator());
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
            {
                if (Identifiers.Count > e.NewStartingIndex)
                {
                    // A new tier gets an all-"0" identifier of the tier's length at the matching
                    // position.
                    IdentifiersWriteable.Insert(e.NewStartingIndex, new string('0', ItemNumberSchema.Tiers[e.NewStartingIndex].Length));
                    StringRepresentation = string.Join(
                        this.GetUsedSeparator(),
                        Identifiers) +
                                            (Identifiers.Count == ItemNumberSchema.Tiers.Count
                                               ? string.Empty
                                               : this.GetUsedSeparator());
                }
                SetIdentifiersFromString(false);
            }
            else if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                IdentifiersWriteable.Clear();
                StringRepresentation = string.Empty;
            }
            else if (e.Action == NotifyCollectionChangedAction.Move)
            {
                if (Identifiers.Count > e.OldStartingIndex && Identifiers.Count > e.NewStartingIndex)
                {
                    if (e.NewStartingIndex < e.OldStartingIndex)
                    {
                        IdentifiersWriteable.Move(e.OldStartingIndex, e.NewStartingIndex);
                    }
                    else if (Identifiers.Count > e.NewStartingIndex)
                    {
                        IdentifiersWriteable.Move(e.OldStartingIndex, e.NewStartingIndex);
                    }
                    else
                    {
                        // Unreachable: the outer check already ensures NewStartingIndex is within
                        // range.
                        IdentifiersWriteable.Move(e.OldStartingIndex,
                                                  IdentifiersWriteable.Count - 1);
                    }
                }
                StringRepresentation = string.Join(
                           this.GetUsedSeparator(),
                           Identifiers) +
                       (Identifiers.Count == ItemNumberSchema.Tiers.Count
                           ? string.Empty
                           : this.GetUsedSeparator());
                SetIdentifiersFromString(false);
            }
            else
            {
                SetIdentifiersFromString(false);
            }
            // Lot state follows the tier at the last filled identifier, so it is recomputed after
            // any tier change.
            CalculateIfIsLot();
        }

        #endregion properties

        #region methods

        public override string ToString()
        {
            return StringRepresentation;
        }
                  
        // This tracks if filler/skipped tier filler was changed
        private string _lastUsedFiller = " ";
        private string _lastUsedSkippedTiersFiller;

        public void SetIdentifiersFromString(bool hasDisabledSkippedTierFeature = false)
        {
            // Set only while UpdateStringRepresentation writes the joined string back; parsing
            // that string again would recurse.
            if (_dontRecalculateIdentifiers)
            {
                return;
            }
            if (ItemNumberSchema == null || ItemNumberSchema.Tiers.Count == 0)
            {
                return;
            }
            // Reset to a single space when null, so the Replace calls below never receive a null
            // old value.
            if (_lastUsedFiller == null)
            {
                _lastUsedFiller = " ";
            }
            // Both remembered fillers must be at most one character, because the replacement and
            // trimming below work per character. An empty filler would still reach string.Replace,
            // which throws on an empty old value.
            if (_lastUsedFiller.Length > 1)
            {
                throw new ArgumentException($"The {nameof(_lastUsedFiller)} has a value of \"{_lastUsedFiller}\"," +
                                            $" with a length of {_lastUsedFiller.Length}, but the max length can only be 1",
                                            nameof(_lastUsedFiller));
            }
            if (_lastUsedSkippedTiersFiller == null)
            {
                _lastUsedSkippedTiersFiller = ItemNumberSchema?.SkippedTiersFiller ?? "_";
            }
            if (_lastUsedSkippedTiersFiller.Length > 1)
            {
                throw new ArgumentException($"The {nameof(_lastUsedSkippedTiersFiller)} has a value of \"{_lastUsedSkippedTiersFiller}\"," +
                                            $" with a length of {_lastUsedSkippedTiersFiller.Length}, but the max length can only be 1",
                                            nameof(_lastUsedSkippedTiersFiller));
            }
            // An empty or whitespace-only number clears the identifiers and returns early. It
            // skips compliance, lot calculation and filler tracking, so IsSchemaCompliant and
            // IsLot keep their previous values.
            if (string.IsNullOrWhiteSpace(StringRepresentation))
            {
                if (Identifiers.Any())
                {
                    IdentifiersWriteable.Clear();
                    OnPropertyChanged(nameof(Identifiers));
                }
                return;
            }

            var separator = this.GetUsedSeparator();
            var filler = this.GetUsedFiller();
            var skippedTiersFiller = this.GetUsedSkippedTiersFiller();

            // The identifiers are rebuilt from scratch on every parse. No partial state from the
            // previous number survives.
            IdentifiersWriteable.Clear();
            var disableRightPad = ItemNumberSchema.DisableItemNumberIdentifierTransformations;
            var disableRightPadOnlyAlphanumeric = ItemNumberSchema.DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers;
            string treatedItemNumber;
            // With transformations disabled for all tiers, the text is taken verbatim: no filler
            // swap and no lower-casing (see the AllowUpperCaseLettering check below).
            if (disableRightPad && !disableRightPadOnlyAlphanumeric)
            {
                treatedItemNumber = StringRepresentation;
            }
            else if (disableRightPad && disableRightPadOnlyAlphanumeric)
            {
                // Different treatment here: The segments that are NOT alphanumeric need the filler
                // replacement and filler removal still, this handles that
                var segments = StringRepresentation.Split(new[] { separator }, StringSplitOptions.None);
                var replacedSegments = new List<string>();
                for (int i = 0; i < segments.Length; i++)
                {
                    var currentSegment = segments[i];
                    // Alphanumeric tiers keep their text unchanged. Segments beyond the schema's
                    // tier count are treated like non-alphanumeric tiers.
                    if (i < ItemNumberSchema.Tiers.Count &&
                        ItemNumberSchema.Tiers[i].Type == ItemNumberType.Alphanumeric)
                    {
                        replacedSegments.Add(currentSegment);
                        continue;
                    }
                    // Replace the last used filler by this filler, if they are different
                    var replacedSegment = currentSegment;
                    // Fillers are not swapped when the separator equals the new or old filler.
                    // Otherwise every separator would be rewritten as well and the tiers could no
                    // longer be split apart.
                    if (separator != filler &&
                        separator != _lastUsedFiller)
                    {
                        // Replace the filler with the new one, only if the separator and
                        // filler are NOT the same
                        // ex: "______.____.__" where "." is the separator and "_" the filler
                        // If the filler would be replaced in the whole calculator, the separators with their
                        // new filler would be isolated
                        replacedSegment = replacedSegment.Replace(_lastUsedFiller, filler);
                    }

                    // Unlike the filler swap, the skipped-tier filler is replaced even when it
                    // equals the separator.
                    replacedSegment = replacedSegment.Replace(_lastUsedSkippedTiersFiller, skippedTiersFiller.ToString());
                    replacedSegments.Add(replacedSegment);
                }
                treatedItemNumber = string.Join(separator, replacedSegments);
            }
            else
            {
                treatedItemNumber = (separator != filler && separator != _lastUsedFiller ?
                    StringRepresentation.Replace(_lastUsedFiller, filler) :
                    // Nothing will be replaced here, so we can skip replacing
                    StringRepresentation)
                    // Replace "unknown" tier fillers
                    .Replace(_lastUsedSkippedTiersFiller, skippedTiersFiller.ToString());
            }
            // Lower-casing applies only when upper case is not allowed and transformations are
            // enabled. Compliance checking later lower-cases in the same way before matching.
            if (!ItemNumberSchema.AllowUpperCaseLettering && !disableRightPad)
            {
                treatedItemNumber = treatedItemNumber.ToLowerInvariant();
            }
            // It could be that a user deleted a number, so
            // .5 is transformed into .
            // This could produce a wrong schema non-compliance, since "." could
            // be seen as a placeholder for a 2-digit group
            if (!string.IsNullOrWhiteSpace(treatedItemNumber) &&
                treatedItemNumber.EndsWith(separator) &&
                treatedItemNumber.Length >= separator.Length)
            {
                treatedItemNumber = treatedItemNumber.Substring(0, treatedItemNumber.Length - separator.Length);
            }
            // Empty segments are dropped before splitting into tiers. Index positions in the
            // second Where therefore count only the segments that remain, not the original
            // positions in the string.
            var splittedItemNumber = treatedItemNumber.Split(new[] { separator }, StringSplitOptions.None)
                // its possible the user is typing in a value that sets a hierarchy level of 5 on the last position
                // thus a last item identifier level would be 0000. This 0000 should not break Identifiers.Count only consisting of nulls
                .Where(segment => !string.IsNullOrEmpty(segment))
                // Since there may be empty tiers for skipped positions, check also for this case
                .Where((segment, tierIndex) => !((ItemNumberSchema.SkipNonExistingLevelsInPositionItemNumbers || hasDisabledSkippedTierFeature) &&
                                                 string.IsNullOrWhiteSpace(segment.ReplaceLastUsedFillerIfRequired(this, _lastUsedSkippedTiersFiller, string.Empty, tierIndex)))).ToArray();
            // A single segment means no separators were typed, so the characters are split by tier
            // lengths. The number's length is compared with the schema's TotalLength to choose
            // how.
            if (splittedItemNumber.Length == 1)
            {
                // Exact length: each tier takes its own slice. For example, with tiers 2,2,4 the
                // text "01020003" gives "01","02","0003".
                if (splittedItemNumber[0].Length == ItemNumberSchema.TotalLength)
                {
                    // Split a lot digit
                    var indexOff = 0;
                    for (int i = 0; i < ItemNumberSchema.Tiers.Count; i++)
                    {
                        var tier = ItemNumberSchema.Tiers[i];
                        var tierLength = tier.Length;
                        var thisIdentifier = splittedItemNumber[0].Substring(indexOff, tierLength)
                            .ReplaceLastUsedFillerIfRequired(this, _lastUsedFiller, filler, i)
                            .TrimStartIfRequired(this, filler[0], i)
                            .PadLeftIfRequired(this, tier.Length, filler[0], i);
                        IdentifiersWriteable.Add(thisIdentifier);
                        indexOff += tierLength;
                    }
                }
                else if (splittedItemNumber[0].Length < ItemNumberSchema.TotalLength)
                {
                    // This case is a little confusing. This happens, when the user
                    // was given a position item number and deleted the value of the last
                    // group AND one of the separators besides the last group.
                    // e.g. changed from 700.100.I1 to 700. 100.I1 and deleted the 100
                    //
                    // The system gives the user enough freedom so he can delete as much as he wants.
                    // Eventually, the final number can't be interpreted as an Item Number anymore.
                    // In this case, we just want to track the remaining numbers until the number
                    // is completely invalid.

                    if (ItemNumberSchema.SkipNonExistingLevelsInPositionItemNumbers &&
                        IsAttachedToPosition &&
                        splittedItemNumber.Length >= HierarchyLevel + 1 &&
                        ItemNumberSchema.Tiers.Any() &&
                        ItemNumberSchema.IsCorrectlyDefined())
                    {
                        // Position identifiers can also consist of a single tier for the position
                        if (splittedItemNumber[0].Length <= ItemNumberSchema.Tiers.First(t => t.TierType == ItemNumberSchemaTierType.Position).Length)
                        {
                            // Add all tiers that are empty, but possible
                            foreach (var tier in ItemNumberSchema.Tiers)
                            {
                                if (tier.TierType == ItemNumberSchemaTierType.Lot ||
                                    tier.TierType == ItemNumberSchemaTierType.Group)
                                {
                                    IdentifiersWriteable.Add(new string(skippedTiersFiller, tier.Length));
                                }
                            }
                            var positionTier = ItemNumberSchema.Tiers.First(t => t.TierType == ItemNumberSchemaTierType.Position);
                            var thisLength = positionTier.Length;
                            var calculatedLow = splittedItemNumber[0].PadLeftIfRequired(this, thisLength, filler[0], ItemNumberSchema.Tiers.IndexOf(positionTier));
                            IdentifiersWriteable.Add(calculatedLow);
                        }
                        else
                        {
                            var indexOff = 0;
                            for (int i = 0; i < ItemNumberSchema.Tiers.Count; i++)
                            {
                                // Slices stop at the end of the text, so fewer identifiers than
                                // tiers can result. The tier reached last takes the rest of the
                                // text, padded to its length.
                                if (splittedItemNumber[0].Length <= indexOff)
                                {
                                    break;
                                }
                                var tier = ItemNumberSchema.Tiers[i];
                                if (splittedItemNumber[0].Length > indexOff + tier.Length)
                                {
                                    IdentifiersWriteable.Add(splittedItemNumber[0].Substring(indexOff, tier.Length));
                                }
                                else
                                {
                                    // this the last possible tier
                                    IdentifiersWriteable.Add(splittedItemNumber[0].Substring(indexOff).PadLeftIfRequired(this, tier.Length, filler[0], i));
                                }
                                indexOff += tier.Length;
                            }
                        }

                    }
                    else
                    {
                        var indexOff = 0;
                        for (int i = 0; i < ItemNumberSchema.Tiers.Count; i++)
                        {
                            if (splittedItemNumber[0].Length <= indexOff)
                            {
                                break;
                            }
                            var tier = ItemNumberSchema.Tiers[i];
                            if (splittedItemNumber[0].Length > indexOff + tier.Length)
                            {
                                IdentifiersWriteable.Add(splittedItemNumber[0].Substring(indexOff, tier.Length));
                            }
                            else
                            {
                                IdentifiersWriteable.Add(splittedItemNumber[0].Substring(indexOff).PadLeftIfRequired(this, tier.Length, filler[0], i));
                            }
                            indexOff += tier.Length;
                        }
                    }
                }
                else
                {
                    // The value is longer than the schema allows. Every tier takes its own length,
                    // the last tier takes all the remaining characters
                    for (int i = 0; i < ItemNumberSchema.Tiers.Count; i++)
                    {
                        // The start offset is the sum of the lengths of all earlier tiers. For
                        // example, with tiers 2,2,4 the third tier starts at 4.
                        var startIndex = ItemNumberSchema.Tiers
                            .Where((_, index) => index < i)
                            .Sum(currentTier => currentTier.Length);
                        if (i == ItemNumberSchema.Tiers.Count - 1)
                        {
                            IdentifiersWriteable.Add(splittedItemNumber[0].Substring(startIndex));
                        }
                        else
                        {
                            IdentifiersWriteable.Add(splittedItemNumber[0].Substring(startIndex, ItemNumberSchema.Tiers[i].Length));
                        }
                    }

                    // The last identifier may be too long, so leading fillers are trimmed
                    var lastPossibleLength = ItemNumberSchema.Tiers.Last().Length;
                    var lastPossibleIndex = IdentifiersWriteable.Count - 1;
                    if (lastPossibleIndex >= 0 &&
                        IdentifiersWriteable[lastPossibleIndex].Length > lastPossibleLength)
                    {
                        // Leading fillers are trimmed and then padded again, so an overlong last
                        // tier can shrink back to its length when the overflow was only filler.
                        IdentifiersWriteable[lastPossibleIndex] =
                            IdentifiersWriteable[lastPossibleIndex]
                                .TrimStartIfRequired(this, filler[0], lastPossibleIndex)
                                .PadLeftIfRequired(this, lastPossibleLength, filler[0], lastPossibleIndex);
                    }
                }
            }
            else if (splittedItemNumber.Length <= ItemNumberSchema.Tiers.Count)
            {
                // skip identifiers for non-existing levels in position item numbers
                if (ItemNumberSchema.SkipNonExistingLevelsInPositionItemNumbers &&
                    IsAttachedToPosition &&
                    // 0 means first level with group type. More than 1 group is not possible.
                    splittedItemNumber.Length > 1 &&
                    // we need at least 2 identifiers available for these
                    splittedItemNumber.Length >= HierarchyLevel + 1 &&
                    // the hierarchy level must be above the position tier
                    HierarchyLevel < ItemNumberSchema.Tiers
                        .Select((tier, index) => new { index, type = tier.TierType })
                        .FirstOrDefault(t => t.type == ItemNumberSchemaTierType.Position)?.index &&
                    ItemNumberSchema.Tiers.Any() &&
                    ItemNumberSchema.IsCorrectlyDefined())
                {
                    // The user will for example type 101.200 or 3000.201, but he never typed in the lot
                    // so we need to evaluate these items from the right
                    var hasIndex = ItemNumberSchema.Tiers.Last().TierType == ItemNumberSchemaTierType.Index;
                    // If the entered identifier pattern matches the last tier with an index (although the schema it is based on may not have one)
                    // we need to evaluate from right to left
                    var probablyHasIndex = CheckIfPositionItemNumberHasProbablyIndex(splittedItemNumber, hasIndex);
                    if (probablyHasIndex)
                    {
                        // Only segments before the last two are copied here. The last two are
                        // placed into the final two tiers further down. The split branch inside
                        // can never run, because i never reaches the last segment.
                        for (int i = 0; i < splittedItemNumber.Length - 2; i++)
                        {
                            if (i == splittedItemNumber.Length - 1 &&
                                splittedItemNumber[i].Length > ItemNumberSchema.Tiers[i].Length &&
                                ItemNumberSchema.Tiers.Count > splittedItemNumber.Length &&
                                !string.IsNullOrWhiteSpace(splittedItemNumber[i].Substring(0, ItemNumberSchema.Tiers[i].Length).Trim().Trim(filler[0]).Trim()))
                            {
                                // This section is used when the last identifier is joining the last tier. Here we need to split it accordingly
                                // we need to check that the last section doesnt only consist of fillers, otherwise we can just ignore the normal thing below
                                IdentifiersWriteable.Add(splittedItemNumber[i].Substring(0, ItemNumberSchema.Tiers[i].Length)
                                    .ReplaceLastUsedFillerIfRequired(this, _lastUsedFiller, filler, i)
                                    .TrimStartIfRequired(this, filler[0], i)
                                    .PadLeft(ItemNumberSchema.Tiers[i].Length, filler[0]));
                                IdentifiersWriteable.Add(splittedItemNumber[i].Substring(ItemNumberSchema.Tiers[i].Length)
                                    .ReplaceLastUsedFillerIfRequired(this, _lastUsedFiller, filler, i)
                                    .TrimStartIfRequired(this, filler[0], i)
                                    .PadLeft(ItemNumberSchema.Tiers[i + 1].Length, filler[0]));
                            }
                            else
                            {
                                IdentifiersWriteable.Add(
                                    splittedItemNumber[i]
                                    .ReplaceLastUsedFillerIfRequired(this, _lastUsedFiller, filler, i)
                                    .TrimStartIfRequired(this, filler[0], i)
                                    .PadLeft(ItemNumberSchema.Tiers[i].Length, filler[0]));
                            }
                        }
                        // Now the positions until the first one are all good. Now we need to add the fillers that didnt have a value
                        for (int i = IdentifiersWriteable.Count; i < ItemNumberSchema.Tiers.Count - 2; i++)
                        {
                            var thisLength = ItemNumberSchema.Tiers[i].Length;
                            IdentifiersWriteable.Add(new string(skippedTiersFiller, thisLength));
                        }
                        // Now if the schema HAS an index element at the end, the last two segments are padded to the last two tiers
                        if (hasIndex)
                        {
                            // This  length determines how long the second last element (meaning the finished tier) is
                            var secondLastIndexLength = ItemNumberSchema.Tiers.Skip(ItemNumberSchema.Tiers.Count - 2).First().Length;
                            IdentifiersWriteable.Add(
                                                splittedItemNumber[splittedItemNumber.Length - 2]
                                                .PadLeftIfRequired(this, secondLastIndexLength, filler[0], splittedItemNumber.Length - 2));
                            var lastIndexLength = ItemNumberSchema.Tiers.Last().Length;
                            IdentifiersWriteable.Add(
                                                splittedItemNumber.Last()
                                                .PadLeftIfRequired(this, lastIndexLength, filler[0], splittedItemNumber.Length - 1)
                                                );
                        }
                    }
                    // So the user hasn't typed in an index, but the schema as an index, and hence interpreted
                    // everything wrongly. We need to correct his input, because he wants to type in e.g. 3000 but is
                    // using the index element... but is NOT typing in anything there
                    // example here 
                    // 3   0000    _   900   -1
                    // 30000900.01
                    else
                    {
                        // If the schema has an index, the last two tiers are reserved, otherwise only the last one
                        var assumedIdentifierCount = hasIndex ? 2 : 1;
                        // Every segment but the last goes tier by tier. The last segment is placed
                        // below into the second-last tier when the schema has an index, otherwise
                        // into the last tier, so the index tier is left out.
                        for (int i = 0; i < splittedItemNumber.Length - 1; i++)
                        {
                            // this checks if the last identifier consists of multiple splittedItemNumber
                            // e.g. value of 400 matches 30 with 0-2
                            if (i == splittedItemNumber.Length - 1 &&
                                splittedItemNumber[i].Length > ItemNumberSchema.Tiers[i].Length &&
                                ItemNumberSchema.Tiers.Count > splittedItemNumber.Length &&
                                !string.IsNullOrWhiteSpace(splittedItemNumber[i].Substring(0, ItemNumberSchema.Tiers[i].Length).Trim().Trim(filler[0]).Trim()))
                            {
                                // This section is used when the last identifier is joining the last tier. Here we need to split it accordingly
                                IdentifiersWriteable.Add(
                                    splittedItemNumber[i].Substring(0, ItemNumberSchema.Tiers[i].Length)
                                    .ReplaceLastUsedFillerIfRequired(this, _lastUsedFiller, filler, i)
                                    .TrimStartIfRequired(this, filler[0], i)
                                    .PadLeftIfRequired(
                                    this,
                                    ItemNumberSchema.Tiers[i].Length, filler[0], i));
                                IdentifiersWriteable.Add(
                                    splittedItemNumber[i].Substring(ItemNumberSchema.Tiers[i].Length)
                                    .ReplaceLastUsedFillerIfRequired(this, _lastUsedFiller, filler, i)
                                    .TrimStartIfRequired(this, filler[0], i)
                                    .PadLeftIfRequired(
                                    this,
                                    ItemNumberSchema.Tiers[i + 1].Length, filler[0], i));
                            }
                            else
                            {
                                IdentifiersWriteable.Add(
                                    splittedItemNumber[i]
                                        .ReplaceLastUsedFillerIfRequired(this, _lastUsedFiller, filler, i)
                                        .TrimStartIfRequired(this, filler[0], i)
                                        .PadLeftIfRequired(
                                            this,
                                            ItemNumberSchema.Tiers[i].Length,
                                            filler[0], i)
                                    );
                            }
                        }
                        // fill up with fillers/skipped tiers filler
                        for (int i = IdentifiersWriteable.Count; i < ItemNumberSchema.Tiers.Count - assumedIdentifierCount; i++)
                        {
                            var thisLength = ItemNumberSchema.Tiers[i].Length;
                            IdentifiersWriteable.Add(new string(skippedTiersFiller, thisLength));
                        }
                        if (hasIndex)
                        {
                            var lastIndexLength = ItemNumberSchema.Tiers.Skip(ItemNumberSchema.Tiers.Count - 2).First().Length;
                            IdentifiersWriteable.Add(
                                                splittedItemNumber.Last()
                                                .PadLeftIfRequired(this, lastIndexLength, filler[0], ItemNumberSchema.Tiers.Count - 2));
                        }
                        else
                        {
                            var lastIndexLength = ItemNumberSchema.Tiers.Last().Length;
                            IdentifiersWriteable.Add(
                                                splittedItemNumber.Last()
                                                .PadLeftIfRequired(this, lastIndexLength, filler[0], ItemNumberSchema.Tiers.Count - 1));
                        }
                    }
                }
                else
                {
                    // Default left-to-right mapping of segment i to tier i.
                    for (int i = 0; i < splittedItemNumber.Length; i++)
                    {
                        // This checks if the last identifier consists of multiple splittedItemNumber
                        // e.g. value of 400 matches 30 with 0-2
                        if (i == splittedItemNumber.Length - 1 &&
                            splittedItemNumber[i].Length > ItemNumberSchema.Tiers[i].Length &&
                            ItemNumberSchema.Tiers.Count > splittedItemNumber.Length &&
                            !string.IsNullOrWhiteSpace(splittedItemNumber[i].Substring(0, ItemNumberSchema.Tiers[i].Length).Trim().Trim(filler[0]).Trim()))
                        {
                            // This section is used when the last identifier is joining the last tier. Here we need to split it accordingly
                            IdentifiersWriteable.Add(
                                splittedItemNumber[i].Substring(0, ItemNumberSchema.Tiers[i].Length)
                                .ReplaceLastUsedFillerIfRequired(this, _lastUsedFiller, filler, i)
                                .TrimStartIfRequired(this, filler[0], i)
                                .PadLeftIfRequired(
                                    this,
                                    ItemNumberSchema.Tiers[i].Length,
                                    filler[0], i));
                            IdentifiersWriteable.Add(
                                splittedItemNumber[i].Substring(ItemNumberSchema.Tiers[i].Length)
                                .ReplaceLastUsedFillerIfRequired(this, _lastUsedFiller, filler, i)
                                .TrimStartIfRequired(this, filler[0], i)
                                .PadLeftIfRequired(
                                    this,
                                    ItemNumberSchema.Tiers[i + 1].Length,
                                    filler[0], i));
                        }
                        else
                        {
                            IdentifiersWriteable.Add(
                                splittedItemNumber[i]
                                    .ReplaceLastUsedFillerIfRequired(this, _lastUsedFiller, filler, i)
                                    .TrimStartIfRequired(this, filler[0], i)
                                    .PadLeftIfRequired(
                                        this,
                                        ItemNumberSchema.Tiers[i].Length,
                                        filler[0], i)
                                    );
                        }
                    }
                }
            }
            else
            {
                StringRepresentation = string.Concat(splittedItemNumber);
            }
            // The string is rebuilt from the normalised identifiers, so padding, filler and case
            // changes become visible in StringRepresentation.
            UpdateStringRepresentation();
            CheckCharactersComplyWithSchema();
            OnPropertyChanged(nameof(Identifiers));
            CalculateIfIsLot();

            // The fillers are remembered only after a successful parse, so the next run can still
            // find and replace the previous filler characters in the stored string when the
            // schema's filler changes.
            _lastUsedFiller = filler;
            _lastUsedSkippedTiersFiller = skippedTiersFiller.ToString();
        }

        /// <summary>
        /// Checks if the identifier could be a position one whose last segment belongs to the index element of the schema.
        /// This is since the user may only enter "3010" as a position item number, but this could be interpreted as 
        /// 3 -> position, 0 -> group, 10 -> index.
        /// 
        /// The segments are only taken as an index pattern if:
        /// a) the schema has an index tier
        /// b) the last segment exactly fits the length of the last tier and consists of a single character
        /// c) there are at least 2 segments, or the schema only consists of a position and an index tier
        /// </summary>
        /// <param name="splittedItemNumber"></param>
        /// <param name="schemaHasIndex"></param>
        /// <returns></returns>
        private bool CheckIfPositionItemNumberHasProbablyIndex(string[] splittedItemNumber, bool schemaHasIndex)
        {
            // If the user tries to enter a value for a level, we can assume he/she knows what she is doing.
            // since she didnt say anything about the index in the last level, we assume she wants to keep the last tier
            // as it is in the schema definition.
            // The schema can change however, so we need to track on HierarchyLevel, otherwise a user that deletes the value
            // in the last level can never populate the actual lower levels anymore.
            if (HierarchyLevel == 0)
            {
                // If the user entered a full value as defined by the schema (without the index), there is no index
                var valueLength = splittedItemNumber.Sum(i => i.Length);
                var schemaLength = ItemNumberSchema.Tiers.Where(t => t.TierType != ItemNumberSchemaTierType.Index).Sum(t => t.Length);
                if (valueLength == schemaLength)
                {
                    return false;
                }
            }
            else if (splittedItemNumber.Length == HierarchyLevel + 1)
            {
                return false;
            }

            // The second ist special because we tackle the case for only 2 tiers with one index and 1 position tier
            var plusOneTierWithIndex = ItemNumberSchema.Tiers.Count == 2 && ItemNumberSchema.Tiers.First().TierType == ItemNumberSchemaTierType.Position && ItemNumberSchema.Tiers.Last().TierType == ItemNumberSchemaTierType.Index;
            // The last segment must be exactly one character and match the last tier's length, so
            // only one-character index tiers can ever match.
            return schemaHasIndex &&
                // the last value fits the length of the last tier
                splittedItemNumber.Last().Length == ItemNumberSchema.Tiers.Last().Length &&
                // and the value has a single character
                splittedItemNumber.Last().Length == 1 &&
                // AND we have at least 2 segments
                (plusOneTierWithIndex || ((splittedItemNumber.Length >= 2)));
        }

        /// <summary>
        /// Checks if all tiers are filled to the correct length required by the tier length
        /// </summary>
        private void CheckCharactersComplyWithSchema()
        {
            if (ItemNumberSchema == null)
            {
                IsSchemaCompliant = true;
                return;
            }
            // Too many identifiers, or any non-blank identifier whose length differs from its
            // tier, fails at once. Blank identifiers skip the length check.
            if (Identifiers.Count > ItemNumberSchema.Tiers.Count || Identifiers.Where((currentIdentifier, identifierIndex) =>
                !string.IsNullOrWhiteSpace(currentIdentifier) && currentIdentifier.Length != ItemNumberSchema.Tiers[identifierIndex].Length).Any())
            {
                IsSchemaCompliant = false;
                return;
            }
            var wasEmpty = false;
            for (int i = 0; i < Identifiers.Count; i++)
            {
                var thisIdentifier = Identifiers[i];
                if (!string.IsNullOrWhiteSpace(thisIdentifier))
                {
                    // A populated identifier after an empty one is not allowed
                    if (!string.IsNullOrWhiteSpace(thisIdentifier) && wasEmpty)
                    {
                        IsSchemaCompliant = false;
                        return;
                    }
                    var thisRegexPattern = string.Empty;
                    var curTierType = ItemNumberSchema.Tiers[i].Type;
                    // Tier types other than Numeric and Alphanumeric get an empty pattern. An empty
                    // pattern matches an empty string, so such a tier passes only if the trim
                    // below leaves it empty.
                    switch (curTierType)
                    {
                        case ItemNumberType.Numeric:
                            thisRegexPattern = "[0-9]+";
                            break;
                        case ItemNumberType.Alphanumeric:
                            if (ItemNumberSchema.AllowUpperCaseLettering)
                            {
                                thisRegexPattern = "[0-9A-Za-z]+";
                            }
                            else
                            {
                                thisRegexPattern = "[0-9a-z]+";
                            }
                            break;
                        default:
                            break;
                    }
                    // The schema positions could have been filled fully (both had max values)
                    // it could be possible that the user already deleted the first digit
                    // here, which would produce an invalid schema state (first identifier is completely lost)
                    // so we clean these fillers up here
                    if (ItemNumberSchema.Filler != "0" && ItemNumberSchema.Filler.Length == 1)
                    {
                        thisIdentifier = thisIdentifier.TrimStart(ItemNumberSchema.Filler[0]);
                    }
                    var cleanString = ItemNumberSchema.AllowUpperCaseLettering ? thisIdentifier : thisIdentifier.ToLowerInvariant();
                    // The first match must cover the whole identifier. Text with any non-matching
                    // character fails, for example "1 2" against [0-9]+.
                    if (!string.Equals(Regex.Match(cleanString, thisRegexPattern).Value, thisIdentifier ,StringComparison.OrdinalIgnoreCase))
                    {
                        IsSchemaCompliant = false;
                        return;
                    }
                }
                else if (!wasEmpty)
                {
                    wasEmpty = true;
                }
            }
            IsSchemaCompliant = true;
        }

        public override bool Equals(object obj)
        {
            // If objects are the same, then they represent the same item
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            var ival = obj as ItemNumber;
            if (!ReferenceEquals(ival, null))
            {
                // clean check that an empty splittedItemNumber array never evaluates as equal
                if (ival.Identifiers.Count == 0 && Identifiers.Count == 0 && string.IsNullOrWhiteSpace(StringRepresentation) && string.IsNullOrWhiteSpace(ival.StringRepresentation))
                {
                    return false;
                }
                if (ival.Identifiers.Count == 0 && Identifiers.Count == 0 &&
                    ReferenceEquals(ival.ItemNumberSchema, ItemNumberSchema))
                {
                    if (StringRepresentation == ival.StringRepresentation ||
                        string.IsNullOrWhiteSpace(StringRepresentation) && string.IsNullOrWhiteSpace(ival.StringRepresentation))
                    {
                        return true;
                    }
                }
                // Otherwise equality needs the same identifier count and the exact same string.
                // The schemas are compared only in the no-identifier case above.
                if (ival.Identifiers.Count != Identifiers.Count)
                {
                    return false;
                }
                else
                {
                    if (ival.StringRepresentation == StringRepresentation)
                    {
                        return true;
                    }
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// The hash uses the string representation, which Equals compares, so equal item numbers
        /// with different Ids get the same hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return StringRepresentation?.GetHashCode() ?? 0;
        }

        /// <summary>
        /// Only the tier subscription is removed here. The schema's PropertyChanged handler stays
        /// attached.
        /// </summary>
        protected override void OnDispose()
        {
            if (ItemNumberSchema?.Tiers != null)
            {
                ItemNumberSchema.Tiers.CollectionChanged -= Tiers_CollectionChanged;
            }
            base.OnDispose();
        }

        /// <summary>
        /// Returns a copy with a new identifier
        /// </summary>
        /// <param name="keepId">If enabled, then the old id is not recreated</param>
        /// <returns></returns>
        public ItemNumber Copy(bool keepId)
        {
            // The copy gets no schema, so setting StringRepresentation does not parse it into
            // identifiers. The flags are copied as stored values.
            var newItemNumber = new ItemNumber
            {
                IsSchemaCompliant = IsSchemaCompliant,
                IsLot = IsLot,
                IsAttachedToPosition = IsAttachedToPosition,
                HierarchyLevel = HierarchyLevel,
                StringRepresentation = StringRepresentation
            };
            if (keepId)
            {
                // Builds a new Guid with the same value from its string form.
                newItemNumber.Id = new Guid(Id.ToString());
            }
            return newItemNumber;

        }

        public static bool operator ==(ItemNumber source, ItemNumber target)
        {
            if (ReferenceEquals(source, null) && ReferenceEquals(target, null))
            {
                return true;
            }
            if (ReferenceEquals(source, null) || ReferenceEquals(target, null))
            {
                return false;
            }
            return source.Equals(target);

        }

        public static bool operator !=(ItemNumber source, ItemNumber target)
        {
            return !(source == target);
        }

        #endregion methods

        #region private methods
        private void CalculateIfIsLot()
        {
            // Counts the leading run of filled identifiers. The last one decides IsLot, so any
            // filled tiers after a blank one are ignored.
            var populatedTierIndexes = Identifiers.TakeWhile(i => !string.IsNullOrWhiteSpace(i)).Select((_, i) => i).ToList();
            if (populatedTierIndexes.Count > 0 && ItemNumberSchema != null)
            {
                var maxIndex = populatedTierIndexes.Max();
                // Indexes the schema's tiers by identifier position. This relies on the schema
                // having at least as many tiers as leading identifiers.
                IsLot = ItemNumberSchema.Tiers[maxIndex].IsLot;
            }
            else
            {
                IsLot = false;
            }
        }
        #endregion private methods

        private void UpdateStringRepresentation()
        {
            // Guards the StringRepresentation setter below: without the flag, setting the joined
            // string would re-enter SetIdentifiersFromString, re-parse and call back here again.
            // The flag is reset afterwards, so an exception while joining would leave
            // recalculation switched off.
            _dontRecalculateIdentifiers = true;
            var usedSeparator = this.GetUsedSeparator();
            // A trailing separator is appended when fewer identifiers than tiers exist, so a
            // partly typed number keeps its open tier. For example, identifiers "01","02" on a
            // three-tier schema with "." give "01.02.", while all three give "01.02.003".
            StringRepresentation = string.Join(
                                        usedSeparator,
                                        Identifiers)
                                    + (Identifiers.Count == ItemNumberSchema.Tiers.Count
                                        ? string.Empty
                                        : usedSeparator);
            _dontRecalculateIdentifiers = false;
        }
    }
}
