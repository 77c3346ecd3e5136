/*
 * Builds the project's item number schema from the BoQ info block of a GAEB XML 2.1 document. Each
 * BoQBkdn entry becomes one tier, in document order, with a length, a numeric or alphanumeric
 * kind, a tier type, an optional alignment and an optional name. The import options set the
 * schema's behaviour flags. When no options are given, skipped tiers are allowed and the other
 * flags are off.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ProjectInformation
{
    public class GetItemNumberSchema
    {
        public GetItemNumberSchema(tgBoQInfo givenGaebXmlLvInfo, GaebImportConverterOptions importOptions)
        {
            // A null info block throws at once. Null import options are accepted, and Get then
            // falls back to the defaults in its initializer.
            GaebXmlLvInfo = givenGaebXmlLvInfo ?? throw new System.ArgumentNullException();
            _importOptions = importOptions;
        }

        private readonly GaebImportConverterOptions _importOptions;

        private tgBoQInfo GaebXmlLvInfo { get; }

        public ItemNumberSchema Get()
        {
            var itemNumberSchema = new ItemNumberSchema
            {
                SkipNonExistingLevelsInPositionItemNumbers = _importOptions?.SupportSkippedTiersInItemNumber ?? true,
                AllowUpperCaseLettering = _importOptions?.AllowUpperCaseItemNumbers ?? false,
                DisableItemNumberIdentifierTransformations = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
            };

            // The order of the breakdown entries is the order of the tiers, from the outermost
            // level inwards.
            foreach (var tgBoQBkdn in GaebXmlLvInfo.BoQBkdn)
            {
                if (!int.TryParse(tgBoQBkdn.Length, out var tierLength))
                {
                    // Backup for invalid documents:
                    // If the length is not set, the schema default is 1
                    tierLength = 1;
                }

                // Only Num = Yes gives a numeric tier. Any other value, including an unset one,
                // gives an alphanumeric tier.
                var tierNumberType = tgBoQBkdn.Num == tgYesNo.Yes ? ItemNumberType.Numeric : ItemNumberType.Alphanumeric;

                var tierType = AVA.Contents.ItemNumberSchemaTierType.Undefined;

                // An explicit Type wins over the label. The label is only consulted when no Type
                // is serialized.
                if (tgBoQBkdn.ShouldSerializeType())
                {
                    // BoQLevel maps to Group and Item maps to Position. A Type value without a
                    // case here leaves the tier Undefined.
                    switch (tgBoQBkdn.Type)
                    {
                        case tgBoQBkdnType.Lot:
                            tierType = AVA.Contents.ItemNumberSchemaTierType.Lot;
                            break;
                        case tgBoQBkdnType.BoQLevel:
                            tierType = AVA.Contents.ItemNumberSchemaTierType.Group;
                            break;
                        case tgBoQBkdnType.Item:
                            tierType = AVA.Contents.ItemNumberSchemaTierType.Position;
                            break;
                        case tgBoQBkdnType.Index:
                            tierType = AVA.Contents.ItemNumberSchemaTierType.Index;
                            break;
                    }
                }
                else if (tgBoQBkdn.ShouldSerializeLblBoQBkdn())
                {
                    // Tiers labeled "Titel" are treated as lots
                    if (tgBoQBkdn.LblBoQBkdn?.ToUpperInvariant() == "Titel".ToUpperInvariant())
                    {
                        tierType = AVA.Contents.ItemNumberSchemaTierType.Lot;
                    }
                }

                // The tier is added before alignment and name are set, so the two blocks below can
                // reach it through Tiers.Last().
                itemNumberSchema.Tiers.Add(new ItemNumberSchemaTier(tierLength, tierNumberType, tierType));

                if (tgBoQBkdn.ShouldSerializeAlignment() && tgBoQBkdn.AlignmentSpecified)
                {
                    // Only right gives Right alignment. Every other specified value gives Left.
                    itemNumberSchema.Tiers.Last().Alignment = tgBoQBkdn.Alignment == tgLeftRight.right ? ItemNumberSchemaTierAlignment.Right : ItemNumberSchemaTierAlignment.Left;
                }

                if (tgBoQBkdn.ShouldSerializeLblBoQBkdn() && !string.IsNullOrWhiteSpace(tgBoQBkdn.LblBoQBkdn))
                {
                    // Blank labels are skipped, and a kept label is trimmed, so " Los " becomes
                    // "Los".
                    itemNumberSchema.Tiers.Last().TierName = tgBoQBkdn.LblBoQBkdn?.Trim();
                }
            }

            return itemNumberSchema;
        }
    }
}
