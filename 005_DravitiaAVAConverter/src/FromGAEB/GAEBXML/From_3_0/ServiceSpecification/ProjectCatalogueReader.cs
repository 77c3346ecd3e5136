/*
 * Converts the catalogue declarations and catalogue assignments of a GAEB XML 3.0 bill of
 * quantities into converter catalogues and catalogue references. Catalogues keep their GAEB ID so
 * that assignments read afterwards can be linked to them by that ID.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_0.ServiceSpecification
{
    public static class ProjectCatalogueReader
    {
        public static List<Catalogue> GetProjectCatalogues(List<tgCtlg> gaebCatalogues)
        {
            // Unlike ReadCatalogueReferences, a null list is rejected here rather than failing
            // later.
            if (gaebCatalogues is null)
            {
                throw new ArgumentNullException(nameof(gaebCatalogues));
            }

            return gaebCatalogues
                .Select(gaebCatalogue =>
                {
                    var catalogue = new Catalogue()
                    {
                        GaebXmlId = gaebCatalogue.CtlgID
                    };

                    if (!string.IsNullOrWhiteSpace(gaebCatalogue.CtlgName))
                    {
                        catalogue.Name = gaebCatalogue.CtlgName;
                    }

                    // The raw enum name is kept even when the type maps to Unknown below.
                    catalogue.CatalogueTypeDetail = gaebCatalogue.CtlgType.ToString();

                    switch (gaebCatalogue.CtlgType)
                    {
                        // Both DIN cost group variants are mapped to the same DIN276 type;
                        // CatalogueTypeDetail still tells them apart.
                        case tgCtlgType.costgroupDIN27681:
                        case tgCtlgType.costgroupDIN27693:
                            catalogue.CatalogueType = CatalogueType.DIN276;
                            break;
                        case tgCtlgType.costunit:
                            catalogue.CatalogueType = CatalogueType.CostUnit;
                            break;
                        case tgCtlgType.locality:
                            catalogue.CatalogueType = CatalogueType.Location;
                            break;
                        case tgCtlgType.workcategory:
                            catalogue.CatalogueType = CatalogueType.WorkCategory;
                            break;
                        default:
                            catalogue.CatalogueType = CatalogueType.Unknown;
                            break;
                    }

                    return catalogue;
                }).ToList();
        }

        /// <summary>
        /// Produces one reference per assignment in input order. The first catalogue with a
        /// matching GAEB ID supplies CatalogueReferenceId; with no match the reference keeps its
        /// default Id but still carries the code.
        /// </summary>
        public static List<CatalogueReference> ReadCatalogueReferences(List<tgCtlgAssign> gaebCatalogues, IList<Catalogue> projectCatalogues)
        {
            List<CatalogueReference> catalogueReferences = new List<CatalogueReference>();

            foreach (var ctlAssign in gaebCatalogues)
            {
                CatalogueReference catalogueReference = new CatalogueReference();
                var reference = projectCatalogues.FirstOrDefault(c => c.GaebXmlId == ctlAssign.CtlgID);

                if (reference != null)
                {
                    catalogueReference.CatalogueReferenceId = reference.Id;
                }

                catalogueReference.CatalogueReferenceKey = ctlAssign.CtlgCode;

                catalogueReferences.Add(catalogueReference);
            }

            return catalogueReferences;
        }
    }
}
