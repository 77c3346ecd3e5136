/*
 * Builds the item number schema for a GAEB XML 3.3 import from a list of breakdown entries
 * (tgBoQBkdn). The entries come either from an explicit list or from the BoQBkdn of a tgBoQInfo.
 * Each entry becomes one tier, in source order, carrying a numeric or alphanumeric type, a length,
 * a kind, an optional alignment and an optional name. Schema-wide flags come from the import
 * options, with fixed defaults when no options are given.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ProjectInformation
{
    public class GetItemNumberSchema
    {
        /// <summary>
        /// May be null; Get then uses the fallback values of the null-coalescing expressions
        /// (skipped tiers true, the other flags false).
        /// </summary>
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// Constructs a new instance of GetItemNumberSchema
        /// </summary>
        public GetItemNumberSchema(tgBoQInfo givenGaebxmllvInfo, GaebImportConverterOptions importOptions)
        {
            // Each constructor fills exactly one of the two sources, so the other property stays
            // null.
            GaebxmllvInfo = givenGaebxmllvInfo ?? throw new ArgumentNullException();
            _importOptions = importOptions;
        }

        public GetItemNumberSchema(List<tgBoQBkdn> schemaTiers, GaebImportConverterOptions importOptions)
        {
            // An empty list is accepted and yields a schema with no tiers.
            SchemaTiers = schemaTiers ?? throw new ArgumentNullException();
            _importOptions = importOptions;
        }

        private List<tgBoQBkdn> SchemaTiers { get; }
        private tgBoQInfo GaebxmllvInfo { get; }

        public ItemNumberSchema Get()
        {
            var resultSchema = new ItemNumberSchema()
            {
                SkipNonExistingLevelsInPositionItemNumbers = _importOptions?.SupportSkippedTiersInItemNumber ?? true,
                AllowUpperCaseLettering = _importOptions?.AllowUpperCaseItemNumbers ?? false,
                DisableItemNumberIdentifierTransformations = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
            };

            // SchemaTiers wins when the list constructor was used; otherwise the info object's
            // BoQBkdn is read. Entry order is tier order.
            foreach (var schemaLevel in SchemaTiers ?? GaebxmllvInfo.BoQBkdn)
            {
                // Step1: Does the item number of this tier consist only of non-negative numbers?
                ItemNumberType tierNumberType = (schemaLevel.Num == tgYesNo.Yes ? ItemNumberType.Numeric : ItemNumberType.Alphanumeric);

                // Step 2: Get the length of the tier
                // If it can not be read, the length of the tier is 1 character.
                int tierLength;
                // For example, Length "3" gives 3, while a missing or non-numeric value such as
                // "x" gives 1.
                if (!Int32.TryParse(schemaLevel.Length, out tierLength))
                {
                    tierLength = 1;
                }

                // Step 3: Identify the kind of tier (Titel/...../Position)
                //enum for the type of the current tier
                ItemNumberSchemaTierType tierType = ItemNumberSchemaTierType.Undefined;

                // attribute type hat priority!
                if (schemaLevel.ShouldSerializeType())
                {
                    // An explicit Type takes priority over the label. Type values not listed here
                    // leave the tier Undefined.
                    switch (schemaLevel.Type)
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
                else if (schemaLevel.ShouldSerializeLblBoQBkdn())
                {
                    // The comparison is case-insensitive, so "TITEL" or "titel" also mark a group;
                    // any other label leaves the tier Undefined.
                    if (schemaLevel.LblBoQBkdn?.ToUpperInvariant() == "Titel".ToUpperInvariant())
                    {
                        tierType = ItemNumberSchemaTierType.Group;
                    }
                }

                // The tier is appended before alignment and name are read, because the steps below
                // reach it through Tiers.Last().
                resultSchema.Tiers.Add(new ItemNumberSchemaTier(tierLength, tierNumberType, tierType));

                // Get alignment (both horizontal and vertical)
                if (schemaLevel.ShouldSerializeAlignment()
                    && schemaLevel.AlignmentSpecified)
                {
                    var right = tgLeftRight.right;
                    // Any specified value other than right maps to Left. Without a specified
                    // alignment, the tier keeps its constructor default.
                    resultSchema.Tiers.Last().Alignment = schemaLevel.Alignment == right ? ItemNumberSchemaTierAlignment.Right : ItemNumberSchemaTierAlignment.Left;
                }

                // Read tier name
                if (schemaLevel.ShouldSerializeLblBoQBkdn()
                    && !string.IsNullOrWhiteSpace(schemaLevel.LblBoQBkdn))
                {
                    // Blank labels are skipped, and a kept label is trimmed, so " Los " becomes
                    // "Los".
                    resultSchema.Tiers.Last().TierName = schemaLevel.LblBoQBkdn?.Trim();
                }
            }

            return resultSchema;
        }
    }
}
