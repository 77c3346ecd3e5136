/*
 * Builds an ItemNumberSchema from the breakdown tiers of a GAEB XML 3.2 bill of quantities. The
 * tiers come either from an explicit tier list or from the breakdown held by a tgBoQInfo,
 * depending on which constructor was used. Import options set the schema-wide flags, and a null
 * options object falls back to the defaults shown. Get turns each tier, in input order, into one
 * ItemNumberSchemaTier with a length, a numeric or alphanumeric type, a role, and an optional
 * alignment and name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ProjectInformation
{
    public class GetItemNumberSchema
    {
        /// <summary>
        /// Takes the tiers from the given info object. A null info throws, but the options may be
        /// null.
        /// </summary>
        public GetItemNumberSchema(tgBoQInfo givenGaebxmllvInfo, GaebImportConverterOptions importOptions)
        {
            GaebxmllvInfo = givenGaebxmllvInfo ?? throw new ArgumentNullException();
            _importOptions = importOptions;
        }

        /// <summary>
        /// Takes the tiers directly. A null list throws. SchemaTiers then wins over GaebxmllvInfo,
        /// which stays null.
        /// </summary>
        public GetItemNumberSchema(List<tgBoQBkdn> schemaTiers, GaebImportConverterOptions importOptions)
        {
            SchemaTiers = schemaTiers ?? throw new ArgumentNullException();
            _importOptions = importOptions;
        }

        private List<tgBoQBkdn> SchemaTiers { get; }

        private readonly GaebImportConverterOptions _importOptions;

        private tgBoQInfo GaebxmllvInfo { get; }

        /// <summary>
        /// Builds a new schema on each call. Tier order in the result matches the order of the
        /// source tiers, so the first tier is the outermost level of the item number.
        /// </summary>
        public ItemNumberSchema Get()
        {
            var returnSchema = new ItemNumberSchema()
            {
                SkipNonExistingLevelsInPositionItemNumbers = (_importOptions?.SupportSkippedTiersInItemNumber ?? true),
                AllowUpperCaseLettering = _importOptions?.AllowUpperCaseItemNumbers ?? false,
                DisableItemNumberIdentifierTransformations = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
            };
            // Only one of the two sources is ever set, because each constructor fills just one of
            // them.
            foreach (var serviceSpecificationTier in SchemaTiers ?? GaebxmllvInfo.BoQBkdn)
            {
                // A length that is missing or not an integer becomes 1. For example, "3" gives 3,
                // while "" or "x" gives 1.
                if (!int.TryParse(serviceSpecificationTier.Length, out var length))
                {
                    length = 1;
                }
                // Only an explicit Yes makes the tier numeric. Any other value makes it
                // alphanumeric.
                var type = serviceSpecificationTier.Num == tgYesNo.Yes
                                ? ItemNumberType.Numeric
                                : ItemNumberType.Alphanumeric;
                // The role stays Undefined when neither a type nor a recognised label is present,
                // or when the type is not one of the four cases below.
                var itemNumberTierType = ItemNumberSchemaTierType.Undefined;
                if (serviceSpecificationTier.ShouldSerializeType())
                {
                    switch (serviceSpecificationTier.Type)
                    {
                        case tgBoQBkdnType.BoQLevel:
                            itemNumberTierType = ItemNumberSchemaTierType.Group;
                            break;
                        case tgBoQBkdnType.Lot:
                            itemNumberTierType = ItemNumberSchemaTierType.Lot;
                            break;
                        case tgBoQBkdnType.Index:
                            itemNumberTierType = ItemNumberSchemaTierType.Index;
                            break;
                        case tgBoQBkdnType.Item:
                            itemNumberTierType = ItemNumberSchemaTierType.Position;
                            break;
                    }
                }
                else if (serviceSpecificationTier.ShouldSerializeLblBoQBkdn())
                {
                    // GAEB XML by Auctus does not include the actual tier type, but only the BoQBkdn label,
                    // which we use here as hint
                    if (serviceSpecificationTier.LblBoQBkdn?.ToUpperInvariant() == "Titel".ToUpperInvariant())
                    {
                        itemNumberTierType = ItemNumberSchemaTierType.Group;
                    }
                };

                // The tier is added first, so the alignment and name set through Last() below
                // apply to this tier.
                returnSchema.Tiers.Add(new ItemNumberSchemaTier(length, type, itemNumberTierType));
                // Alignment is set only when it is both serialized and specified. Any value other
                // than right maps to Left.
                if (serviceSpecificationTier.ShouldSerializeAlignment() && serviceSpecificationTier.AlignmentSpecified)
                {
                    returnSchema.Tiers.Last().Alignment = (serviceSpecificationTier.Alignment == tgLeftRight.right
                                        ? ItemNumberSchemaTierAlignment.Right
                                        : ItemNumberSchemaTierAlignment.Left);
                }
                if (serviceSpecificationTier.ShouldSerializeLblBoQBkdn() && !string.IsNullOrWhiteSpace(serviceSpecificationTier.LblBoQBkdn))
                {
                    // The label is trimmed before it is stored, so " Titel " becomes "Titel".
                    returnSchema.Tiers.Last().TierName = serviceSpecificationTier.LblBoQBkdn?.Trim();
                }
            }

            return returnSchema;
        }
    }
}
