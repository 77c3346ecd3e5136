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
            // Without import options, skipped tiers are allowed and upper-case lettering and
            // identifier transformations are off. Both transformation flags are fed from the same
            // option.
            var returnObject = new ItemNumberSchema()
            {
                SkipNonExistingLevelsInPositionItemNumbers = _importOptions?.SupportSkippedTiersInItemNumber ?? true,
                AllowUpperCaseLettering = _importOptions?.AllowUpperCaseItemNumbers ?? false,
                DisableItemNumberIdentifierTransformations = _importOptions?.DisableItemNumberIdentifierTransformations ?? false,
                DisableItemNumberIdentifierTransformationsOnlyForAlphanumericTiers = _importOptions?.DisableItemNumberIdentifierTransformations ?? false
            };
            foreach (var gaebBkdn in GaebxmllvInfo.BoQBkdn)
            {
                // A missing or non-numeric length falls back to a single character.
                if (!int.TryParse(gaebBkdn.Length, out var length))
                {
                    length = 1; // Default length to "1" when not specified
                }

                // Any value other than Yes, including an absent Num, makes the tier alphabetic.
                var numType = gaebBkdn.Num == tgYesNo.Yes ? ItemNumberType.Numeric : ItemNumberType.Alphanumeric;

                var tierType = ItemNumberSchemaTierType.NotClassified;
                if (gaebBkdn.ShouldSerializeType())
                {
                    switch (gaebBkdn.Type)
                    {
                        case tgBoQBkdnType.Item:
                            tierType = ItemNumberSchemaTierType.PositionIdentifier;
                            break;
                        case tgBoQBkdnType.Itemgroup:
                            tierType = ItemNumberSchemaTierType.GroupIdentifier;
                            break;
                        case tgBoQBkdnType.EPCategory:
                            tierType = ItemNumberSchemaTierType.ProcurementCategory;
                            break;
                        case tgBoQBkdnType.BoQLvl:
                            tierType = ItemNumberSchemaTierType.ProcurementPackage;
                            break;
                    }
                }
                else if (gaebBkdn.ShouldSerializeLblBoQBkdn())
                {
                    // The label is only consulted when no explicit type exists; a case-insensitive
                    // "Titel" is treated as a procurement package.
                    if (gaebBkdn.LblBoQBkdn?.ToUpperInvariant() == "Titel".ToUpperInvariant())
                    {
                        tierType = ItemNumberSchemaTierType.ProcurementPackage;
                    }
                }

                returnObject.Tiers.Add(new ItemNumberSchemaTier(length, numType, tierType));

                // The default in the schema definition is "L", which means "left", which is the AVA Standard default for "nach links geschoben"
                if (gaebBkdn.ShouldSerializeAlignment() &&
                    gaebBkdn.AlignmentSpecified)
                {
                    // Only an explicit R makes the tier right aligned; any other given value is
                    // left aligned.
                    returnObject.Tiers.Last().Alignment = gaebBkdn.Alignment == tgLeftRight.R ? ItemNumberSchemaTierAlignment.Right : ItemNumberSchemaTierAlignment.Left;
                }

                // Add tier name if set
                if (gaebBkdn.ShouldSerializeLblBoQBkdn() &&
                    !string.IsNullOrWhiteSpace(gaebBkdn.LblBoQBkdn))
                {
                    returnObject.Tiers.Last().TierName = gaebBkdn.LblBoQBkdn?.Trim();
                }
            }

            return returnObject;
        }
        private readonly GaebImportConverterOptions _importOptions;
    }
}
