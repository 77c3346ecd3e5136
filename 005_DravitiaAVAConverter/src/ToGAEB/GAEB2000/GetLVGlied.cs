using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using LVGlied = Dravitia.GAEB.GAEB2000.GAEB.Elements.LVGlied;
namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetLVGlied
    {
        /// <summary>
        /// Returns null for a missing tier or a length of zero or less, so such tiers are left out
        /// of the numbering scheme.
        /// </summary>
        public static LVGlied_Element Get(ItemNumberSchemaTier input, int order)
        {
            // If this tier should not be written to export, return null
            if (input == null || input.Length <= 0)
            {
                return null;
            }

            var tierType = input.TierType.ToGAEB2000TierType();
            /*
             *  Tier variables explained
             *  GAEB Tier Lengths are limited to a max of 99 to not have overlapping position item numbers when parsing the document.
             *  Tier Type defines type. Field values:
             *  3 => LOTS
             *  2 => Title
             *  1 => Chapter
             *  0 => Position numbering scheme
             */
            var laengeField = new LVGlied.Laenge_Field(2) { Value = input.Length >= 100 ? 99 : input.Length };
            // Type, name and length take fixed orders 0, 1 and 2 regardless of which are present.
            var tier = new LVGlied_Element(order)
            {
                Typ = new LVGlied.Typ_Field(0) { Value = tierType },
                Laenge = laengeField,
            };

            // Add the name of the current tier
            if (!string.IsNullOrWhiteSpace(input.TierName))
            {
                tier.Bez = new LVGlied.Bez_Field(1) { Value = input.TierName };
            }
            return tier;
        }

        private static LVGlied.Typ_Field.EnumerationItems ToGAEB2000TierType(this ItemNumberSchemaTierType tierType)
        {
            switch (tierType)
            {
                case ItemNumberSchemaTierType.Lot:
                    return LVGlied.Typ_Field.EnumerationItems._Los;
                case ItemNumberSchemaTierType.Group:
                    return LVGlied.Typ_Field.EnumerationItems._LVStufe;
                case ItemNumberSchemaTierType.Position:
                    return LVGlied.Typ_Field.EnumerationItems._Position;
                case ItemNumberSchemaTierType.Index:
                    return LVGlied.Typ_Field.EnumerationItems._Index;
                default:
                    // Any unlisted tier type is written as a chapter tier.
                    return LVGlied.Typ_Field.EnumerationItems._LVStufe;
            }
        }
    }
}
