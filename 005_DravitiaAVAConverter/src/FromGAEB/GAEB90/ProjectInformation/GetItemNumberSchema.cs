/*
 * Builds the converter's item-number schema from the GAEB 90 file's project information, and
 * returns null when the file carries no schema. Import options can turn on upper-case lettering,
 * turn off identifier transformations and allow skipped levels. After that, each nonzero length in
 * the source schema adds one tier, always in the same order: up to four numeric group tiers, then
 * a numeric position tier, then an alphanumeric index tier.
 */
using Dravitia.AVA.Contents;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ProjectInformation
{
    internal static class GetItemNumberSchema
    {
        /// <summary>
        /// The importOptions argument may be null. Each option check then counts as false, so the
        /// two flags below keep the schema's own defaults.
        /// </summary>
        internal static Contents.ItemNumberSchema Get(Dravitia.GAEB.GAEB90.GAEB_File_90 gaeb90ToReadFrom, GaebImportConverterOptions importOptions = null)
        {
            var returnObject = new Contents.ItemNumberSchema();

            // Only Information is null-checked here. ProjectInformation is dereferenced directly,
            // so the file must carry it or this line throws.
            if (gaeb90ToReadFrom.ProjectInformation.Information?.ItemNumberSchema == null)
            {
                return null;
            }

            if (importOptions?.AllowUpperCaseItemNumbers == true)
            {
                returnObject.AllowUpperCaseLettering = true;
            }
            
            if (importOptions?.DisableItemNumberIdentifierTransformations == true)
            {
                returnObject.DisableItemNumberIdentifierTransformations = true;
            }

            // Unlike the two flags above, this value is always assigned. A null options object or
            // an unset option gives false.
            returnObject.SkipNonExistingLevelsInPositionItemNumbers = importOptions?.SupportSkippedTiersInItemNumber ?? false;

            // Tiers are added in list order, so a zero length drops that tier and moves later
            // tiers up. For example, lengths 2, 2, 0, 0 with position 4 and index 1 give four
            // tiers: Group(2), Group(2), Position(4), Index(1).
            if (gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.FirstTierLength > 0)
            {
                returnObject.Tiers.Add(new ItemNumberSchemaTier(
                    gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.FirstTierLength,
                    ItemNumberType.Numeric,
                    ItemNumberSchemaTierType.Group));
            }
            if (gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.SecondTierLength > 0)
            {
                returnObject.Tiers.Add(new ItemNumberSchemaTier(
                    gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.SecondTierLength,
                    ItemNumberType.Numeric,
                    ItemNumberSchemaTierType.Group));
            }
            if (gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.ThirdTierLength > 0)
            {
                returnObject.Tiers.Add(new ItemNumberSchemaTier(
                    gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.ThirdTierLength,
                    ItemNumberType.Numeric,
                    ItemNumberSchemaTierType.Group));
            }
            if (gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.FourthTierLength > 0)
            {
                returnObject.Tiers.Add(new ItemNumberSchemaTier(
                    gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.FourthTierLength,
                    ItemNumberType.Numeric,
                    ItemNumberSchemaTierType.Group));
            }
            if (gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.PositionIdLength > 0)
            {
                returnObject.Tiers.Add(new ItemNumberSchemaTier(
                    gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.PositionIdLength,
                    ItemNumberType.Numeric,
                    ItemNumberSchemaTierType.Position));
            }
            // The index tier is the only tier marked alphanumeric; every other tier is numeric.
            if (gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.IndexLength > 0)
            {
                returnObject.Tiers.Add(new ItemNumberSchemaTier(
                    gaeb90ToReadFrom.ProjectInformation.Information.ItemNumberSchema.IndexLength,
                    ItemNumberType.Alphanumeric,
                    ItemNumberSchemaTierType.Index));
            }

            return returnObject;
        }
    }
}
