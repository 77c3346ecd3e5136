/*
 * Turns an element's item-number segments into the pieces written as GAEB XML RNo parts.
 * ToGaebXmlRNoPartOrNull picks the segment for a level. If the schema skips missing tiers and that
 * segment is only filler, it jumps ahead to the next real identifier and reports through nextLevel
 * which level to read next. ToGaebXmlRNoPart then formats the chosen segment, dropping leading
 * zeros on numeric tiers.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities;
using System.Linq;
using static Dravitia.StringExtensions;

namespace Dravitia.AVA.Converter.Utilities.GAEBXML
{
    public static class ItemNumberSerializationExtensions
    {
        public static string ToGaebXmlRNoPartOrNull(this INumberedElement numberedElement, int itemNumberLevel, out int nextLevel)
        {
            var itemNumberSegment = numberedElement.GetItemNumberForLevelOrNull(itemNumberLevel);
            var schema = numberedElement.ItemNumber.ItemNumberSchema;
            // All four conditions must hold to jump ahead. A null segment fails the length test,
            // because null compared with zero is false, while an empty or all-filler segment
            // passes.
            if (schema?.SkipNonExistingLevelsInPositionItemNumbers == true
                && schema.IsCorrectlyDefined()
                && itemNumberSegment?.Trim(schema.SkippedTiersFiller[0]).Length == 0
                && numberedElement.ItemNumber.Identifiers.Any())
            {
                // The first SkipWhile passes over identifiers without filler, and the second
                // passes over the run that contains it. The result is the first identifier after
                // that run. For example, with identifiers "01", a filler-only one and "06", this
                // picks "06" at index 2.
                var hiddenIdentifier = numberedElement.ItemNumber.Identifiers
                    .Select((identifier, index) => new { identifier, index })
                    .SkipWhile(i => !i.identifier.Contains(schema.SkippedTiersFiller))
                    .SkipWhile(i => i.identifier.Contains(schema.SkippedTiersFiller))
                    .FirstOrDefault();
                if (hiddenIdentifier != null)
                {
                    // The caller continues after the identifier actually used, not after the
                    // requested level. In the example above, nextLevel becomes 3.
                    nextLevel = hiddenIdentifier.index + 1;
                    return hiddenIdentifier.identifier.ToGaebXmlRNoPart(hiddenIdentifier.index, numberedElement);
                }
            }

            nextLevel = itemNumberLevel + 1;
            return itemNumberSegment.ToGaebXmlRNoPart(itemNumberLevel, numberedElement);
        }

        public static string ToGaebXmlRNoPart(this string itemNumberSegment, int itemNumberLevel, INumberedElement numberedElement)
        {
            // Null, empty or blank segments are returned unchanged, so callers can get null back.
            if (string.IsNullOrWhiteSpace(itemNumberSegment))
            {
                return itemNumberSegment;
            }

            // The tier count is checked before indexing so that a level beyond the schema's tiers
            // does not throw. Such levels fall through to plain space trimming.
            if (numberedElement?.ItemNumber?.ItemNumberSchema?.Tiers?.Count > itemNumberLevel
                && numberedElement.ItemNumber.ItemNumberSchema.Tiers[itemNumberLevel].Type == ItemNumberType.Numeric)
            {
                // Zeros are trimmed before spaces. For example, "01" becomes "1" and "007" becomes
                // "7".
                var sourcePart = itemNumberSegment.TrimStart('0').TrimStart(' ');
                if (!string.IsNullOrWhiteSpace(sourcePart))
                {
                    // Return the value without leading zeros, for example 01 -> 1
                    return sourcePart;
                }

                // A segment made only of zeros, such as "00", leaves sourcePart empty and is
                // reported as a single "0".
                if (itemNumberSegment.EndsWith("0"))
                {
                    return "0";
                }
            }

            // In any other case, just trim pre-padding
            return itemNumberSegment.TrimStart(' ');
        }
    }
}
