/*
 * Builds the item number schema for an imported bill of quantities from the breakdown tiers in a
 * GAEB XML tgBoQInfo. The constructor requires the info object and keeps the import options, which
 * may be null. Get copies option flags into a new schema, then walks BoQBkdn in document order and
 * adds one tier per entry, so tier order matches the source. Each tier gets a length, a numeric or
 * alphanumeric type and a role, and optionally an alignment and a name.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ProjectInformation
{
    public class GetItemNumberSchema
    {
        /// <summary>
        /// May be null; Get then falls back to the defaults given in its initializer.
        /// </summary>
        private readonly GaebImportConverterOptions _importOptions;

        public GetItemNumberSchema(tgBoQInfo givenGaebXmlLvInfo,
            GaebImportConverterOptions importOptions)
        {
            if (givenGaebXmlLvInfo == null)
            {
                throw new ArgumentNullException();
            }
            GaebXmlLvInfo = givenGaebXmlLvInfo;
            _importOptions = importOptions;
        }

        private tgBoQInfo GaebXmlLvInfo { get; }

        public ItemNumberSchema Get()
        {
            // Without options, skipped levels are supported, upper-case lettering is off and
            // identifier transformations stay enabled.
            var itemNumberSchema = new ItemNumberSchema()
            {
                SkipNonExistingLevelsInPositionItemNumbers = _importOptions?.SupportSkippedTiersInItemNumber ?? true,
                AllowUpperCaseLettering = _importOptions?.AllowUpperCaseItemNumbers ?? false,
                DisableItemNumberIdentifierTransformations = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = _importOptions?.DisableItemNumberIdentifierTransformations ?? false
            };

            foreach (var tier in GaebXmlLvInfo.BoQBkdn)
            {
                // A length that isn't an integer, such as a missing value or "two", becomes one
                // character instead of failing the import.
                if (!int.TryParse(tier.Length, out var tierLength))
                {
                    // This fallback might be a bit flawed, but most services will deliver an ItemNumberSchema
                    tierLength = 1;
                }

                // Any Num value other than Yes, including No, yields an alphanumeric tier.
                var numberType = tier.Num == tgYesNo.Yes ? ItemNumberType.Numeric : ItemNumberType.Alphanumeric;
                var tierType = ItemNumberSchemaTierType.Undefined;
                // An explicit Type takes precedence over the label. A Type outside the four
                // handled values leaves the tier Undefined.
                if (tier.ShouldSerializeType())
                {
                    switch (tier.Type)
                    {
                        case tgBoQBkdnType.Lot:
                            tierType = ItemNumberSchemaTierType.Lot;
                            break;
                        case tgBoQBkdnType.BoQLevel:
                            tierType = ItemNumberSchemaTierType.Group;
                            break;
                        case tgBoQBkdnType.Item:
                            tierType = ItemNumberSchemaTierType.Position;
                            break;
                        case tgBoQBkdnType.Index:
                            tierType = ItemNumberSchemaTierType.Index;
                            break;
                    }
                }
                else if (tier.ShouldSerializeLblBoQBkdn())
                {
                    // Without an explicit Type, a label reading "Titel" in any casing marks the
                    // tier as the Index type above does.
                    if (tier.LblBoQBkdn?.ToUpperInvariant() == "Titel".ToUpperInvariant())
                    {
                        tierType = ItemNumberSchemaTierType.Index;
                    }
                }

                // The tier is added before alignment and name are set, so Last() below refers to
                // this tier.
                itemNumberSchema.Tiers.Add(new ItemNumberSchemaTier(tierLength, numberType, tierType));
                // Alignment is applied only when the value is both serialisable and marked
                // specified. Otherwise the tier keeps whatever alignment its constructor gave it.
                if (tier.ShouldSerializeAlignment()
                    && tier.AlignmentSpecified)
                {
                    itemNumberSchema.Tiers.Last().Alignment = tier.Alignment == tgLeftRight.right
                        ? ItemNumberSchemaTierAlignment.Right
                        : ItemNumberSchemaTierAlignment.Left;
                }
                // A whitespace-only label leaves the tier unnamed, and a label such as " Los " is
                // stored as "Los".
                if (tier.ShouldSerializeLblBoQBkdn()
                    && !string.IsNullOrWhiteSpace(tier.LblBoQBkdn))
                {
                    itemNumberSchema.Tiers.Last().TierName = tier.LblBoQBkdn?.Trim();
                }
            }
            return itemNumberSchema;
        }
    }
}
