/*
 * Builds GAEB XML 3.1 totals for an element container. Items and ItemsElementName are parallel
 * arrays filled in step, so each amount pairs with the element name at the same index. An absolute
 * deduction takes precedence over a deduction factor, and both add the total after discount. Every
 * amount is rounded to two decimals with midpoints away from zero.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetTotals
    {
        public static tgTotals Get(Abstracts.ElementContainerBase input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }
            var returnObject = new tgTotals();
            var items = new List<decimal>();
            var itemsElementName = new List<ItemsChoiceType1>();
            if (input.AbsoluteDeduction != null)
            {
                items.Add(input.AbsoluteDeduction.Value);
                itemsElementName.Add(ItemsChoiceType1.DiscountAmt);
                items.Add(Math.Round(input.DeductedPrice, 2, MidpointRounding.AwayFromZero));
                itemsElementName.Add(ItemsChoiceType1.TotAfterDisc);
            } else if (input.DeductionFactor != 0)
            {
                // The factor is a fraction and is written as a percent, so 0.035 becomes 3.5.
                items.Add(Math.Round(input.DeductionFactor * 100, 2, MidpointRounding.AwayFromZero));
                itemsElementName.Add(ItemsChoiceType1.DiscountPcnt);
                items.Add(Math.Round(input.DeductedPrice, 2, MidpointRounding.AwayFromZero));
                itemsElementName.Add(ItemsChoiceType1.TotAfterDisc);
            }
            // A flat sum is added only for a service specification, and only when it is non-zero.
            if (input is ServiceSpecification spec && spec.PriceInformation.FlatSum != 0)
            {
                items.Add(Math.Round(spec.PriceInformation.FlatSum, 2, MidpointRounding.AwayFromZero));
                itemsElementName.Add(ItemsChoiceType1.TotalLSUM);
            }
            // When nothing was added, both arrays stay unset.
            if(items.Count > 0)
            {
                returnObject.Items = items.ToArray();
                returnObject.ItemsElementName = itemsElementName.ToArray();
            }
            returnObject.Total = Math.Round(input.TotalPrice, 2, MidpointRounding.AwayFromZero);
            returnObject.TotalGross = Math.Round(input.TotalPriceGrossDeducted, 2, MidpointRounding.AwayFromZero);
            // VAT is omitted only for a service specification whose tax rate is unset. Other
            // containers always get it, so a rate of 0.19 is written as 19.
            if (!(input is ServiceSpecification externalSpec && externalSpec.PriceInformation.HasUnsetTaxRate))
            {
                returnObject.VAT = Math.Round(input.ProjectTaxRate * 100, 2, MidpointRounding.AwayFromZero);
            }
            return returnObject;
        }
    }
}
