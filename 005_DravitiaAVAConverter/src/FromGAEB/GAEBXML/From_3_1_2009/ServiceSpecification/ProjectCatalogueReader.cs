using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009.ServiceSpecification
{
    /// <summary>
    /// Maps catalogue definitions and catalogue assignments from the file to model objects.
    /// </summary>
    public static class ProjectCatalogueReader
    {
        /// <summary>
        /// Throws on null; returns one catalogue per input, in input order.
        /// </summary>
        public static List<Catalogue> GetProjectCatalogues(List<tgCtlg> gaebCatalogues)
        {
            if (gaebCatalogues == null)
            {
                throw new ArgumentNullException(nameof(gaebCatalogues));
            }

            return gaebCatalogues.Select(gaebCatalogue =>
            {
                var retVal = new Catalogue
                {
                    GaebXmlId = gaebCatalogue.CtlgID
                };

                if (!string.IsNullOrWhiteSpace(gaebCatalogue.CtlgName))
                {
                    retVal.Name = gaebCatalogue.CtlgName;
                }

                // The raw type name is kept so types folded into a broader category stay
                // distinguishable.
                retVal.CatalogueTypeDetail = gaebCatalogue.CtlgType.ToString();
                switch (gaebCatalogue.CtlgType)
                {
                    case tgCtlgType.EN:
                    case tgCtlgType.ZP:
                    case tgCtlgType.ZV:
                    case tgCtlgType.ON:
                        retVal.CatalogueType = CatalogueType.GaebCatalogue;
                        break;
                    case tgCtlgType.NG:
                        retVal.CatalogueType = CatalogueType.NumberGroup;
                        break;
                    case tgCtlgType.HW:
                        retVal.CatalogueType = CatalogueType.Other;
                        break;
                    case tgCtlgType.PU:
                        retVal.CatalogueType = CatalogueType.PriceUpdate;
                        break;
                    // Unlisted types fall back to user-defined rather than failing.
                    case tgCtlgType.User:
                    default:
                        retVal.CatalogueType = CatalogueType.UserDefined;
                        break;
                }

                return retVal;
            }).ToList();
        }

        /// <summary>
        /// An assignment whose catalogue id has no match is still returned, with only its key and
        /// no catalogue id. With duplicate catalogue ids the first catalogue wins.
        /// </summary>
        public static List<CatalogueReference> ReadCatalogueReferences(List<tgCtlgAssign> gaebCatalogues, IList<Catalogue> projectCatalogues)
        {
            var retVal = new List<CatalogueReference>();

            foreach (var ctlAssign in gaebCatalogues)
            {
                var catRef = new CatalogueReference();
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
