using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    /// <summary>
    /// Item numbers for GAEB 2000 are written without separators.
    /// This utility class provides extension methods
    /// to export item numbers for GAEB 2000 correctly.
    /// </summary>
    public static class Gaeb2000PositionItemNumberExportUtility
    {
        public static string ToGaeb2000ItemNumber(this Position position)
        {
            // Removes the separator from the string form, e.g. "01.02.0030" with '.' becomes
            // "01020030". Null position or number yields null.
            var rawItemNumberString = position?.ItemNumber?.ToString()?.Replace(position.ItemNumber.GetUsedSeparator(), string.Empty);
            if(string.IsNullOrWhiteSpace(rawItemNumberString))
            {
                return null;
            }
            var shouldFillSkippedTiers = position.ItemNumber?.ItemNumberSchema?.SkipNonExistingLevelsInPositionItemNumbers ?? false;
            if (shouldFillSkippedTiers)
            {
                // Skipped tiers are exported as blanks
                var gaeb2000SkippedTierSeparator = position.ItemNumber.GetUsedSkippedTiersFiller();
                // Filler characters for skipped tiers become spaces so the fixed positions of
                // later tiers stay aligned.
                rawItemNumberString = rawItemNumberString.Replace(gaeb2000SkippedTierSeparator, ' ');
            }
            return rawItemNumberString;
        }
    }
}
