/*
 * Converts GAEB XML catalogue definitions into project Catalogue objects and resolves catalogue
 * assignments against them. GetProjectCatalogues classifies each catalogue by its free-text type.
 * ReadCatalogueReferences then matches assignments to catalogues by their GAEB XML id, so it needs
 * the list that the first method produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification
{
    public static class ProjectCatalogueReader
    {
        /// <summary>
        /// Returns one Catalogue per input entry, in the same order; a null list throws, and an
        /// empty list gives an empty result.
        /// </summary>
        public static List<Catalogue> GetProjectCatalogues(List<tgCtlg> gaebCatalogues)
        {
            if (gaebCatalogues == null)
            {
                throw new ArgumentNullException("gaebCatalogues");
            }

            return gaebCatalogues
                .Select(gaebCatalogue =>
                {
                    var catalogue = new Catalogue
                    {
                        GaebXmlId = gaebCatalogue.CtlgID
                    };

                    // A blank name leaves Name at its default.
                    if (string.IsNullOrWhiteSpace(gaebCatalogue.CtlgName) == false)
                    {
                        catalogue.Name = gaebCatalogue.CtlgName;
                    }

                    // The raw type text is kept in every case, whatever category it maps to below.
                    catalogue.CatalogueTypeDetail = gaebCatalogue.CtlgType;

                    // Matching uses the lower-cased text, so "Cost Group DIN 276-93" and "COST
                    // UNIT" both hit their cases, while a null type skips every case and ends in
                    // default.
                    switch (gaebCatalogue.CtlgType?.ToLowerInvariant())
                    {
                        case "cost group din 276-81":
                        case "cost group din 276-93":
                        case "cost group din 276-06":
                        case "cost group din 276-1 2008-12":
                        case "cost group din 276 2018-12":
                            catalogue.CatalogueType = CatalogueType.DIN276;
                            break;
                        case "cost unit":
                        case "costunit":
                            catalogue.CatalogueType = CatalogueType.CostUnit;
                            break;
                        case "locality":
                            catalogue.CatalogueType = CatalogueType.Location;
                            break;
                        case "workcategory":
                        case "work category":
                            catalogue.CatalogueType = CatalogueType.WorkCategory;
                            break;
                        case "bim":
                            catalogue.CatalogueType = CatalogueType.BIM;
                            break;
                        default:
                            // Any other text that contains "DIN 276" or "DIN276" in any casing
                            // still counts as DIN276, for example "Custom DIN276 groups". A null
                            // type gives Unknown, because both null-conditional results are null
                            // and null >= 0 is false.
                            if (gaebCatalogue.CtlgType?.IndexOf("DIN 276", StringComparison.InvariantCultureIgnoreCase) >= 0
                                || gaebCatalogue.CtlgType?.IndexOf("DIN276", StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                catalogue.CatalogueType = CatalogueType.DIN276;
                            }
                            else
                            {
                                catalogue.CatalogueType = CatalogueType.Unknown;
                            }
                            break;
                    }

                    return catalogue;
                })
                .ToList();
        }

        /// <summary>
        /// Produces one reference per assignment, in order, even when no catalogue matches.
        /// </summary>
        public static List<CatalogueReference> ReadCatalogueReferences(List<tgCtlgAssign> gaebCatalogues, IList<Catalogue> projectCatalogues)
        {
            var catalogueReferences = new List<CatalogueReference>();
            foreach (var ctlAssign in gaebCatalogues)
            {
                var refeferenceConvert = new CatalogueReference();
                // When several catalogues share a GaebXmlId, the first one in the list is used.
                var catalogue = projectCatalogues.FirstOrDefault(c => c.GaebXmlId == ctlAssign.CtlgID);
                if (catalogue != null)
                {
                    // Without a match CatalogueReferenceId keeps its default value, while the key
                    // below is still copied.
                    refeferenceConvert.CatalogueReferenceId = catalogue.Id;
                }
                refeferenceConvert.CatalogueReferenceKey = ctlAssign.CtlgCode;
                catalogueReferences.Add(refeferenceConvert);
            }

            return catalogueReferences;
        }
    }
}
