/*
 * Converts GAEB catalogue definitions into AVA catalogues and resolves catalogue assignments into
 * references to those catalogues. GetProjectCatalogues creates one catalogue per definition, keeps
 * the GAEB catalogue ID, and maps the catalogue type onto a small set of AVA types.
 * ReadCatalogueReferences then matches each assignment's catalogue ID against that GAEB ID. It
 * must therefore be given catalogues that were built from the same document.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification
{
    public static class ProjectCatalogueReader
    {
        /// <summary>
        /// This method gathers the catalogues in the given gaeb catalogue list into an AVA catalogue list
        /// </summary>
        /// <param name="gaebCatalogues">The gaeb catalogues</param>
        /// <returns>The corresponding AVA catalogue list</returns>
        public static List<Catalogue> GetProjectCatalogues(List<tgCtlg> gaebCatalogues)
        {
            if (gaebCatalogues == null)
            {
                throw new ArgumentNullException(nameof(gaebCatalogues));
            }

            return gaebCatalogues.Select(gaebCatalogue =>
            {
                var catalogue = new Catalogue
                {
                    GaebXmlId = gaebCatalogue.CtlgID
                };

                // A blank name leaves the catalogue's default name in place.
                if (!string.IsNullOrWhiteSpace(gaebCatalogue.CtlgName))
                {
                    catalogue.Name = gaebCatalogue.CtlgName;
                }

                // The raw GAEB type name is kept even when it maps to a known type, so detail is
                // not lost when the mapped type is Unknown or DIN276.
                catalogue.CatalogueTypeDetail = gaebCatalogue.CtlgType.ToString();
                switch (gaebCatalogue.CtlgType)
                {
                    // All four DIN cost-group variants collapse into the single DIN276 type; only
                    // CatalogueTypeDetail still tells them apart.
                    case tgCtlgType.costgroupDIN27681:
                    case tgCtlgType.costgroupDIN27693:
                    case tgCtlgType.costgroupDIN27606:
                    case tgCtlgType.costgroupDIN2761200812:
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
        /// Gathers the catalogue references for each given catalogue
        /// </summary>
        public static List<CatalogueReference> ReadCatalogueReferences(List<tgCtlgAssign> gaebCatalogues, IList<Catalogue> projectCatalogues)
        {
            var projectCatalogueReferences = new List<CatalogueReference>();
            foreach (var ctlAssign in gaebCatalogues)
            {
                var currentCatalogueReference = new CatalogueReference();
                var matchingCatalogue = projectCatalogues.FirstOrDefault(c => c.GaebXmlId == ctlAssign.CtlgID);
                if (matchingCatalogue != null)
                {
                    // The reference points to the Id the matching catalogue has at the time of
                    // this call.
                    currentCatalogueReference.CatalogueReferenceId = matchingCatalogue.Id;
                }

                currentCatalogueReference.CatalogueReferenceKey = ctlAssign.CtlgCode;

                projectCatalogueReferences.Add(currentCatalogueReference);
            }

            return projectCatalogueReferences;
        }
    }
}
