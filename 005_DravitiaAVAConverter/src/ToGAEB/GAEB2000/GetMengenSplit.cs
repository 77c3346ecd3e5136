/*
 * Converts a quantity assignment into a GAEB 2000 Mengensplit element holding its quantity and any
 * catalogue references. Menge always takes field order 0, and the catalogue references are
 * numbered from 1 through GetKatZuord.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System;
using System.Linq;
using Mengensplit = Dravitia.GAEB.GAEB2000.GAEB.Elements.Mengensplit;
namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetMengenSplit
    {
        public static Mengensplit_Element Get(QuantityAssignment quantityAssignment, int elementOrder)
        {
            if (quantityAssignment == null)
            {
                throw new ArgumentNullException(nameof(quantityAssignment));
            }

            // Zero is a valid order; only negative values are rejected.
            if (elementOrder < 0)
            {
                throw new ArgumentException("Order must be zero or higher", nameof(elementOrder));
            }

            var result = new Mengensplit_Element(elementOrder)
            {
                Menge = new Mengensplit.Menge_Field(0) { Value = quantityAssignment.Quantity }
            };

            if (quantityAssignment.CatalogueReferences.Any())
            {
                // Numbering starts at 1 because Menge already uses order 0.
                var currentOrder = 1;
                var catalogueReferences = GetKatZuord.GetCatalogueReferences(quantityAssignment, ref currentOrder);
                // If GetKatZuord produces nothing, KatZuord stays unset rather than holding an
                // empty list.
                if (catalogueReferences.Any())
                {
                    result.KatZuord = catalogueReferences;
                }
            }

            return result;
        }
    }
}
