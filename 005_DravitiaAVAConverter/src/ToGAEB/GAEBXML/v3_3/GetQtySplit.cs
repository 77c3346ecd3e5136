/*
 * Converts a quantity assignment into a GAEB 3.3 quantity split. The quantity goes into the choice
 * item tagged as Qty, and each catalogue reference becomes one catalogue assignment. A null
 * assignment throws ArgumentNullException.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetQtySplit
    {
        public static tgQtySplit Get(QuantityAssignment quantityAssignment)
        {
            if (quantityAssignment == null)
            {
                throw new ArgumentNullException(nameof(quantityAssignment));
            }

            // ItemElementName tells the serializer which choice element Item holds, so the two
            // must be set together.
            var returnObject = new tgQtySplit
            {
                Item = quantityAssignment.Quantity,
                ItemElementName = ItemChoiceType1.Qty
            };

            // With no references, the CtlgAssign list stays unset.
            if (quantityAssignment.CatalogueReferences.Any())
            {
                returnObject.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var catalogueReference in quantityAssignment.CatalogueReferences)
                {
                    var ctlgAssign = new tgCtlgAssign();
                    if (catalogueReference.Catalogue != null)
                    {
                        // The catalogue's GAEB XML id is preferred; when it is null, the string
                        // form of its Id is used instead.
                        ctlgAssign.CtlgID = catalogueReference.Catalogue.GaebXmlId ?? catalogueReference.Catalogue.Id.ToString();
                    }

                    if (!string.IsNullOrWhiteSpace(catalogueReference.CatalogueReferenceKey))
                    {
                        ctlgAssign.CtlgCode = catalogueReference.CatalogueReferenceKey;
                    }

                    // An assignment is added for every reference, even when neither the ID nor the
                    // code was filled.
                    returnObject.CtlgAssign.Add(ctlgAssign);
                }
            }

            return returnObject;
        }
    }
}
