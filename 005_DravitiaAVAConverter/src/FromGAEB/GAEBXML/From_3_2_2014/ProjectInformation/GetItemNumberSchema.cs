/*
 * Builds an ItemNumberSchema from the breakdown tiers of a GAEB XML 3.2 (2014) bill of quantities.
 * The tiers come either from an explicit list or from the BoQBkdn list of a tgBoQInfo, depending
 * on which constructor was used. Get first copies the import options onto the schema, then turns
 * each tier, in order, into an ItemNumberSchemaTier with its length, numeric or alphanumeric type,
 * tier kind, alignment and label.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ProjectInformation
{
    public class GetItemNumberSchema
    {
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// Sets only GaebxmllvInfo and leaves SchemaTiers null, so Get reads the BoQBkdn list of
        /// this info object.
        /// </summary>
        public GetItemNumberSchema(tgBoQInfo givenGaebxmllvInfo, GaebImportConverterOptions importOptions)
        {
            GaebxmllvInfo = givenGaebxmllvInfo ?? throw new ArgumentNullException();
            _importOptions = importOptions;
        }

        /// <summary>
        /// Sets only SchemaTiers, so Get uses this list and never touches GaebxmllvInfo.
        /// </summary>
        public GetItemNumberSchema(List<tgBoQBkdn> schemaTiers, GaebImportConverterOptions importOptions)
        {
            SchemaTiers = schemaTiers ?? throw new ArgumentNullException();
            _importOptions = importOptions;
        }

        private List<tgBoQBkdn> SchemaTiers { get; }
        private tgBoQInfo GaebxmllvInfo { get; }

        public ItemNumberSchema Get()
        {
            // When no options are given, levels may be skipped in position numbers, upper-case
            // lettering is off and identifier transformations stay enabled.
            var output = new ItemNumberSchema
            {
                SkipNonExistingLevelsInPositionItemNumbers = _importOptions?.SupportSkippedTiersInItemNumber ?? true,
                AllowUpperCaseLettering = _importOptions?.AllowUpperCaseItemNumbers ?? false,
                DisableItemNumberIdentifierTransformations = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = _importOptions?.DisableItemNumberIdentifierTransformations ?? false
            };

            // Tiers are added in the order they are listed, so the order of the source list sets
            // the order of the schema levels.
            foreach (var gaebItemNumberSchemaTier in SchemaTiers ?? GaebxmllvInfo.BoQBkdn)
            {
                // A missing or unparsable length gives a single-character tier: "3" becomes 3,
                // while null or "abc" become 1.
                if (!int.TryParse(gaebItemNumberSchemaTier.Length, out var length))
                {
                    length = 1;
                }

                // Only an explicit No makes a tier alphanumeric; any other value makes it numeric.
                var type = gaebItemNumberSchemaTier.Num == tgYesNo.No ? ItemNumberType.Alphanumeric : ItemNumberType.Numeric;

                ItemNumberSchemaTierType tierType = ItemNumberSchemaTierType.Undefined;
                // An explicit Type takes precedence over the label. A Type value not matched by a
                // case below leaves the tier Undefined.
                if (gaebItemNumberSchemaTier.ShouldSerializeType())
                {
                    switch (gaebItemNumberSchemaTier.Type)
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
                else if (gaebItemNumberSchemaTier.ShouldSerializeLblBoQBkdn())
                {
                    // Without a Type, a label equal to "Titel", ignoring case, is read as a lot
                    // tier; any other label leaves it Undefined.
                    if (gaebItemNumberSchemaTier.LblBoQBkdn?.ToUpperInvariant() == "Titel".ToUpperInvariant())
                    {
                        tierType = ItemNumberSchemaTierType.Lot;
                    }
                }

                output.Tiers.Add(new ItemNumberSchemaTier(length, type, tierType));

                if (gaebItemNumberSchemaTier.ShouldSerializeAlignment()
                    && gaebItemNumberSchemaTier.AlignmentSpecified)
                {
                    // Right alignment is read as right. Every other value means left.
                    output.Tiers.Last().Alignment = gaebItemNumberSchemaTier.Alignment == tgLeftRight.right
                        ? ItemNumberSchemaTierAlignment.Right
                        : ItemNumberSchemaTierAlignment.Left;
                }

                // A whitespace-only label is ignored; any other label is stored trimmed, so " Los
                // " becomes "Los".
                if (gaebItemNumberSchemaTier.ShouldSerializeLblBoQBkdn()
                    && !string.IsNullOrWhiteSpace(gaebItemNumberSchemaTier.LblBoQBkdn))
                {
                    output.Tiers.Last().TierName = gaebItemNumberSchemaTier.LblBoQBkdn?.Trim();
                }
            }

            return output;
        }
    }
}
