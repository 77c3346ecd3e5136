using System;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML
{
    /// <summary>
    /// Turns the GAEB XML "RNoPart" and "Index" values of imported positions into item numbers, and
    /// grows schema tier lengths when imported parts are longer than the schema allows.
    /// </summary>
    internal static class ItemNumberImportExtensions
    {
        /// <summary>
        /// Will set the item number for a position. Will create an <see cref="ItemNumberSchema"/>
        /// if required.
        /// </summary>
        public static void HandleGaebXmlPositionItemNumberAssignment(this Position position, Project project, string gaebXmlRnoPart, string gaebXmlIndex,
            string precedingItemNumber, Finalizer finalizer, int hierarchyLevel = 0)
        {
            // GAEB XML can contain the seperator ".", but almost all software using the format
            // uses "*" for import as well as export. We here only parse the separator only for imports.
            gaebXmlRnoPart = gaebXmlRnoPart?.Replace(".", "*");
            gaebXmlIndex = gaebXmlIndex?.Replace(".", "*");

            var itemNumberSchema = project.ProjectInformation.ItemNumberSchema;
            // Records per position whether an index part was present, so the schema correction
            // step can later decide whether an index tier is needed. Adding the same position
            // twice throws, since this is a keyed add.
            finalizer.IndexItemNumberPresentInGaebXmlByImportedPositions.Add(position, !string.IsNullOrWhiteSpace(gaebXmlIndex));

            // With skipped levels, the preceding item number may not cover every tier, so the
            // string is built directly instead of going through the tier-cutting logic below.
            if (itemNumberSchema?.SkipNonExistingLevelsInPositionItemNumbers == true && itemNumberSchema.IsCorrectlyDefined())
            {
                var positionTier = itemNumberSchema.Tiers.Single(t => t.TierType == ItemNumberSchemaTierType.Position);
                if (positionTier.Type == ItemNumberType.Numeric && gaebXmlRnoPart?.Length < positionTier.Length &&
                    !itemNumberSchema.DisableItemNumberIdentifierTransformations)
                {
                    // Example: with a numeric position tier of length 4, "12" becomes "0012".
                    gaebXmlRnoPart = gaebXmlRnoPart.PadLeft(positionTier.Length, '0');
                }
                var positionItemNumber =
                    $"{precedingItemNumber.TrimEnd('.')}.{gaebXmlRnoPart}.{gaebXmlIndex}"
                        .Trim('.');
                position.ItemNumber = new ItemNumber(itemNumberSchema)
                {
                    HierarchyLevel = hierarchyLevel
                };
                // The string is set after construction so that parsing uses the schema and
                // hierarchy level set above.
                position.ItemNumber.StringRepresentation = positionItemNumber;
            }
            else
            {
                // We cannot construct an item number if the gaebXmlRnoPart is missing, the item number
                // can still be set after import by the user or by other automations
                if (!string.IsNullOrWhiteSpace(gaebXmlRnoPart) || !string.IsNullOrWhiteSpace(gaebXmlIndex))
                {
                    // Tier lengths must be widened before the item number is assigned, otherwise
                    // the number would be parsed against a tier that is too short.
                    project.AdjustItemNumberSchemaTierLengthsIfRequired(gaebXmlRnoPart, precedingItemNumber);
                    position.AssignItemNumber(project, gaebXmlRnoPart, gaebXmlIndex, precedingItemNumber);
                }
            }
        }

        /// <summary>
        /// Adjusts a tier length for an itemnumberschemaobjects if required
        /// </summary>
        public static void AdjustItemNumberSchemaTierLengthsIfRequired(this Project project, string gaebXmlRnoPart, string precedingItemNumber)
        {
            if (string.IsNullOrWhiteSpace(gaebXmlRnoPart))
            {
                return;
            }
            int currentItemNumberSchemaTier = GetCurrentItemNumberSchemaTier(precedingItemNumber);

            // Zero means the first tier, which is adjusted like any other. A negative value would
            // mean no tier could be determined; no tier is adjusted then.
            if (currentItemNumberSchemaTier < 0)
            {
                return;
            }

            if (project.ProjectInformation.ItemNumberSchema.Tiers.Count > currentItemNumberSchemaTier)
            {
                var currentTier = project.ProjectInformation.ItemNumberSchema.Tiers[currentItemNumberSchemaTier];
                // Leading zeroes are ignored when measuring, because they may only mark skipped
                // tiers. Example: "0005" against tier length 2 counts as length 1 and leaves the
                // tier unchanged.
                var gaebXmlRnoPartWithoutLeadingZeroes = gaebXmlRnoPart.Trim().TrimStart('0');
                if (gaebXmlRnoPartWithoutLeadingZeroes.Length > currentTier.Length)
                {
                    currentTier.Length = gaebXmlRnoPartWithoutLeadingZeroes.Length;
                }
            }
        }

        /// <summary>
        /// Builds "preceding.rno.index" and parses it against the project's schema, which may be
        /// null.
        /// </summary>
        public static void AssignItemNumber(
            this INumberedElement numberedElement, Project project,
            string gaebXmlRnoPart, string gaebXmlIndex = null, string precedingItemNumber = null)
        {
            //Before creating the new item number, we may have to cut off digits of previous item numbers,
            //since GAEB XML allows to skip existing item number tiers by adding leading zeroes to the position
            //subitem numbers.
            int currentItemNumberSchemaTier = GetCurrentItemNumberSchemaTier(precedingItemNumber);

            if (project.ProjectInformation.ItemNumberSchema?.Tiers.Count > currentItemNumberSchemaTier)
            {
                var currentTier = project.ProjectInformation.ItemNumberSchema.Tiers[currentItemNumberSchemaTier];
                if (gaebXmlRnoPart?.Length > currentTier.Length)
                {
                    // Leading zeroes that only mark skipped tiers are dropped when the part is
                    // longer than its tier. Example: "00012" against a tier of length 3 becomes
                    // "12".
                    gaebXmlRnoPart = gaebXmlRnoPart.Trim().TrimStart('0');
                }
            }

            var itemNumberString = $"{precedingItemNumber.TrimEnd('.')}" +
                    $".{gaebXmlRnoPart}" +
                    $".{gaebXmlIndex}";
            numberedElement.ItemNumber = new ItemNumber(project.ProjectInformation.ItemNumberSchema, itemNumberString);
        }

        private static int GetCurrentItemNumberSchemaTier(string precedingItemNumber)
        {
            // The tier index is the number of dot-separated parts minus one. Example: "01.02"
            // gives 1, and an empty string gives 0. A null value throws here.
            return precedingItemNumber.Split('.').Where(i => i != ".").Count() - 1;
        }
    }
}
