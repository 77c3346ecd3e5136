/*
 * Turns GAEB XML 2.1 catalogue assignments into project catalogues and catalogue references.
 * GetServiceSpecification calls GetProjectCatalogues first and then ReadCatalogueReferences with
 * the catalogues already added, so references resolve by name.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1.ServiceSpecification
{
    public static class ProjectCatalogueReader
    {
        public static List<Catalogue> GetProjectCatalogues(List<tgCtlgAssign> gaebCatalogues)
        {
            if (gaebCatalogues == null)
            {
                throw new ArgumentNullException(nameof(gaebCatalogues));
            }
            // A blank name becomes null, the catalogue code is kept as Description, and
            // CatalogueType is always Unknown.
            return gaebCatalogues.Select(gaebCatalogue => new Catalogue
            {
                Name = String.IsNullOrWhiteSpace(gaebCatalogue.CtlgName) ? null : gaebCatalogue.CtlgName,
                Description = gaebCatalogue.CtlgCode,
                CatalogueType = CatalogueType.Unknown
            }).ToList();
        }

        public static List<CatalogueReference> ReadCatalogueReferences(List<tgCtlgAssign> gaebCatalogues, IList<Catalogue> projectCatalogues)
        {
            var references = new List<CatalogueReference>();
            foreach (var ctlAssign in gaebCatalogues)
            {
                var catalogueReference = new CatalogueReference
                {
                    CatalogueReferenceKey = ctlAssign.CtlgCode
                };
                // Matching uses the exact name and takes the first catalogue when names repeat.
                // With no match, the reference keeps only its key. An empty or whitespace-only
                // CtlgName never matches its own catalogue, whose Name was set to null.
                var referencedCatalogue = projectCatalogues.FirstOrDefault(c => c.Name == ctlAssign.CtlgName);
                if (referencedCatalogue != null)
                {
                    catalogueReference.CatalogueReferenceId = referencedCatalogue.Id;
                }
                references.Add(catalogueReference);
            }
            return references;
        }
    }
}
