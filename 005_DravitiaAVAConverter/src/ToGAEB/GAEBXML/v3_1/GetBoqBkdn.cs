/*
 * Turns the project's item number schema into the GAEB BoQ breakdown list, with one tgBoQBkdn per
 * schema tier, in tier order. Get first measures how deeply group containers nest in the
 * specification. It then passes each tier to GetSingle together with a flag derived from that
 * depth and the tier's position. GetSingle maps the length, the numeric flag, the tier type, the
 * name and a non-default alignment.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetBoQBkdn
    {
        public static List<tgBoQBkdn> Get(ServiceSpecification serviceSpecification)
        {
            if (serviceSpecification is null)
            {
                throw new ArgumentNullException(nameof(serviceSpecification));
            }

            // The schema is required, because every tier of it becomes a breakdown entry.
            if (serviceSpecification.ProjectItemNumberSchema is null)
            {
                throw new ArgumentNullException($"{nameof(serviceSpecification.ProjectItemNumberSchema)}");
            }

            // Declared as null first so that the lambda can call itself recursively.
            Func<Abstracts.ElementContainerBase, int, int> getmaxDepthOfGroups = null;
            getmaxDepthOfGroups = (container, currentLevel) =>
            {
                if (container.Elements.OfType<Abstracts.ElementContainerBase>().Any())
                {
                    // Returns the deepest level reached below this container. Containers without
                    // child containers report their own level.
                    return container.Elements.OfType<Abstracts.ElementContainerBase>().Max(childContainer => getmaxDepthOfGroups(childContainer, currentLevel + 1));
                }
                else
                {
                    return currentLevel;
                }
            };
            // Counting starts at 1 for the specification itself. Groups holding only positions
            // give 2, and no groups at all gives 1.
            var maxDepthOfGroups = getmaxDepthOfGroups(serviceSpecification, 1);

            // Create tgBoQBkdn for each ItemNumberSchemaTier
            var lastIndex = serviceSpecification.ProjectItemNumberSchema.Tiers.Count - 1;
            // With three tiers and a depth of 2, only the first tier gets true. The last tier
            // always gets false.
            return serviceSpecification.ProjectItemNumberSchema.Tiers.Select((currentTier, index) => GetSingle(currentTier, index != lastIndex && index + 1 < maxDepthOfGroups)).ToList();
        }

        public static tgBoQBkdn GetSingle(ItemNumberSchemaTier input, bool isContainer)
        {
            if (input is null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            // Length is written as text. Any tier type other than Numeric is marked as
            // non-numeric.
            var toReturn = new tgBoQBkdn
            {
                Length = input.Length.ToString(),
                Num = input.Type == ItemNumberType.Numeric ? tgYesNo.Yes : tgYesNo.No,
                Type = input.TierType.ToGaebXmlTierType()
            };

            if (!string.IsNullOrWhiteSpace(input.TierName))
            {
                toReturn.LblBoQBkdn = input.TierName;
            }

            // Left alignment is left out. Right maps to right, and any other non-left value is
            // written as left.
            if (input.Alignment != ItemNumberSchemaTierAlignment.Left)
            {
                toReturn.Alignment = input.Alignment == ItemNumberSchemaTierAlignment.Right ? tgLeftRight.right : tgLeftRight.left;
            }

            return toReturn;
        }

        /// <summary>
        /// Converts a tier type of the model into the schema breakdown type, for example Position
        /// to Item.
        /// </summary>
        private static tgBoQBkdnType ToGaebXmlTierType(this ItemNumberSchemaTierType tierType)
        {
            switch (tierType)
            {
                case ItemNumberSchemaTierType.Lot:
                    return tgBoQBkdnType.Lot;
                case ItemNumberSchemaTierType.Group:
                    return tgBoQBkdnType.BoQLevel;
                case ItemNumberSchemaTierType.Position:
                    return tgBoQBkdnType.Item;
                case ItemNumberSchemaTierType.Index:
                    return tgBoQBkdnType.Index;
                // Unknown tier types are exported as a group level.
                default:
                    return tgBoQBkdnType.BoQLevel;
            }
        }
    }
}
