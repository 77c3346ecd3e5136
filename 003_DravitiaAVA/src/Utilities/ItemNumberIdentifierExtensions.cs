/*
 * Looks up one level of an item number and decides whether an element's item number marks an index
 * element. Level lookups use the item number's Identifiers first and fall back to splitting its
 * string representation on dots. The index test requires an item number attached to a position, a
 * schema whose last tier is an Index tier, a matching count of filled levels and a last identifier
 * of a single letter.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.Utilities
{
    public static class ItemNumberIdentifierExtensions
    {
        /// <summary>
        /// Throws on a null element but returns null when the element has no item number; otherwise
        /// delegates to the ItemNumber overload.
        /// </summary>
        public static string GetItemNumberForLevelOrNull(this INumberedElement numberedElement, int itemNumberLevel)
        {
            if (numberedElement == null)
            {
                throw new ArgumentNullException(nameof(numberedElement));
            }
            var itemNumber = numberedElement.ItemNumber;
            if (itemNumber == null)
            {
                return null;
            }

            return GetItemNumberForLevelOrNull(itemNumber, itemNumberLevel);
        }

        public static string GetItemNumberForLevelOrNull(this Contents.ItemNumber itemNumber, int itemNumberLevel)
        {
            if (itemNumber == null)
            {
                throw new ArgumentNullException(nameof(itemNumber));
            }
            if (itemNumberLevel < 0)
            {
                throw new ArgumentException($"{nameof(itemNumberLevel)} must be bigger than or equal to zero", nameof(itemNumberLevel));
            }

            // Identifiers take precedence over the string representation whenever the requested
            // level exists there.
            if (itemNumberLevel < itemNumber.Identifiers.Count)
            {
                return itemNumber.Identifiers[itemNumberLevel] as string;
            }

            var stringRepresentation = itemNumber.StringRepresentation;

            if (string.IsNullOrWhiteSpace(stringRepresentation))
            {
                return null;
            }

            // Blank segments are dropped, so "1..2" becomes ["1", "2"] and level 1 resolves to
            // "2".
            var identifiers = stringRepresentation.Split('.').Where(s => !string.IsNullOrWhiteSpace(s)).ToList();

            if (itemNumberLevel < identifiers.Count)
            {
                return identifiers[itemNumberLevel];
            }

            // A level past the last segment gives null instead of throwing.
            return null;
        }

        /// <summary>
        /// Returns true if the item number of this element identifies it as an index element
        /// from the source schema.
        /// </summary>
        public static bool IsIndexItemNumber(this INumberedElement numberedElement)
        {
            // Unlike the lookups above, a null element yields false rather than an exception.
            if (numberedElement == null)
            {
                return false;
            }

            var itemNumber = numberedElement.ItemNumber;

            if (!itemNumber.IsAttachedToPosition)
            {
                return false;
            }

            if (!(itemNumber.ItemNumberSchema.Tiers.LastOrDefault()?.TierType == ItemNumberSchemaTierType.Index))
            {
                return false;
            }

            // With skipping enabled, identifiers that are blank once the schema's filler text is
            // removed do not count as levels.
            var itemNumberLevelsCountOk = itemNumber.ItemNumberSchema.SkipNonExistingLevelsInPositionItemNumbers
                ? itemNumber.Identifiers.Where(i => !string.IsNullOrWhiteSpace(i.Replace(itemNumber.ItemNumberSchema.SkippedTiersFiller, string.Empty))).Count()
                : itemNumber.Identifiers.Count;
            // An index element is always the second item number level
            // above the position item number level (for example "XX.XX"
            // or "0X.0X").
            // "XX.XX" HierarchyLevel == 2, Identifiers.Count == 4
            if (itemNumberLevelsCountOk != itemNumber.HierarchyLevel + 2)
            {
                return false;
            }

            // Index item numbers are always some letter
            return Regex.IsMatch(itemNumber.Identifiers.Last(), @"^[a-zA-Z]$");
        }
    }
}
