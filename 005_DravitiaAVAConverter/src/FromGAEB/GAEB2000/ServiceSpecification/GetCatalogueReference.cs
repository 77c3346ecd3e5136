/*
 * Turns GAEB 2000 catalogue assignments (KatZuord) into catalogue references on an element. Each
 * entry yields one reference that carries its key. When the entry names a catalogue, the reference
 * gets that catalogue's Id. Catalogues created here are added to the shared list, so later entries
 * with the same name reuse them.
 */
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification
{
    internal static class GetCatalogueReference
    {
        public static void SetGaeb2000CatalogueReferences(
            Interfaces.ICatalogueLinkingElement catalogueLinkingElement,
            List<KatZuord_Element> gaeb2000KatZuord,
            IList<Contents.Catalogue> projectCatalogues)
        {
            // The list must not be null. An empty list adds nothing.
            foreach (var entry in gaeb2000KatZuord)
            {
                var avaCatRef = GetCatRefForGaeb2000KatZuord(entry, projectCatalogues);
                catalogueLinkingElement.CatalogueReferences.Add(avaCatRef);
            }
        }

        private static Contents.ServiceSpecificationContents.CatalogueReference GetCatRefForGaeb2000KatZuord(
            KatZuord_Element gaebKatZuord,
            IList<Contents.Catalogue> projectCatalogues)
        {
            var avaCatRef = new Contents.ServiceSpecificationContents.CatalogueReference
            {
                CatalogueReferenceKey = gaebKatZuord.KatSchl
            };

            // Without KatNam, the reference keeps only its key and gets no catalogue id.
            if (gaebKatZuord.KatNam != null)
            {
                // Names match by exact, case-sensitive string equality, so names that differ only
                // in case create separate catalogues.
                var avaCatalogue = projectCatalogues.FirstOrDefault(c => c.Name == gaebKatZuord.KatNam);
                if (avaCatalogue == null)
                {
                    avaCatalogue = new Contents.Catalogue
                    {
                        CatalogueType = Contents.CatalogueType.Unknown,
                        Name = gaebKatZuord.KatNam,
                        Description = gaebKatZuord.KatBez
                    };
                    // A new catalogue is added to the shared list before its Id is read, so the
                    // next entry with this name finds it.
                    projectCatalogues.Add(avaCatalogue);
                }

                avaCatRef.CatalogueReferenceId = avaCatalogue.Id;
            }

            return avaCatRef;
        }
    }
}
