using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
// ReSharper disable once RedundantUsingDirective
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007; // GAEB XML Version 3.1 von 2007
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007
{
    /// <summary>
    /// Allows reading project catalogues from GAEB XML files
    /// </summary>
    public static class ProjectCatalogueReader
    {
        /// <summary>
        /// Reads the project catalogues from a given GAEB Xml file
        /// </summary>
        /// <param name="gaebCatalogues">The source GAEB data from which the catalogues will be extracted</param>
        public static List<Catalogue> GetProjectCatalogues(List<tgCtlg> gaebCatalogues)
        {
            if (gaebCatalogues == null)
            {
                throw new ArgumentNullException(nameof(gaebCatalogues));
            }
            // Every GAEB catalogue yields one catalogue, in the same order.
            return gaebCatalogues.Select(gaebCatalogue =>
            {
                var catalogue = new Catalogue
                {
                    GaebXmlId = gaebCatalogue.CtlgID
                };

                if (!string.IsNullOrWhiteSpace(gaebCatalogue.CtlgName))
                {
                    catalogue.Name = gaebCatalogue.CtlgName;
                }

                // The raw type name is kept even when it maps to Unknown below.
                catalogue.CatalogueTypeDetail = gaebCatalogue.CtlgType.ToString();
                switch (gaebCatalogue.CtlgType)
                {
                    case tgCtlgType.costgroupDIN27681:
                    case tgCtlgType.costgroupDIN27693:
                    case tgCtlgType.costgroupDIN27606:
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
        /// Reads the references to catalogue items from GAEB Xml
        /// </summary>
        /// <param name="gaebCatalogues">The catalogue items</param>
        /// <param name="projectCatalogues">The list of already read project catalogues to set the references to.</param>
        public static List<CatalogueReference> ReadCatalogueReferences(List<tgCtlgAssign> gaebCatalogues, IList<Catalogue> projectCatalogues)
        {
            // Every assignment yields a reference; when no catalogue has the matching GAEB id, the
            // reference id stays unset but the key is still kept.
            return gaebCatalogues.Select(catalogueAssignment =>
            {
                var reference = new CatalogueReference();

                // If several catalogues share a GAEB id, the first one wins.
                var matchingCatalogue = projectCatalogues.FirstOrDefault(c => c.GaebXmlId == catalogueAssignment.CtlgID);
                if (matchingCatalogue != null)
                {
                    reference.CatalogueReferenceId = matchingCatalogue.Id;
                }

                reference.CatalogueReferenceKey = catalogueAssignment.CtlgCode;
                return reference;
            }).ToList();
        }
    }
}
