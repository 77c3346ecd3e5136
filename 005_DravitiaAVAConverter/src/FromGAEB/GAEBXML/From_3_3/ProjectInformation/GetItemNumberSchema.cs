/*
 * Builds the import's item-number schema, meaning its tier lengths, numeric or alphanumeric kinds,
 * tier roles, alignment and names, from GAEB XML 3.3 breakdown entries. There are two ways to
 * construct it: from the whole BoQ info, or from an explicit tier list. Get reads the tier list
 * when one was given and otherwise the info's BoQBkdn entries. It turns each entry into one schema
 * tier, in document order. Import options, when present, set the schema-wide flags.
 */
using Dravitia.AVA.Contents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ProjectInformation
{
    using GAEBXML = Dravitia.GAEB.GAEBXML.Schemas.V3_3;

    /// <summary>
    /// Only one of the two sources is set, depending on the constructor used, and Get picks
    /// whichever is not null.
    /// </summary>
    public class GetItemNumberSchema
    {
        public GetItemNumberSchema(GAEBXML.tgBoQInfo givenGaebxmllvInfo, GaebImportConverterOptions importOptions)
        {
            GaebxmllvInfo = givenGaebxmllvInfo ?? throw new ArgumentNullException();
            _importOptions = importOptions;
        }

        /// <summary>
        /// A tier list passed here takes precedence over any BoQ info, because it fills
        /// SchemaTiers, which Get checks first.
        /// </summary>
        public GetItemNumberSchema(List<GAEBXML.tgBoQBkdn> schemaTiers, GaebImportConverterOptions importOptions)
        {
            SchemaTiers = schemaTiers ?? throw new ArgumentNullException();
            _importOptions = importOptions;
        }

        private List<GAEBXML.tgBoQBkdn> SchemaTiers { get; }

        private GAEBXML.tgBoQInfo GaebxmllvInfo { get; }
        private readonly GaebImportConverterOptions _importOptions;

        public ItemNumberSchema Get()
        {
            // When importOptions is null, skipped tiers are allowed and upper-case lettering and
            // identifier transformations stay off.
            var returnObject = new Contents.ItemNumberSchema
            {
                SkipNonExistingLevelsInPositionItemNumbers = _importOptions?.SupportSkippedTiersInItemNumber ?? true,
                AllowUpperCaseLettering = _importOptions?.AllowUpperCaseItemNumbers ?? false,
                DisableItemNumberIdentifierTransformations = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
            };
            // Some software writes the tiers in separate single tier entries instead of writing them in 1 entry with
            // different Length attributes (Which would be the default, as it's not a concatenation of tiers, but a count
            // of segments)
            foreach (var tier in SchemaTiers ?? GaebxmllvInfo.BoQBkdn)
            {
                // A missing or non-numeric Length makes a single-segment tier. For example, Length
                // "3" gives 3, while null or "x" gives 1.
                if (!int.TryParse(tier.Length, out int itemsLength))
                {
                    itemsLength = 1;
                }
                // Only an explicit Yes makes the tier numeric, so an unset Num yields
                // Alphanumeric.
                var isNumericTier = tier.Num == GAEBXML.tgYesNo.Yes ? Contents.ItemNumberType.Numeric : Contents.ItemNumberType.Alphanumeric;
                var tierType = Contents.ItemNumberSchemaTierType.Undefined;

                #region Set MeasuredTiers
                // The breakdown Type decides the role when present, and the label is consulted
                // only when Type is absent.
                if (tier.ShouldSerializeType())
                {
                    switch (tier.Type)
                    {
                        case GAEBXML.tgBoQBkdnType.BoQLevel:
                            tierType = Contents.ItemNumberSchemaTierType.Group;
                            break;
                        case GAEBXML.tgBoQBkdnType.Lot:
                            tierType = Contents.ItemNumberSchemaTierType.Lot;
                            break;
                        case GAEBXML.tgBoQBkdnType.Index:
                            tierType = Contents.ItemNumberSchemaTierType.Index;
                            break;
                        case GAEBXML.tgBoQBkdnType.Item:
                            tierType = Contents.ItemNumberSchemaTierType.Position;
                            break;
                    }
                }
                else
                {
                    if (tier.ShouldSerializeLblBoQBkdn())
                    {
                        // The comparison ignores case but not surrounding spaces, so "TITEL" maps
                        // to Group while " Titel" stays Undefined.
                        if (tier.LblBoQBkdn?.ToUpperInvariant() == "Titel".ToUpperInvariant())
                        {
                            tierType = Contents.ItemNumberSchemaTierType.Group;
                        }
                    }
                }
                #endregion

                // Add a tier
                returnObject.Tiers.Add(new Contents.ItemNumberSchemaTier(itemsLength, isNumericTier, tierType));
                // Only right maps to Right and any other specified value maps to Left. Without a
                // specified alignment the tier keeps whatever default the tier constructor sets.
                if (tier.ShouldSerializeAlignment() && tier.AlignmentSpecified)
                {
                    returnObject.Tiers.Last().Alignment = tier.Alignment == GAEBXML.tgLeftRight.right ? Contents.ItemNumberSchemaTierAlignment.Right : Contents.ItemNumberSchemaTierAlignment.Left;
                }

                // Add a name to the tier if one was given
                if (tier.ShouldSerializeLblBoQBkdn()
                     && !string.IsNullOrWhiteSpace(tier.LblBoQBkdn))
                {
                    // The same label that may have set the Group role also becomes the tier name,
                    // trimmed.
                    returnObject.Tiers.Last().TierName = tier.LblBoQBkdn?.Trim();
                }
            }
            return returnObject;
        }
    }
}
