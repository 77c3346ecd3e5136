/*
 * Converts GAEB catalogue definitions into Catalogue objects and resolves catalogue assignments
 * against them. GetProjectCatalogues keeps the catalogue ID, name and raw type text, and maps the
 * GAEB type to a coarser CatalogueType. ReadCatalogueReferences matches each assignment's
 * catalogue ID to one of those catalogues to get its Id. The catalogues must therefore be read
 * before the references.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification
{
    /// <summary>
    /// Reads catalogue data from given GAEB data
    /// </summary>
    public static class ProjectCatalogueReader
    {
        /// <summary>
        /// Reads valid catalogues from ctg elements
        /// </summary>
        /// <param name="gaebCatalogues"></param>
        public static List<Catalogue> GetProjectCatalogues(List<tgCtlg> gaebCatalogues)
        {
            if (gaebCatalogues == null)
            {
                throw new System.ArgumentNullException(nameof(gaebCatalogues));
            }

            // Every input entry yields one catalogue, in the same order.
            return gaebCatalogues.Select(gaebCatalogue =>
            {
                // CatalogueTypeDetail keeps the enum name of the GAEB type, so the exact variant
                // survives even when CatalogueType below is coarser.
                var catalogue = new Catalogue
                {
                    GaebXmlId = gaebCatalogue.CtlgID,
                    CatalogueTypeDetail = gaebCatalogue.CtlgType.ToString()
                };

                // A blank name leaves Name at its default.
                if (!string.IsNullOrWhiteSpace(gaebCatalogue.CtlgName))
                {
                    catalogue.Name = gaebCatalogue.CtlgName;
                }

                switch (gaebCatalogue.CtlgType)
                {
                    // All four cost group variants map to the single DIN276 type, and their
                    // difference stays only in CatalogueTypeDetail.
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
                    // Any other GAEB type becomes Unknown.
                    default:
                        catalogue.CatalogueType = CatalogueType.Unknown;
                        break;
                }

                return catalogue;
            }).ToList();
        }

        /// <summary>
        /// Reads all catalogue references from the given catalogue assignments and evaluates them against the catalogues present from the given
        /// project catalogues data
        /// </summary>
        /// <param name="gaebCatalogues"></param>
        /// <param name="projectCatalogues"></param>
        public static List<CatalogueReference> ReadCatalogueReferences(List<tgCtlgAssign> gaebCatalogues, IList<Catalogue> projectCatalogues)
        {
            // One reference is produced per assignment, in order.
            var catalogueReferences = new List<CatalogueReference>();

            foreach (tgCtlgAssign ctlAssign in gaebCatalogues)
            {
                var catalogueReference = new CatalogueReference();
                // Matching takes the first catalogue whose GaebXmlId equals the assignment's
                // CtlgID, so a duplicated ID resolves to the earlier catalogue. With no match, the
                // reference keeps its default id but still receives the code, so an assignment to
                // an undefined catalogue yields a reference holding only a key.
                Catalogue projectCatalogue = projectCatalogues.FirstOrDefault(c => c.GaebXmlId == ctlAssign.CtlgID);
                if (projectCatalogue != null)
                {
                    catalogueReference.CatalogueReferenceId = projectCatalogue.Id;
                }
                catalogueReference.CatalogueReferenceKey = ctlAssign.CtlgCode;

                catalogueReferences.Add(catalogueReference);
            }

            return catalogueReferences;
        }
    }
}
