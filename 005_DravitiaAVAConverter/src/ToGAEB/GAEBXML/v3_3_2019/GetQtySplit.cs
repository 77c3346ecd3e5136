/*
 * Turns one quantity assignment into a GAEB XML 3.3 (2019) quantity split. The split carries the
 * quantity, the assignment's id as its GUID, and one catalogue assignment for each catalogue
 * reference.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetQtySplit
    {
        public static tgQtySplit Get(QuantityAssignment quantityAssignment)
        {
            if (quantityAssignment == null)
            {
                throw new ArgumentNullException(nameof(quantityAssignment));
            }

            // Item is a choice field: setting ItemElementName to Qty tells the serializer to write
            // the decimal in Item as a quantity.
            var result = new tgQtySplit
            {
                Item = quantityAssignment.Quantity,
                ItemElementName = ItemChoiceType1.Qty,
                GUID = quantityAssignment.Id.ToString(),
            };

            if (quantityAssignment.CatalogueReferences.Any())
            {
                result.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var catalogueReference in quantityAssignment.CatalogueReferences)
                {
                    var reference = new tgCtlgAssign();
                    if (catalogueReference.Catalogue != null)
                    {
                        // Prefers the catalogue's GAEB XML id and falls back to its internal Id as
                        // text when that id is null.
                        reference.CtlgID = catalogueReference.Catalogue.GaebXmlId ?? catalogueReference.Catalogue.Id.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(catalogueReference.CatalogueReferenceKey))
                    {
                        reference.CtlgCode = catalogueReference.CatalogueReferenceKey;
                    }
                    // An assignment is added for every reference, even a reference that has
                    // neither a catalogue nor a key.
                    result.CtlgAssign.Add(reference);
                }
            }

            return result;
        }
    }
}
