/*
 * Maps the project's item number schema onto the fixed GAEB90 layout, which has up to four group
 * tier lengths plus a position length and an index length. A missing schema, an empty schema, or
 * one made only of lot tiers gives an all-default GAEB schema.
 */
using Dravitia.AVA.Contents;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    internal static class GetItemNumberSchema
    {
        public static GAEB.GAEB90.GAEB.ItemNumberSchema Get(Project project)
        {
            var internalSchema = project.ProjectInformation.ItemNumberSchema;
            var gaebSchema = new GAEB.GAEB90.GAEB.ItemNumberSchema();
            if (internalSchema == null
                || internalSchema.Tiers.Count == 0
                || internalSchema.Tiers.All(t => t.IsLot))
            {
                return gaebSchema;
            }

            // Tiers are read in order. Group tiers fill the first free group slot, a fifth group
            // tier is ignored, and for position and index tiers the last one seen wins.
            foreach (var tier in internalSchema.Tiers)
            {
                switch (tier.TierType)
                {
                    case ItemNumberSchemaTierType.Group:
                        // A slot counts as free while it is 0, so a group tier of length 0 leaves
                        // it free for the next group. For tiers Group 2, Group 3, Position 4,
                        // Index 1, the result is First 2, Second 3, PositionIdLength 4,
                        // IndexLength 1.
                        if (gaebSchema.FirstTierLength == 0)
                        {
                            gaebSchema.FirstTierLength = tier.Length;
                        }
                        else if (gaebSchema.SecondTierLength == 0)
                        {
                            gaebSchema.SecondTierLength = tier.Length;
                        }
                        else if (gaebSchema.ThirdTierLength == 0)
                        {
                            gaebSchema.ThirdTierLength = tier.Length;
                        }
                        else if (gaebSchema.FourthTierLength == 0)
                        {
                            gaebSchema.FourthTierLength = tier.Length;
                        }
                        break;
                    case ItemNumberSchemaTierType.Position:
                        gaebSchema.PositionIdLength = tier.Length;
                        break;
                    case ItemNumberSchemaTierType.Index:
                        gaebSchema.IndexLength = tier.Length;
                        break;
                    default:
                        break;
                }
            }
            return gaebSchema;
        }
    }
}
