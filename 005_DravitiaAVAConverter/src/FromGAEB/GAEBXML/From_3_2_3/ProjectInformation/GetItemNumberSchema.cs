/*
 * Builds an item number schema from the GAEB XML breakdown tiers, taken either from a given tier
 * list or from the BoQ info. Each constructor fills one source and leaves the other null. Get
 * first copies the import options into the schema's flags, using defaults when no options are
 * given. It then adds exactly one schema tier per breakdown entry, in document order, with its
 * length, numeric or alphanumeric type, role, and optional alignment and name.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ProjectInformation
{
    public class GetItemNumberSchema
    {
        public GetItemNumberSchema(tgBoQInfo givenGaebxmllvInfo, GaebImportConverterOptions importOptions)
        {
            GaebxmllvInfo = givenGaebxmllvInfo ?? throw new ArgumentNullException();
            _importOptions = importOptions;
        }

        public GetItemNumberSchema(List<tgBoQBkdn> schemaTiers, GaebImportConverterOptions importOptions)
        {
            SchemaTiers = schemaTiers ?? throw new ArgumentNullException();
            _importOptions = importOptions;
        }

        private List<tgBoQBkdn> SchemaTiers { get; }
        private tgBoQInfo GaebxmllvInfo { get; }
        private readonly GaebImportConverterOptions _importOptions;


        public ItemNumberSchema Get()
        {
            var returnObject = new ItemNumberSchema
            {
                SkipNonExistingLevelsInPositionItemNumbers = _importOptions?.SupportSkippedTiersInItemNumber ?? true,
                AllowUpperCaseLettering = _importOptions?.AllowUpperCaseItemNumbers ?? false,
                DisableItemNumberIdentifierTransformations = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = _importOptions?.DisableItemNumberIdentifierTransformations ?? false
            };

            // The tier list from the second constructor wins; with the first constructor it is
            // null, so the tiers come from the BoQ info.
            foreach (var tier in SchemaTiers ?? GaebxmllvInfo.BoQBkdn)
            {
                // A missing or unparseable length falls back to 1, so "3" gives 3 and "" gives 1.
                if (!int.TryParse(tier.Length, out int tierLength))
                {
                    tierLength = 1;
                }
                // Only an explicit No makes the tier alphanumeric; every other value counts as
                // numeric.
                var type = tier.Num == tgYesNo.No ? ItemNumberType.Alphanumeric : ItemNumberType.Numeric;
                var tierType = ItemNumberSchemaTierType.Position;
                // An explicit Type decides the role, and any value outside the switch keeps
                // Position. Without a Type, a label equal to "Titel" in any casing marks a group
                // tier. Any other label keeps the Position default.
                if (tier.ShouldSerializeType())
                {
                    switch (tier.Type)
                    {
                        case tgBoQBkdnType.BoQLevel:
                            tierType = ItemNumberSchemaTierType.Group;
                            break;
                        case tgBoQBkdnType.Lot:
                            tierType = ItemNumberSchemaTierType.Lot;
                            break;
                        case tgBoQBkdnType.Index:
                            tierType = ItemNumberSchemaTierType.Index;
                            break;
                        case tgBoQBkdnType.Item:
                            tierType = ItemNumberSchemaTierType.Position;
                            break;
                    }
                }
                else if (tier.ShouldSerializeLblBoQBkdn())
                {
                    if (tier.LblBoQBkdn?.ToUpperInvariant() == "Titel".ToUpperInvariant())
                    {
                        tierType = ItemNumberSchemaTierType.Group;
                    }
                }
                returnObject.Tiers.Add(new ItemNumberSchemaTier(tierLength, type, tierType));
                // Alignment is set only when GAEB specifies it; otherwise the tier keeps the
                // schema's default alignment.
                if (tier.ShouldSerializeAlignment() && tier.AlignmentSpecified)
                {
                    returnObject.Tiers.Last().Alignment = tier.Alignment == tgLeftRight.left
                        ? ItemNumberSchemaTierAlignment.Left
                        : ItemNumberSchemaTierAlignment.Right;
                }
                // A blank label leaves TierName unset, and any other label is stored trimmed.
                if (tier.ShouldSerializeLblBoQBkdn() && !string.IsNullOrWhiteSpace(tier.LblBoQBkdn))
                {
                    returnObject.Tiers.Last().TierName = tier.LblBoQBkdn?.Trim();
                }
            }
            return returnObject;
        }
    }
}
