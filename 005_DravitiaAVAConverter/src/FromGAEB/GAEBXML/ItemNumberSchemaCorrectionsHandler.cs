using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Utilities;
using Dravitia.GAEB.GAEBXML;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML
{
    internal static class ItemNumberSchemaCorrectionsHandler
    {
        public static void MakeItemNumberRelatedCorrectionsIfRequired(
            this Project project, Finalizer finalizer,
            GAEB_File_XML gaebXmlFile, bool supportSkippedTiersInItemNumbers)
        {
            // Only positions that had an index part in the file count toward deciding whether the
            // schema needs an index tier.
            var positionsWithIndexItemNumberPart = finalizer.IndexItemNumberPresentInGaebXmlByImportedPositions
                .Where(p => p.Value)
                .Select(p => p.Key)
                .ToList();
            // Skipped tiers are never supported in the commerce exchange phase, whatever the
            // caller passes.
            var supportSkippedTiers = gaebXmlFile.IsCommerceExchangePhase ? false : supportSkippedTiersInItemNumbers;
            var remover = new EmptyServiceSpecificationsRemover(project);
            // Empty service specifications are removed first, so they do not affect the schema
            // that is built from the structure.
            remover.MakeCorrectionsIfNecessary();

            // 1st case: There is no item number schema present, we construct one here
            if (project.ProjectInformation?.ItemNumberSchema is null)
            {
                // This returns early, so the tier correction below only runs for a schema that
                // already existed.
                ItemNumberSchemaConstructor.ConstructItemNumberSchemaIfNonePresent(project, supportSkippedTiers, positionsWithIndexItemNumberPart);
                return;
            }

            // 2nd case: In an LV, some tiers may be missing and the digits are added in the position's item
            // numbers. In this case, we don't know how many digits to expect, so we will flag it
            // to check for existing positions.
            if (project.ProjectInformation.ItemNumberSchema.Tiers.Count == 0)
            {
                // Store current item number schema
                var oldItemNumberSchema = project.ProjectInformation.ItemNumberSchema;

                // Remove it from project for new item number schema construction
                project.ProjectInformation.ItemNumberSchema = null;
                ItemNumberSchemaConstructor.ConstructItemNumberSchemaIfNonePresent(project, supportSkippedTiers, positionsWithIndexItemNumberPart);

                // If null was returned as an automatic item number schema, we reset the old one
                if (project.ProjectInformation.ItemNumberSchema is null)
                {
                    project.ProjectInformation.ItemNumberSchema = oldItemNumberSchema;
                }
                // This is set even when the old empty schema is restored, so position numbers are
                // then built from the raw parts.
                project.ProjectInformation.ItemNumberSchema.SkipNonExistingLevelsInPositionItemNumbers = true;
            }
        }
    }
}
