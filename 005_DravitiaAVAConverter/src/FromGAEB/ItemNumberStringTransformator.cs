/*
 * Normalises a raw GAEB 90 or GAEB 2000 item number into a dotted tier string, after first
 * replacing dots with '*'. When the schema allows skipped levels and the raw value fits it, the
 * fixed-width string is cut into tiers by their lengths and blank tiers are dropped. Otherwise the
 * value is returned as is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.Utilities;

namespace Dravitia.AVA.Converter.FromGAEB
{
    internal static class ItemNumberStringTransformator
    {
        public static string GetGaeb90OrGaeb2000ItemNumberRepresentation(string gaebItemNumberRaw, ItemNumberSchema itemNumberSchema)
        {
            gaebItemNumberRaw = gaebItemNumberRaw?.Replace(".", "*");
            // True when the schema's last tier is an index of length 1. The raw number may then
            // also be one character shorter than the total length.
            var isPositionItemNumberNumeric = (itemNumberSchema?.Tiers?.LastOrDefault()?.TierType == ItemNumberSchemaTierType.Index) &&
                                              itemNumberSchema.Tiers.Last().Length == 1;
            var positionTierLength = itemNumberSchema?.Tiers?.FirstOrDefault(t => t.TierType == ItemNumberSchemaTierType.Position)?.Length ?? 0;
            if (itemNumberSchema?.SkipNonExistingLevelsInPositionItemNumbers == true
                && itemNumberSchema.IsCorrectlyDefined()
                && !string.IsNullOrWhiteSpace(gaebItemNumberRaw)
                && GaebItemNumberMatchesSkippedTiersRegex(gaebItemNumberRaw, positionTierLength, isPositionItemNumberNumeric))
            {
                if (gaebItemNumberRaw.Length == itemNumberSchema.TotalLength ||
                    (gaebItemNumberRaw.Length == itemNumberSchema.TotalLength - 1 && isPositionItemNumberNumeric))
                {
                    var inpuTiers = new List<string>();
                    // Padding lets the one-short case be cut like a full-length one. For example,
                    // tiers of lengths 2, 2 and 3 with raw "01  001" give "01", "  " and "001";
                    // the blank middle tier is dropped, so the result is "01.001".
                    gaebItemNumberRaw = gaebItemNumberRaw.PadRight(itemNumberSchema.TotalLength, ' ');
                    var currentStartIndex = 0;
                    foreach (var tier in itemNumberSchema.Tiers)
                    {
                        var currentItem = gaebItemNumberRaw.Substring(currentStartIndex, tier.Length);
                        currentStartIndex += tier.Length;
                        if (!string.IsNullOrWhiteSpace(currentItem))
                        {
                            inpuTiers.Add(currentItem);
                        }
                    }
                    return inpuTiers.Aggregate((c, n) => $"{c}.{n.Replace(".", "*")}").TrimEnd('.');
                }
            }

            return gaebItemNumberRaw?.TrimEnd('.');
        }

        /// <summary>
        /// The first pattern is accepted outright. The pattern with leading spaces is accepted only
        /// when the trimmed value is exactly the position tier's length, or one longer when the
        /// schema ends in a length-1 index.
        /// </summary>
        private static bool GaebItemNumberMatchesSkippedTiersRegex(string gaebItemNumberRaw, int positionTierLength, bool schemaHasIndexWithLengthOne)
            => RegexUtilities.GaebItemNumberWithSkippedTiersRegex.IsMatch(gaebItemNumberRaw) ||
                (RegexUtilities.GaebItemNumberWithSkippedTiersAndSpaceAtBeginning.IsMatch(gaebItemNumberRaw) &&
                    (gaebItemNumberRaw.TrimStart().Length == positionTierLength ||
                    (schemaHasIndexWithLengthOne && gaebItemNumberRaw.TrimStart().Length == positionTierLength + 1)));

    }
}
