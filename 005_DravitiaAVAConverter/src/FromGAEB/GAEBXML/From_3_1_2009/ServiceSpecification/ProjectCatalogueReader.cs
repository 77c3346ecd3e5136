/*
 * Converts GAEB catalogue definitions into Catalogue objects and catalogue assignments into
 * CatalogueReference objects. References are linked to catalogues through the GAEB catalogue id,
 * so GetProjectCatalogues has to produce the catalogues before ReadCatalogueReferences can resolve
 * them.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification
{
    public static class ProjectCatalogueReader
    {
        public static List<Catalogue> GetProjectCatalogues(List<tgCtlg> gaebCatalogues)
        {
            if (gaebCatalogues == null)
            {
                throw new ArgumentNullException(nameof(gaebCatalogues));
            }

            // One Catalogue is produced per GAEB catalogue, in the input order, each carrying the
            // GAEB id used later to resolve references.
            return gaebCatalogues.Select(gaebCatalogue =>
            {
                var retVal = new Catalogue
                {
                    GaebXmlId = gaebCatalogue.CtlgID
                };

                // A blank name leaves Name at the Catalogue's own default.
                if (!string.IsNullOrWhiteSpace(gaebCatalogue.CtlgName))
                {
                    retVal.Name = gaebCatalogue.CtlgName;
                }

                // The raw enum name is always kept as detail, even when the type maps to a known
                // category.
                retVal.CatalogueTypeDetail = gaebCatalogue.CtlgType.ToString();
                // All four DIN 276 cost-group variants collapse into one DIN276 type; unlisted
                // types become Unknown.
                switch (gaebCatalogue.CtlgType)
                {
                    case tgCtlgType.costgroupDIN27681:
                    case tgCtlgType.costgroupDIN27693:
                    case tgCtlgType.costgroupDIN27606:
                    case tgCtlgType.costgroupDIN2761200812:
                        retVal.CatalogueType = CatalogueType.DIN276;
                        break;
                    case tgCtlgType.costunit:
                        retVal.CatalogueType = CatalogueType.CostUnit;
                        break;
                    case tgCtlgType.locality:
                        retVal.CatalogueType = CatalogueType.Location;
                        break;
                    case tgCtlgType.workcategory:
                        retVal.CatalogueType = CatalogueType.WorkCategory;
                        break;
                    default:
                        retVal.CatalogueType = CatalogueType.Unknown;
                        break;
                }

                return retVal;
            }).ToList();
        }

        public static List<CatalogueReference> ReadCatalogueReferences(List<tgCtlgAssign> gaebCatalogues, IList<Catalogue> projectCatalogues)
        {
            var retVal = new List<CatalogueReference>();

            foreach (var ctlAssign in gaebCatalogues)
            {
                var catRef = new CatalogueReference();
                // Takes the first catalogue with the same GAEB id. When none matches, the
                // reference is still added, carrying only the code as its key and no catalogue id.
                var matchingCatalogue = projectCatalogues.FirstOrDefault(c => c.GaebXmlId == ctlAssign.CtlgID);
                if (matchingCatalogue != null)
                {
                    catRef.CatalogueReferenceId = matchingCatalogue.Id;
                }
                catRef.CatalogueReferenceKey = ctlAssign.CtlgCode;
                retVal.Add(catRef);
            }

            return retVal;
        }
    }
}
