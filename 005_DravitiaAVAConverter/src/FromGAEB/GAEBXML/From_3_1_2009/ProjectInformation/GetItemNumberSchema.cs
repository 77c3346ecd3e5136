/*
 * Builds an ItemNumberSchema from the tier list of a GAEB XML 3.1 tgBoQInfo. The constructor
 * stores the info and the optional import options. Get then walks BoQBkdn in order and adds one
 * ItemNumberSchemaTier per entry, taking its length, numeric or alphanumeric kind, tier type,
 * alignment and name from that entry. The schema-wide flags come from the import options, with a
 * fixed default per flag when no options are given. Each call to Get returns a newly built schema.
 */
using System;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using tgBoQBkdn = Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgBoQBkdn;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ProjectInformation
{
    public class GetItemNumberSchema
    {
        /// <summary>
        /// May be null; Get then uses the fallback value written beside each flag.
        /// </summary>
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// Converter that returns a new ItemNumberSchema instance from GAEB ItemNumberSchema
        /// </summary>
        /// <param name="givenGaebxmllvInfo"></param>
        /// <param name="importOptions"></param>
        public GetItemNumberSchema(tgBoQInfo givenGaebxmllvInfo, GaebImportConverterOptions importOptions)
        {
            // Only the BoQ info is required; importOptions is stored even when it is null.
            if (givenGaebxmllvInfo == null)
            {
                throw new ArgumentNullException();
            }
            GaebxmllvInfo = givenGaebxmllvInfo;
            _importOptions = importOptions;
        }

        private tgBoQInfo GaebxmllvInfo { get; }

        public ItemNumberSchema Get()
        {
            // We create a new instance of the target ItemNumberSchema
            ItemNumberSchema returnObject = new ItemNumberSchema
            {
                SkipNonExistingLevelsInPositionItemNumbers = _importOptions?.SupportSkippedTiersInItemNumber ?? true,
                AllowUpperCaseLettering = _importOptions?.AllowUpperCaseItemNumbers ?? false,
                DisableItemNumberIdentifierTransformations = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = _importOptions?.DisableItemNumberIdentifierTransformations ?? false
            };

            // Tiers are added in the same order as the BoQBkdn entries, so tier positions in the
            // schema mirror the source order.
            foreach (tgBoQBkdn itemNumberPart in GaebxmllvInfo.BoQBkdn)
            {
                int length;
                // Length is text in the schema, so a missing or non-numeric value such as "" or
                // "x" yields length 1, while "3" yields 3.
                if (!int.TryParse(itemNumberPart.Length, out length))
                {
                    length = 1;
                }

                // Only an explicit No makes the tier alphanumeric; every other Num value gives
                // Numeric.
                ItemNumberType itemNumberType = itemNumberPart.Num == tgYesNo.No
                    ? ItemNumberType.Alphanumeric
                    : ItemNumberType.Numeric;

                // Stays Undefined when Type is absent and the label does not match, or when Type
                // holds a value none of the four cases cover.
                ItemNumberSchemaTierType schemaType = ItemNumberSchemaTierType.Undefined;
                // An explicit Type takes precedence; the label is only consulted when no Type is
                // serialized.
                if (itemNumberPart.ShouldSerializeType())
                {
                    switch (itemNumberPart.Type)
                    {
                        case tgBoQBkdnType.Lot:
                            schemaType = ItemNumberSchemaTierType.Lot;
                            break;

                        case tgBoQBkdnType.BoQLevel:
                            schemaType = ItemNumberSchemaTierType.Group;
                            break;

                        case tgBoQBkdnType.Item:
                            schemaType = ItemNumberSchemaTierType.Position;
                            break;

                        case tgBoQBkdnType.Index:
                            schemaType = ItemNumberSchemaTierType.Index;
                            break;
                    }
                }
                // Not available - older GAEBXML just used a name
                else if (itemNumberPart.ShouldSerializeLblBoQBkdn())
                {
                    // Case-insensitive comparison, so "TITEL" also maps to Lot; a null label
                    // compares unequal and leaves the tier Undefined.
                    if (itemNumberPart.LblBoQBkdn?.ToUpperInvariant() == "Titel".ToUpperInvariant())
                    {
                        schemaType = ItemNumberSchemaTierType.Lot;
                    }
                }

                // The tier must be added first, because the alignment and name steps below modify
                // it through Tiers.Last().
                returnObject.Tiers.Add(new ItemNumberSchemaTier(length, itemNumberType, schemaType));

                // Both checks must pass; otherwise the tier keeps the alignment set by its
                // constructor.
                if (itemNumberPart.ShouldSerializeAlignment()
                    && itemNumberPart.AlignmentSpecified)
                {
                    // Left alignment is read as left; any other value means right.
                    returnObject.Tiers.Last().Alignment = itemNumberPart.Alignment == tgLeftRight.left
                        ? ItemNumberSchemaTierAlignment.Left
                        : ItemNumberSchemaTierAlignment.Right;
                }

                // Whitespace-only labels leave TierName unset; a "Titel" label can therefore both
                // set Lot above and become the tier name here.
                if (itemNumberPart.ShouldSerializeLblBoQBkdn() && !string.IsNullOrWhiteSpace(itemNumberPart.LblBoQBkdn))
                {
                    returnObject.Tiers.Last().TierName = itemNumberPart.LblBoQBkdn?.Trim();
                }
            }

            return returnObject;
        }
    }
}
