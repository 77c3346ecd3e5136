using System;
using System.Linq;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public static class PositionItemNumberExtensions
    {
        /// <summary>
        /// Creates a standardized representation of the position item number with empty segments
        /// representing zero, if the item number schema requires more levels than the item number has.
        /// E.g., if only one level is defined in the item number schema, an item number of "01.0002" would become
        /// "   01.0002". 
        /// A position number of "01.02" with a schema defining three levels would become "01.0 .0 .02"
        /// </summary>
        public static string ToSpacedItemNumber(this Position position)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }
            // Item number schema is comprised of item "tiers", whereas the last entry
            // of the schema denotes the positions
            if (position.ItemNumber?.ItemNumberSchema == null)
            {
                return position.ItemNumber?.StringRepresentation;
            }

            // The number may be entered with a varying degree of completeness, therefore
            // we don't simply get the strings from the schema, but rather from the item number's
            // ID list
            var itemNumberStrings = position.ItemNumber.Identifiers;
            // ItemNumber or tiers may be null if the project was migrated from an older version,
            // because generation was different
            if (!itemNumberStrings.Any())
            {
                return position.ItemNumber.StringRepresentation;
            }
            var schemaTiers = position.ItemNumber.ItemNumberSchema?.Tiers;
            if (!schemaTiers.Any())
            {
                return position.ItemNumber.StringRepresentation;
            }
            if (itemNumberStrings.Count == schemaTiers.Count)
            {
                return position.ItemNumber.StringRepresentation;
            }

            // We only need the levels until the position tier
            var itemNumberStringsUntilPositions = schemaTiers
                .Select((t, i) => new
                {
                    t,
                    i
                })
                .Where(t => t.t.TierType == ItemNumberSchemaTierType.Position)
                .Select(t => t.i)
                .FirstOrDefault();
            // The index of the first Position tier. FirstOrDefault gives 0 both when the position
            // is the first tier and when no such tier exists; both cases keep the raw
            // representation.
            if (itemNumberStringsUntilPositions <= 0)
            {
                return position.ItemNumber.StringRepresentation;
            }

            var fullItemNumberStringRepresentation = string.Empty;
            for (var i = 0; i < itemNumberStringsUntilPositions; i++)
            {
                // Missing levels before the last identifier are filled with "0". The last
                // identifier is always appended as the position level, e.g. "01.02" with three
                // tiers becomes "01.0.02".
                if (i >= itemNumberStrings.Count - 1)
                {
                    fullItemNumberStringRepresentation += $"0{position.ItemNumber.GetUsedSeparator()}";
                    continue;
                }
                fullItemNumberStringRepresentation += $"{itemNumberStrings[i]}{position.ItemNumber.GetUsedSeparator()}";
            }
            fullItemNumberStringRepresentation += itemNumberStrings.Last();
            var newItemNumber = new ItemNumber
            {
                ItemNumberSchema = position.ItemNumber.ItemNumberSchema,
                StringRepresentation = fullItemNumberStringRepresentation
            };
            // Segments made only of zeros become blanks of equal width, e.g. "0" becomes " ". An
            // empty segment also trims to length 0 and stays empty.
            return newItemNumber.Identifiers.Select(i => i.Trim('0').Length == 0 ? new string(' ', i.Length) : i).Aggregate((c, n) => c + "." + n);
        }
    }
}
