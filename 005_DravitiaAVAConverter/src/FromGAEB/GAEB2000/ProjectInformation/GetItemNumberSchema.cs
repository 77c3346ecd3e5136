/*
 * Builds an ItemNumberSchema from a GAEB 2000 LVInfo element by turning each LVGlied entry into
 * one numeric tier, kept in input order. The constructor requires the LVInfo and uses default
 * options when none are passed. Get copies three option flags onto the new schema and then walks
 * the LVGlied entries. For each entry, Typ picks the tier kind, Laenge gives the tier length, and
 * a non-blank Bez becomes the tier name.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.LVGlied;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ProjectInformation
{
    internal class GetItemNumberSchema
    {
        private readonly LVInfo_Element _gaeb2000LvInfo;
        private readonly GaebImportConverterOptions _importOptions;

        internal GetItemNumberSchema(LVInfo_Element gaeb2000LvInfo, GaebImportConverterOptions importOptions = null)
        {
            this._gaeb2000LvInfo = gaeb2000LvInfo
                ?? throw new ArgumentNullException(nameof(gaeb2000LvInfo));
            // Falling back to a fresh options object means the flag reads in GetFromLvInfo never
            // see a null options value.
            this._importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        internal ItemNumberSchema Get()
        {
            if (_gaeb2000LvInfo == null)
            {
                return null;
            }

            return GetFromLvInfo();
        }

        private ItemNumberSchema GetFromLvInfo()
        {
            // Each flag is compared with == true, so a missing option or a false flag both give
            // false.
            var returnValue = new ItemNumberSchema()
            {
                SkipNonExistingLevelsInPositionItemNumbers = _importOptions?.SupportSkippedTiersInItemNumber == true,
                AllowUpperCaseLettering = _importOptions?.AllowUpperCaseItemNumbers == true,
                DisableItemNumberIdentifierTransformations = _importOptions?.DisableItemNumberIdentifierTransformations == true
            };

            if (_gaeb2000LvInfo.LVGlied != null)
            {
                foreach (var importSchemaTier in _gaeb2000LvInfo.LVGlied)
                {
                    // A missing Typ, or one outside the four handled values, leaves the tier kind
                    // at the enum's default value.
                    var tierType = default(ItemNumberSchemaTierType);
                    switch (importSchemaTier.Typ?.Value)
                    {
                        case Typ_Field.EnumerationItems._Los:
                            tierType = ItemNumberSchemaTierType.Lot;
                            break;
                        case Typ_Field.EnumerationItems._LVStufe:
                            tierType = ItemNumberSchemaTierType.Group;
                            break;
                        case Typ_Field.EnumerationItems._Position:
                            tierType = ItemNumberSchemaTierType.Position;
                            break;
                        case Typ_Field.EnumerationItems._Index:
                            tierType = ItemNumberSchemaTierType.Index;
                            break;
                    }
                    // A missing Laenge gives length 1. Otherwise the value is cast to int, so
                    // Laenge 3 gives a three-character tier.
                    var tierLength = importSchemaTier.Laenge == null ? 1 : (int)importSchemaTier.Laenge.Value;
                    // Every tier is created as Numeric, whatever the source describes.
                    returnValue.Tiers.Add(new ItemNumberSchemaTier(tierLength, ItemNumberType.Numeric, tierType));
                    if (!string.IsNullOrWhiteSpace(importSchemaTier.Bez?.Value))
                    {
                        // The name goes on the tier that was just added, so it stays paired with
                        // this LVGlied entry.
                        returnValue.Tiers.Last().TierName = importSchemaTier.Bez;
                    }
                }
            }

            return returnValue;
        }
    }
}
