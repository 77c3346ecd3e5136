/*
 * Records a complementing position's original total, base position total and percentage as a
 * catalogue reference on that position. Nothing is added unless the service specification has a
 * project catalogue with the expected name; if several share that name, the first is used.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System.Linq;
using System;
using System.Globalization;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;

namespace Dravitia.AVA.Converter.FromGAEB
{
    internal static class GaebComplementingPositionCatalogueUtility
    {
        public static void AddComplementingPositionDataCatalogue(Position position, Finalizer finalizer,
            decimal originalTotal, decimal originalBasePositionTotal, decimal originalPercentage)
        {
            var complementingPositionDataCatalog = finalizer.ServiceSpecification.ProjectCatalogues.FirstOrDefault(c => c.Name == "Dravitia.AVA.Zuschlagspositionsdaten");
            if (complementingPositionDataCatalog != null)
            {
                // The key joins the three decimals with ';' in invariant culture, so 1250.50, 1000
                // and 25 give "1250.50;1000;25" regardless of locale.
                position.CatalogueReferences.Add(new CatalogueReference
                {
                    CatalogueReferenceId = complementingPositionDataCatalog.Id,
                    CatalogueReferenceKey = string.Concat(
                        originalTotal.ToString(CultureInfo.InvariantCulture),
                        ";",
                        originalBasePositionTotal.ToString(CultureInfo.InvariantCulture),
                        ";",
                        originalPercentage.ToString(CultureInfo.InvariantCulture))
                });
            }
        }
    }
}
