/*
 * Builds the GAEB XML breakdown entries (tgBoQBkdn) for a service specification, one for each tier
 * of its project item number schema, in tier order. Get validates the input and measures how
 * deeply containers nest below the specification. It then hands each tier to GetSingle, which
 * copies the length, numeric flag, name and alignment and maps the tier type through
 * ToGaebXmlTierType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetBoQBkdn
    {
        public static List<tgBoQBkdn> Get(ServiceSpecification serviceSpecification)
        {
            if (serviceSpecification == null)
            {
                throw new ArgumentNullException(nameof(serviceSpecification));
            }
            // The tiers are read from this schema further down, so a missing schema is rejected
            // here rather than failing later.
            if (serviceSpecification.ProjectItemNumberSchema == null)
            {
                throw new ArgumentNullException(nameof(serviceSpecification.ProjectItemNumberSchema));
            }

            // The variable is assigned null first because a lambda cannot refer to the variable it
            // initializes; the second assignment lets the body call itself.
            Func<ElementContainerBase, int, int> getmaxDepthOfGroups = null;
            getmaxDepthOfGroups = (container, currentLevel) =>
            {
                if (container.Elements.OfType<ElementContainerBase>().Any())
                {
                    // Depth is the deepest path of nested containers, counting the specification
                    // as level 1. A specification holding group A with subgroup B, plus a group C,
                    // gives 3 through A and B and 2 through C, so the result is 3.
                    return container.Elements.OfType<ElementContainerBase>().Max(childContainer => getmaxDepthOfGroups(childContainer, currentLevel + 1));
                }
                return currentLevel;
            };

            var maxDepthOfGroups = getmaxDepthOfGroups(serviceSpecification, 1);

            // The last tier will never have a following one, so we can exclude it
            var lastIndex = serviceSpecification.ProjectItemNumberSchema.Tiers.Count - 1;

            return serviceSpecification.ProjectItemNumberSchema.Tiers.Select((currentTier, index) => GetSingle(currentTier, index != lastIndex && index + 1 < maxDepthOfGroups)).ToList();
        }
        
        public static tgBoQBkdn GetSingle (ItemNumberSchemaTier input, bool isContainer)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }
            var returnObject = new tgBoQBkdn
            {
                Length = input.Length.ToString(),
                Num = input.Type == ItemNumberType.Numeric ? tgYesNo.Yes : tgYesNo.No,
                Type = ToGaebXmlTierType(input.TierType),
            };
            if (!string.IsNullOrWhiteSpace(input.TierName))
            {
                returnObject.LblBoQBkdn = input.TierName;
            }
            // Left needs no Alignment element, and any value that is neither Left nor Right is
            // written as left.
            if (input.Alignment != ItemNumberSchemaTierAlignment.Left)
            {
                returnObject.Alignment = input.Alignment == ItemNumberSchemaTierAlignment.Right ? tgLeftRight.right : tgLeftRight.left;
            }
            return returnObject;
        }

        /// <summary>
        /// Tier types without their own case fall back to BoQLevel, the same value Group maps to.
        /// </summary>
        private static tgBoQBkdnType ToGaebXmlTierType(this ItemNumberSchemaTierType tierType)
        {
            switch (tierType)
            {
                case ItemNumberSchemaTierType.Lot: return tgBoQBkdnType.Lot;
                case ItemNumberSchemaTierType.Group: return tgBoQBkdnType.BoQLevel;
                case ItemNumberSchemaTierType.Position: return tgBoQBkdnType.Item;
                case ItemNumberSchemaTierType.Index: return tgBoQBkdnType.Index;
                default: return tgBoQBkdnType.BoQLevel;
            }
        }
    }
}
