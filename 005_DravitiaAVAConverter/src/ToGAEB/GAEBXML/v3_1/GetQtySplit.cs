/*
 * Converts a quantity assignment into a GAEB XML 3.1 quantity split. The quantity is stored as the
 * Qty choice, and each catalogue reference becomes one catalogue assignment. A null input throws.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetQtySplit
    {
        public static tgQtySplit Get(QuantityAssignment quantityAssignment)
        {
            if(quantityAssignment == null)
            {
                throw new ArgumentNullException(nameof(quantityAssignment));
            }

            var returnObject = new tgQtySplit
            {
                Item = quantityAssignment.Quantity,
                ItemElementName = ItemChoiceType1.Qty
            };

            // CtlgAssign is created only when references exist, so an assignment without
            // references leaves it null.
            if (quantityAssignment.CatalogueReferences.Any())
            {
                returnObject.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var catlRef in quantityAssignment.CatalogueReferences)
                {
                    var outputRef = new tgCtlgAssign();

                    if (catlRef.Catalogue != null)
                    {
                        // The stored GAEB XML id is used first, with the catalogue's Id as a
                        // string as the fallback. A reference with neither a catalogue nor a key
                        // still adds an empty assignment.
                        outputRef.CtlgID = catlRef.Catalogue.GaebXmlId ?? catlRef.Catalogue.Id.ToString();
                    }

                    if (!string.IsNullOrWhiteSpace(catlRef.CatalogueReferenceKey))
                    {
                        outputRef.CtlgCode = catlRef.CatalogueReferenceKey;
                    }

                    returnObject.CtlgAssign.Add(outputRef);
                }
            }

            return returnObject;
        }
    }
}
