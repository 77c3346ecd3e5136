/*
 * Converts GAEB XML 3.2 catalogue definitions into project catalogues and resolves an element's
 * catalogue assignments against them. GetProjectCatalogues classifies each catalogue type string,
 * first as a schema enum name and otherwise by known free-text spellings. ReadCatalogueReferences
 * then links assignments to those catalogues through the GAEB catalogue id. The catalogues must be
 * created first, because references are matched by GaebXmlId and take the project catalogue's Id.
 */
using Dravitia.AVA.Contents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification
{
    public static class ProjectCatalogueReader
    {
        /// <summary>
        /// Returns one catalogue per input entry, in the same order. A null list throws
        /// ArgumentNullException and an empty list returns an empty list.
        /// </summary>
        public static List<Catalogue> GetProjectCatalogues(List<Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCtlg> gaebCatalogues)
        {
            if (gaebCatalogues == null)
            {
                throw new ArgumentNullException(nameof(gaebCatalogues));
            }

            return gaebCatalogues.Select(gaebCatalogue =>
            {
                var projectCatalogue = new Catalogue();
                projectCatalogue.GaebXmlId = gaebCatalogue.CtlgID;
                // Blank names are not copied, so the catalogue keeps whatever name its constructor
                // set.
                if (!string.IsNullOrWhiteSpace(gaebCatalogue.CtlgName))
                {
                    projectCatalogue.Name = gaebCatalogue.CtlgName;
                }
                projectCatalogue.CatalogueTypeDetail = gaebCatalogue.CtlgType;
                // Enum.TryParse also accepts numeric strings such as "99", and IsDefined rejects
                // those that match no member. Such values therefore go to the free-text branch
                // instead.
                if (!string.IsNullOrWhiteSpace(projectCatalogue.CatalogueTypeDetail)
                    && Enum.TryParse(gaebCatalogue.CtlgType, true, out Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCtlgType parsedCatalogueType)
                    && Enum.IsDefined(typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCtlgType), parsedCatalogueType))
                {
                    // Assign readable catalogue type detail name
                    // to keep same capitalization
                    // and allow better matching of cost group din276 types, for example
                    projectCatalogue.CatalogueTypeDetail = parsedCatalogueType.ToString();
                    // Several defined enum members, such as bim, have no case here and are stored
                    // as Unknown in this branch.
                    switch (parsedCatalogueType)
                    {
                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCtlgType.costgroupDIN27681:
                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCtlgType.costgroupDIN27693:
                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCtlgType.costgroupDIN27606:
                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCtlgType.costgroupDIN2761200812:
                            projectCatalogue.CatalogueType = CatalogueType.DIN276;
                            break;

                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCtlgType.costunit:
                            projectCatalogue.CatalogueType = CatalogueType.CostUnit;
                            break;

                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCtlgType.locality:
                            projectCatalogue.CatalogueType = CatalogueType.Location;
                            break;

                        case Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCtlgType.workcategory:
                            projectCatalogue.CatalogueType = CatalogueType.WorkCategory;
                            break;

                        default:
                            projectCatalogue.CatalogueType = CatalogueType.Unknown;
                            break;
                    }
                }
                else
                {
                    // This branch matches case-insensitively on the lowercased text. A null
                    // CtlgType falls to default and becomes Unknown.
                    switch (gaebCatalogue.CtlgType?.ToLowerInvariant())
                    {
                        case "cost group din 276-81":
                        case "cost group din 276-93":
                        case "cost group din 276-06":
                        case "cost group din 276-1 2008-12":
                        case "cost group din 276 2018-12":
                            projectCatalogue.CatalogueType = CatalogueType.DIN276;
                            // Builds the enum-style detail from the free text. For example, "Cost
                            // Group DIN 276-81" becomes "costgroupdin27681" after removing spaces
                            // and hyphens. Cutting the 12-character "costgroupdin" prefix leaves
                            // "27681", which gives "costgroupDIN27681".
                            projectCatalogue.CatalogueTypeDetail = "costgroupDIN" + gaebCatalogue.CtlgType.ToLowerInvariant().Replace(" ", string.Empty).Replace("-", string.Empty).Substring(12);
                            break;

                        case "cost unit":
                            projectCatalogue.CatalogueType = CatalogueType.CostUnit;
                            break;

                        case "locality":
                            projectCatalogue.CatalogueType = CatalogueType.Location;
                            break;

                        case "work category":
                            projectCatalogue.CatalogueType = CatalogueType.WorkCategory;
                            break;

                        case "bim":
                            projectCatalogue.CatalogueType = CatalogueType.BIM;
                            break;

                        default:
                            // Any other text that mentions DIN 276, with or without a space, is
                            // still classed as DIN276, but its detail keeps the raw text.
                            if ((gaebCatalogue.CtlgType?.IndexOf("DIN 276", StringComparison.InvariantCultureIgnoreCase) >= 0) || (gaebCatalogue.CtlgType?.IndexOf("DIN276", StringComparison.InvariantCultureIgnoreCase) >= 0))
                            {
                                projectCatalogue.CatalogueType = CatalogueType.DIN276;
                            }
                            else
                            {
                                projectCatalogue.CatalogueType = CatalogueType.Unknown;
                            }
                            break;
                    }
                }
                return projectCatalogue;
            }).ToList();
        }

        /// <summary>
        /// Produces one reference per assignment, in input order.
        /// </summary>
        public static List<Contents.ServiceSpecificationContents.CatalogueReference> ReadCatalogueReferences(List<Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgCtlgAssign> gaebCatalogues, IList<Catalogue> projectCatalogues)
        {
            var returnList = new List<Contents.ServiceSpecificationContents.CatalogueReference>();
            foreach (var catalogueAssignment in gaebCatalogues)
            {
                var currRef = new Contents.ServiceSpecificationContents.CatalogueReference();
                // If several catalogues share a GAEB id, the first one wins.
                var cat = projectCatalogues.FirstOrDefault(c => c.GaebXmlId == catalogueAssignment.CtlgID);
                if (cat != null)
                {
                    currRef.CatalogueReferenceId = cat.Id;
                }
                // The code is kept even when no catalogue matches, in which case
                // CatalogueReferenceId keeps its default value.
                currRef.CatalogueReferenceKey = catalogueAssignment.CtlgCode;
                returnList.Add(currRef);
            }
            return returnList;
        }
    }
}
