/*
 * Turns the catalogue references of a catalogue-linking element into GAEB 2000 catalogue
 * assignment elements. It builds one element per reference that has a non-blank key, catalogue
 * name or catalogue description, and it numbers those elements from a counter it shares with the
 * caller.
 */
using System;
using System.Collections.Generic;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.KatZuord;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    static class GetKatZuord
    {
        public static List<KatZuord_Element> GetCatalogueReferences(ICatalogueLinkingElement catalogueLinkingElement, ref int currentOrder)
        {
            var katZuords = new List<KatZuord_Element>();
            foreach (Contents.ServiceSpecificationContents.CatalogueReference catalogueReference in catalogueLinkingElement.CatalogueReferences)
            {
                // The shared counter advances for every reference, including ones dropped below,
                // so the caller's numbering can have gaps.
                var katZuord = new KatZuord_Element(currentOrder++);
                int fieldCounter = 0;
                if (!string.IsNullOrWhiteSpace(catalogueReference.CatalogueReferenceKey))
                    katZuord.KatSchl = new KatSchl_Field(fieldCounter++) {Value = catalogueReference.CatalogueReferenceKey};
                if (!string.IsNullOrWhiteSpace(catalogueReference.Catalogue?.Name))
                    katZuord.KatNam = new KatNam_Field(fieldCounter++) {Value = catalogueReference.Catalogue.Name};
                if (!string.IsNullOrWhiteSpace(catalogueReference.Catalogue?.Description))
                    katZuord.KatBez = new KatBez_Field(fieldCounter++) {Value = catalogueReference.Catalogue.Description};
                // A reference whose key, name and description are all blank leaves fieldCounter at
                // 0, so it is not added.
                if (fieldCounter > 0) katZuords.Add(katZuord);
            }
            return katZuords;
        }
    }
}
