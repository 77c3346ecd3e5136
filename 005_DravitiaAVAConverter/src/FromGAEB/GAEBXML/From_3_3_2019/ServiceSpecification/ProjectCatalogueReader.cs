/*
 * Converts GAEB catalogue definitions into project catalogues and resolves catalogue assignments
 * against them. GetProjectCatalogues maps each tgCtlg one to one and keeps its CtlgID as
 * GaebXmlId. ReadCatalogueReferences later uses that id to find the matching catalogue and take
 * its Id. The project catalogues must therefore be built before references are read.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification
{
    public static class ProjectCatalogueReader
    {
        public static List<Catalogue> GetProjectCatalogues(
            List<tgCtlg> gaebCatalogues)
        {
            if (gaebCatalogues == null)
            {
                throw new System.ArgumentNullException(nameof(gaebCatalogues));
            }

            // Select is lazy; the ToList at the end builds every catalogue at once. An empty input
            // list gives an empty result.
            var allCatalogues = gaebCatalogues.Select(gaebCatalogue =>
            {
                var avaCatalogue = new Contents.Catalogue
                {
                    GaebXmlId = gaebCatalogue.CtlgID
                };

                // A blank name is not copied, so Name keeps whatever the new Catalogue starts
                // with.
                if (!string.IsNullOrWhiteSpace(gaebCatalogue.CtlgName))
                {
                    avaCatalogue.Name = gaebCatalogue.CtlgName;
                }

                // The raw schema type name is kept as text even for mapped types, so an unmapped
                // type still has its name recorded.
                avaCatalogue.CatalogueTypeDetail = gaebCatalogue.CtlgType.ToString();
                switch (gaebCatalogue.CtlgType)
                {
                    // The five cost-group variants all map to the same DIN276 type.
                    case tgCtlgType.costgroupDIN27681:
                    case tgCtlgType.costgroupDIN27693:
                    case tgCtlgType.costgroupDIN27606:
                    case tgCtlgType.costgroupDIN2761200812:
                    case tgCtlgType.costgroupDIN276201812:
                        avaCatalogue.CatalogueType = CatalogueType.DIN276;
                        break;
                    case tgCtlgType.costunit:
                        avaCatalogue.CatalogueType = CatalogueType.CostUnit;
                        break;
                    case tgCtlgType.locality:
                        avaCatalogue.CatalogueType = CatalogueType.Location;
                        break;
                    case tgCtlgType.workcategory:
                        avaCatalogue.CatalogueType = CatalogueType.WorkCategory;
                        break;
                    default:
                        avaCatalogue.CatalogueType = CatalogueType.Unknown;
                        break;
                }

                return avaCatalogue;
            });

            return allCatalogues.ToList();
        }

        /// <summary>
        /// Produces one reference per assignment, in input order, without merging duplicates. A
        /// null assignment list is not checked, unlike in GetProjectCatalogues.
        /// </summary>
        public static List<Contents.ServiceSpecificationContents.CatalogueReference> ReadCatalogueReferences(
            List<tgCtlgAssign> gaebCatalogues,
            IList<Catalogue> projectCatalogues)
        {
            var assignments = new List<Contents.ServiceSpecificationContents.CatalogueReference>();
            foreach (var ctlAssign in gaebCatalogues)
            {
                var assignment = new Contents.ServiceSpecificationContents.CatalogueReference();
                // The first catalogue with an equal GaebXmlId is used. When none matches, the
                // reference keeps its default id but still gets the code and is added.
                var projectCatalogue = projectCatalogues.FirstOrDefault(c => c.GaebXmlId == ctlAssign.CtlgID);
                if (projectCatalogue != null)
                {
                    assignment.CatalogueReferenceId = projectCatalogue.Id;
                }

                assignment.CatalogueReferenceKey = ctlAssign.CtlgCode;

                assignments.Add(assignment);
            }

            return assignments;
        }
    }
}
