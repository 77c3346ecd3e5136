/*
 * Builds the GAEB 90 item number text of a position from its item number identifiers. If the
 * schema has a lot tier and more than one tier, the lot identifier is dropped and the nesting
 * level is lowered by one. Blank filler identifiers can be turned into spaces. The remaining
 * identifiers are joined, underscores become spaces, and the result is cut to nine characters.
 */
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    public static class Gaeb90PositionItemNumberExportUtility
    {
        public static string ToGaeb90ItemNumber(this Position position)
        {
            var positionItemNumber = position.ItemNumber;
            List<string> numberIdentifiers;
            var nestingLevel = position.HierarchyLevel;
            // Inside this branch the repeated tier-count test is already true, so only the
            // identifier count decides. With one identifier or none, a lot-based number gives null
            // instead of a number.
            if ((positionItemNumber.ItemNumberSchema?.Tiers.Any(t => t.IsLot) ?? false) && positionItemNumber.ItemNumberSchema.Tiers.Count > 1)
            {
                if (positionItemNumber.ItemNumberSchema.Tiers.Count > 1 && positionItemNumber.Identifiers.Count > 1)
                {
                    numberIdentifiers = positionItemNumber.Identifiers.Skip(1).ToList();
                    nestingLevel--;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                numberIdentifiers = positionItemNumber.Identifiers.ToList();
            }
            if (!numberIdentifiers.Any())
            {
                // This runs only when no identifiers are left outside the lot case. The dotted
                // string form is used without its dots.
                return positionItemNumber.StringRepresentation.Replace(".", "")
                        .Replace("_", " ");
            }
            if (positionItemNumber.ItemNumberSchema?.SkipNonExistingLevelsInPositionItemNumbers ?? false)
            {
                var schema = positionItemNumber.ItemNumberSchema;
                numberIdentifiers = numberIdentifiers.Select(id =>
                {
                    // An identifier made only of the filler or of whitespace becomes spaces of the
                    // same length, so the column width is kept. For example, with a filler of "x",
                    // "xx" becomes two spaces.
                    return string.IsNullOrWhiteSpace(id.Replace(schema.SkippedTiersFiller, "")) ? new string(' ', id.Length) : id;
                }).ToList();
            }
            // With fewer identifiers than nesting levels, the full string form is used with its
            // separator removed.
            if (numberIdentifiers.Count() < nestingLevel)
            {
                return positionItemNumber.ToString()
                        .Replace(positionItemNumber.GetUsedSeparator(), "")
                        .Replace("_", " ")
                        .WithMaxLength(9);
            }
            else if (numberIdentifiers.Count() == nestingLevel && numberIdentifiers.Count() == 1)
            {
                return numberIdentifiers[0];
            }
            return numberIdentifiers
                    .Aggregate((c, n) => c + n)
                    .Replace("_", " ")
                    .WithMaxLength(9);
        }
    }
}
