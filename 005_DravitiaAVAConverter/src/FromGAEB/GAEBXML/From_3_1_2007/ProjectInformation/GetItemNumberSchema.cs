/*
 * Builds an item number schema from the breakdown entries of a GAEB XML bill-of-quantities info
 * block. The constructor requires the info block but accepts null import options. When options are
 * null, Get falls back to fixed defaults: skipped tiers are allowed, and upper-case lettering and
 * identifier transformations are off. Get walks BoQBkdn in order and appends exactly one tier per
 * entry, so the tier order matches the source order. Alignment and name are then set on that
 * just-appended tier.
 */
using System;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007.ProjectInformation
{
    public class GetItemNumberSchema
    {
        public GetItemNumberSchema(tgBoQInfo givenGaebxmllvInfo, GaebImportConverterOptions importOptions)
        {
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
            var returnObject = new ItemNumberSchema()
            {
                SkipNonExistingLevelsInPositionItemNumbers = _importOptions?.SupportSkippedTiersInItemNumber ?? true,
                AllowUpperCaseLettering = _importOptions?.AllowUpperCaseItemNumbers ?? false,
                DisableItemNumberIdentifierTransformations = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = _importOptions?.DisableItemNumberIdentifierTransformations ?? false
            };
            foreach (var gaebBkdn in GaebxmllvInfo.BoQBkdn)
            {
                // A missing or non-numeric Length yields a one-character tier; for example, "3"
                // gives 3, while an absent or "x" value gives 1.
                if (!int.TryParse(gaebBkdn.Length, out var length))
                {
                    length = 1; // Default length to "1" when not specified
                }

                // Only an explicit Yes makes the tier numeric; any other value is treated as
                // alphanumeric.
                var numType = gaebBkdn.Num == tgYesNo.Yes ? ItemNumberType.Numeric : ItemNumberType.Alphanumeric;

                var tierType = ItemNumberSchemaTierType.Undefined;
                // An explicit Type takes precedence over the label. Breakdown types not matched in
                // the switch leave the tier Undefined.
                if (gaebBkdn.ShouldSerializeType())
                {
                    switch (gaebBkdn.Type)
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
                else if (gaebBkdn.ShouldSerializeLblBoQBkdn())
                {
                    // The label is only consulted when no explicit type exists; a case-insensitive
                    // "Titel" is treated as a lot.
                    if (gaebBkdn.LblBoQBkdn?.ToUpperInvariant() == "Titel".ToUpperInvariant())
                    {
                        tierType = ItemNumberSchemaTierType.Lot;
                    }
                }

                // The tier must be added before the alignment and name steps, because both modify
                // it through Tiers.Last().
                returnObject.Tiers.Add(new ItemNumberSchemaTier(length, numType, tierType));

                // The default in the schema definition is "L", which means "left", which is the AVA Standard default for "nach links geschoben"
                if (gaebBkdn.ShouldSerializeAlignment() &&
                    gaebBkdn.AlignmentSpecified)
                {
                    // Any specified value other than right maps to Left. When no alignment is
                    // specified, the tier keeps whatever alignment it was created with.
                    returnObject.Tiers.Last().Alignment = gaebBkdn.Alignment == tgLeftRight.right ? ItemNumberSchemaTierAlignment.Right : ItemNumberSchemaTierAlignment.Left;
                }

                // Add tier name if set
                if (gaebBkdn.ShouldSerializeLblBoQBkdn() &&
                    !string.IsNullOrWhiteSpace(gaebBkdn.LblBoQBkdn))
                {
                    // Names are stored trimmed, so " Titel " becomes "Titel"; whitespace-only
                    // labels are skipped entirely.
                    returnObject.Tiers.Last().TierName = gaebBkdn.LblBoQBkdn?.Trim();
                }
            }

            return returnObject;
        }
        private readonly GaebImportConverterOptions _importOptions;
    }
}
