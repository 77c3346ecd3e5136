/*
 * Converts one quantity assignment into a GAEB XML 3.2 quantity-split element. The quantity goes
 * into the choice item tagged as Qty, and each catalogue reference becomes one catalogue
 * assignment, in order. Null input throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetQtySplit
    {
        public static tgQtySplit Get(QuantityAssignment quantityAssignment)
        {
            if (quantityAssignment == null)
            {
                throw new ArgumentNullException(nameof(quantityAssignment));
            }
            var returnObject = new tgQtySplit();
            returnObject.Item = quantityAssignment.Quantity;
            // Item and ItemElementName form a choice pair; the tag tells the serializer which
            // element name the value is written under.
            returnObject.ItemElementName = ItemChoiceType1.Qty;
            // The assignment list is created only when references exist, so an assignment without
            // references leaves CtlgAssign null.
            if (quantityAssignment.CatalogueReferences.Any())
            {
                returnObject.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var sourceCat in quantityAssignment.CatalogueReferences)
                {
                    var cat = new tgCtlgAssign();
                    if (sourceCat.Catalogue != null)
                    {
                        // The catalogue's GAEB XML id is preferred, and its Id as a string is used
                        // when that is null. A reference without a catalogue still produces an
                        // entry, with CtlgID unset.
                        cat.CtlgID = sourceCat.Catalogue.GaebXmlId ?? sourceCat.Catalogue.Id.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(sourceCat.CatalogueReferenceKey))
                    {
                        cat.CtlgCode = sourceCat.CatalogueReferenceKey;
                    }
                    returnObject.CtlgAssign.Add(cat);
                }
            }
            return returnObject;
        }
    }
}
