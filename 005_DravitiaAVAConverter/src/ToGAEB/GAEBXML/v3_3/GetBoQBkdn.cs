/*
 * Produces the breakdown entries that describe each tier of the item number schema in a GAEB DA
 * XML 3.3 bill of quantities. Get first measures how deeply containers nest under the service
 * specification. It then maps every schema tier in order through GetSingle. GetSingle copies the
 * tier's length, numeric flag, tier type, label and alignment into a tgBoQBkdn.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    /// <summary>
    /// This class creates a new instance of tgBoQBkdn (GAEB DA XML 3.3 variant) from a ServiceSpecification.
    /// BoQ-Bkdn-Tags define the Breakdown of the ProjectItemNumber inside a BoQ. They specify what exactly
    /// the provided numbers mean.
    /// Compare: https://www.freiburg.ihk24.de/Recht/Vertragsrecht/6194/Gaeb-Beispiele.html (Kapitel 4.4.3 Z…°hlkennungen 06x / BoQBkdn11)
    /// </summary>
    internal static class GetBoQBkdn
    {
        public static List<tgBoQBkdn> Get(ServiceSpecification serviceSpecification)
        {
            if (serviceSpecification == null)
            {
                throw new ArgumentNullException(nameof(serviceSpecification));
            }
            // A missing schema is rejected because every breakdown entry is derived from its
            // tiers.
            if (serviceSpecification.ProjectItemNumberSchema == null)
            {
                throw new ArgumentNullException($"{nameof(serviceSpecification.ProjectItemNumberSchema)}");
            }

            // The lambda is declared as null first so that its body can call itself recursively.
            // The specification counts as level 1, and the deepest nested container decides the
            // result. For example, a specification with groups that contain subgroups with no
            // further containers yields 3.
            Func<ElementContainerBase, int, int> getmaxDepthOfGroups = null;
            getmaxDepthOfGroups = (ElementContainerBase container, int currentLevel) =>
            {
                if (container.Elements.OfType<ElementContainerBase>().Any())
                {
                    return container.Elements.OfType<ElementContainerBase>().Max(childContainer => getmaxDepthOfGroups(childContainer, currentLevel + 1));
                }
                else
                {
                    return currentLevel;
                }
            };
            var maxDepthOfGroups = getmaxDepthOfGroups(serviceSpecification, 1);
            var lastIndex = serviceSpecification.ProjectItemNumberSchema.Tiers.Count - 1;
            // One breakdown entry is produced per schema tier, in the schema's order.
            return serviceSpecification.ProjectItemNumberSchema.Tiers.Select((currentTier, index) => GetSingle(currentTier, index != lastIndex && index + 1 < maxDepthOfGroups)).ToList();
        }

        public static tgBoQBkdn GetSingle(ItemNumberSchemaTier input, bool isContainer)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            // Length is written as text, and only the Numeric item number type sets Num to Yes.
            var outputBkdn = new tgBoQBkdn
            {
                Length = input.Length.ToString(),
                Num = input.Type == ItemNumberType.Numeric ? tgYesNo.Yes : tgYesNo.No,
                Type = input.TierType.ToGaebXmlTierType()
            };
            if (!string.IsNullOrWhiteSpace(input.TierName))
            {
                outputBkdn.LblBoQBkdn = input.TierName;
            }
            // An Undefined alignment is omitted. Right maps to right, and any other defined
            // alignment maps to left.
            if (input.Alignment != ItemNumberSchemaTierAlignment.Undefined)
            {
                outputBkdn.Alignment = input.Alignment == ItemNumberSchemaTierAlignment.Right ? tgLeftRight.right : tgLeftRight.left;
            }

            return outputBkdn;
        }

        /// <summary>
        /// Maps the model's tier type to the GAEB breakdown type. Unknown or unlisted tier types
        /// are written as Item, the same as Position.
        /// </summary>
        private static tgBoQBkdnType ToGaebXmlTierType(this ItemNumberSchemaTierType tierType)
        {
            switch (tierType)
            {
                case ItemNumberSchemaTierType.Index:
                    return tgBoQBkdnType.Index;
                case ItemNumberSchemaTierType.Position:
                    return tgBoQBkdnType.Item;
                case ItemNumberSchemaTierType.Group:
                    return tgBoQBkdnType.BoQLevel;
                case ItemNumberSchemaTierType.Lot:
                    return tgBoQBkdnType.Lot;
                default: // includes Unknown 
                    return tgBoQBkdnType.Item;
            }
        }
    }
}
